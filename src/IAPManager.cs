using UnityEngine;

public class IAPManager : MonoBehaviour {
	// True until removing ads is bought.
	public bool Load () {
		return PlayerPrefs.GetInt ("noads") == 0;
	}
}
