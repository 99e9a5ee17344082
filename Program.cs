// Builds the scene and sends Awake, Start and Update as Unity would.
using System.Reflection;
using UnityEngine;

/// <summary>
/// Main and Send below: each scene reference is wired while the objects are created, so it is
/// already set when Awake is sent.
/// </summary>
public class Program {
	public static void Main () {
		new GameObject ("GameController").AddComponent<GameController> ();
		new GameObject ("IAPManager").AddComponent<IAPManager> ();
		new GameObject ("OffAds").AddComponent<OffAds> ().ads = new[] { new GameObject ("Banner") };
		GBNHZbtnReward btn = new GameObject ("BtnReward").AddComponent<GBNHZbtnReward> ();
		btn.loading = new GameObject ("Loading");
		new GameObject ("ShowReward").AddComponent<GBNHZshowReward> ().btn = btn.gameObject;
		Send ("Awake");
		Send ("Start");
		// At the stub's fixed 1/60 s unscaled step, 300 updates cover five seconds.
		for (int i = 0; i < 300; i++)
			Send ("Update");
		Debug.Log ("scores " + MonoBehaviour.FindObjectOfType<GameController> ().scores);
	}
	static void Send (string message) {
		// Iterates a copy, so objects added or removed during a message don't break the loop; only
		// non-public instance methods are invoked, and missing ones are skipped.
		foreach (GameObject o in GameObject.all.ToArray ())
			if (o.activeSelf)
				o.component?.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (o.component, null);
	}
}
