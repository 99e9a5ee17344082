/*
 * Holds a loading object and hides it when EndLoading is called.
 */
using UnityEngine;

public class GBNHZbtnReward : MonoBehaviour {
	public GameObject loading;

	public void EndLoading () {
		loading.SetActive (false);
	}
}
