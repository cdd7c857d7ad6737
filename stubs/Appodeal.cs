// Stand-in for the Appodeal ad SDK: it shows no ad and prints each request.
namespace AppodealAds.Unity.Api {
	public class Appodeal {
		public const int INTERSTITIAL = 1;
		public const int REWARDED_VIDEO = 2;

		public static void initialize (string appKey, int adTypes) {
			System.Console.WriteLine ("Appodeal.initialize " + adTypes);
		}

		public static void show (int adType) {
			System.Console.WriteLine ("Appodeal.show " + (adType == INTERSTITIAL ? "INTERSTITIAL" : "REWARDED_VIDEO"));
		}
	}
}

namespace AppodealAds.Unity.Common { }
