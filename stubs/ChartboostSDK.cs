// Stand-in for the Chartboost ad service: it shows no ad, but writes what it would do to standard output.
using System;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation();
		public override string ToString() { return "Default"; }
	}

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location) { Console.WriteLine("interstitial cached at {0}", location); }
		public static void showInterstitial(CBLocation location) { Console.WriteLine("interstitial shown at {0}", location); }
	}
}
