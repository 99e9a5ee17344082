/*
 * Runs the whole scene through Program.Main and checks that a filled rewarded ad adds 500 scores,
 * that Time.timeScale ends as it was, and that the banner stays on only without the bought flag.
 */
using UnityEngine;
using Xunit;

public class SceneTests {
	[Theory]
	[InlineData (1, true, 500)]
	[InlineData (0, true, 500)]
	[InlineData (1, false, 0)]
	public void RewardedAdGivesScoresAndRestoresPause (int timeScale, bool fill, int scores) {
		// Stub statics persist between cases, so the object list is cleared first.
		GameObject.all.Clear ();
		Time.timeScale = timeScale;
		Heyzap.HZIncentivizedAd.fill = fill;
		Program.Main ();
		Assert.Equal (scores, MonoBehaviour.FindObjectOfType<GameController> ().scores);
		Assert.Equal (timeScale, Time.timeScale);
		Assert.False (GameObject.Find ("Loading").activeSelf);
	}

	[Theory]
	[InlineData (0, true)]
	[InlineData (1, false)]
	public void OffAdsTurnsAdsOffOnceBought (int noads, bool bannerOn) {
		GameObject.all.Clear ();
		PlayerPrefs.ints["noads"] = noads;
		Program.Main ();
		Assert.Equal (bannerOn, GameObject.Find ("Banner").activeSelf);
	}
}
