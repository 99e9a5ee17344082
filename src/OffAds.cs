/*
 * Waits 50 frames, then deactivates every object in ads if the IAPManager object's Load call
 * returns false; setting delay to -1 makes this run once.
 */
using UnityEngine;

public class OffAds : MonoBehaviour {
	public GameObject[] ads;
	int delay = 50;
	void Update () {
		if (delay > 0)	
		 	delay-=1;
		else if (delay == 0) {
			Off ();
			delay = -1;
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
