/*
 * Fetches a rewarded ad on Awake, then Update shows it once it is available after the first 1.5
 * seconds, or gives up after 3.5 seconds; both paths end the button's loading state and destroy
 * this object. The listener set in Start pauses the game and audio while the ad shows, and on hide
 * adds 500 score when rewardType is 0.
 */
using UnityEngine;

public class GBNHZshowReward : MonoBehaviour {

	public GameObject btn;
	public int rewardType;

	bool isPause;

	private bool showOnEnable = true;
	float t;

	private float loadtime = 3.5f;
	private float updatetime = 10000f;

	void Awake() {
		loadtime = 3.5f;
		updatetime = 10000f;
		ShowReward ();
	}
	void Start () {
		Heyzap.HZIncentivizedAd.AdDisplayListener listener = delegate(string adState, string adTag) {
			if (adState.Equals("show")) {
				PauseOn ();
			}
			if (adState.Equals("hide")) {
				PauseOff ();
				if (rewardType == 0) {
					FindObjectOfType<GameController> ().scores += 500;
				} else if (rewardType == 1) {
				}
				
			}
			if (adState.Equals("click")) { }
			if (adState.Equals("failed")) { }
			if (adState.Equals("available")) { }
			if (adState.Equals("fetch_failed")) { }
			if (adState.Equals("audio_starting")) { }
			if (adState.Equals("audio_finished")) { }
		};

		Heyzap.HZIncentivizedAd.SetDisplayListener(listener);
	}


	void PauseOn () {
		// Records whether the game was already paused before the ad, so PauseOff restores that
		// pause instead of resuming play.
		if (Time.timeScale == 0)
			isPause = true;
		Time.timeScale = 0f;
		AudioListener.volume = 0f;
	}
	
	void PauseOff () {
		Time.timeScale = 1f;
		if (isPause) {
			Time.timeScale = 0f;
			isPause = false;
		}
		AudioListener.volume = 1f;
	}

	public void ShowReward () {
		t = loadtime;
		Heyzap.HZIncentivizedAd.Fetch();

	}
	void Update () {
		// Unscaled time keeps the countdown running even while timeScale is 0.
		t -= Time.unscaledDeltaTime;
		if (t < 2f) {
			if (t < 0f) {
				btn.GetComponent<GBNHZbtnReward> ().EndLoading ();
				GameObject.Destroy (this.gameObject);
			}
			if (Heyzap.HZIncentivizedAd.IsAvailable ()) {

				t = updatetime;
				Heyzap.HZIncentivizedAd.Show();
				
				btn.GetComponent<GBNHZbtnReward> ().EndLoading ();
				GameObject.Destroy (this.gameObject);
			}
		}
	


	}
}
