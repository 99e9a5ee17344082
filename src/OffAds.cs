using UnityEngine;

public class OffAds : MonoBehaviour {
	public GameObject[] ads;
	/// <summary>
	/// Frames to wait before Off runs once; -1 afterwards stops it repeating.
	/// </summary>
	int k = 50;
	void Update () {
		if (k > 0)	
		 	k-=1;
		else if (k == 0) {
			Off ();
			k = -1;
		}
	}
	void Off () {

		if (!GameObject.Find ("IAPManager").GetComponent<IAPManager> ().Load ()) {
			
			Debug.Log ("Off All GBNHZSHOW ADS");
			foreach (GameObject ad in ads) {
				ad.SetActive(false);
			}
		}
	}
}
