// Stand-in for the Heyzap SDK, no ad network: an ad shows and closes at once.
namespace Heyzap {
	public class HZIncentivizedAd {
		public delegate void AdDisplayListener (string adState, string adTag);
		public static bool fill = true;
		static bool available;
		static AdDisplayListener listener;
		public static void SetDisplayListener (AdDisplayListener value) { listener = value; }
		public static void Fetch () { available = fill; }
		public static bool IsAvailable () { return available; }
		public static void Show () { listener ("show", ""); listener ("hide", ""); }
	}
}
