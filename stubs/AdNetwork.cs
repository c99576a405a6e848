// Ad network stand-in: there are no ads here. It counts the interstitials asked for and says it has
// none to show.
using UnityEngine;

namespace Ads
{
	public static class AdNetwork
	{
		public static int InterstitialsAsked;

		public static bool ShowInterstitial ()
		{
			InterstitialsAsked++;
			Debug.Log ("Ad network: no interstitial to show");
			return false;
		}
	}
}
