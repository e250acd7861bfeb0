// Stand-ins for the ad networks Chartboost, Heyzap, AppLovin and AdMob, which can't be reached
// here: setting up and loading do nothing, no ad is ready unless a test's own call sets ready,
// and a show of a ready ad is counted in shows.
namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation HomeScreen = new CBLocation();
	}

	public static class Chartboost
	{
		public static bool ready;
		public static int shows;

		public static void showInterstitial(CBLocation location)
		{
			if (ready)
				shows++;
		}
	}
}

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		public static void Start(string publisherId, int options)
		{
		}
	}

	public static class HZInterstitialAd
	{
		public static bool ready;
		public static int shows;

		public static void fetch(string tag)
		{
		}

		public static bool IsAvailable()
		{
			return ready;
		}

		public static void Show()
		{
			if (ready)
				shows++;
		}
	}
}

public static class AppLovin
{
	public static bool ready;
	public static int shows;

	public static void SetSdkKey(string sdkKey)
	{
	}

	public static void InitializeSdk()
	{
	}

	public static void SetUnityAdListener(string gameObjectName)
	{
	}

	public static void PreloadInterstitial()
	{
	}

	public static bool HasPreloadedInterstitial()
	{
		return ready;
	}

	public static void ShowInterstitial()
	{
		if (ready)
			shows++;
	}
}

namespace admob
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public static class AdPosition
	{
		public const int TOP_CENTER = 1;
	}

	public class Admob
	{
		static readonly Admob instance = new Admob();
		public bool ready;
		public int shows;

		public static Admob Instance()
		{
			return instance;
		}

		public void initAdmob(string bannerId, string interstitialId)
		{
		}

		public void showBannerRelative(AdSize size, int position, int marginY, string instanceName)
		{
		}

		public void removeBanner(string instanceName)
		{
		}

		public void loadInterstitial()
		{
		}

		public bool isInterstitialReady()
		{
			return ready;
		}

		public void showInterstitial()
		{
			if (ready)
				shows++;
		}
	}
}
