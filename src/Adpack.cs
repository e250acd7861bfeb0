/// <summary>
/// The ad networks' ids and the app's store package name. These are placeholders; a release build
/// puts its own in.
/// </summary>
public class Adpack {

	public const string Unity_ID = "YOUR_UNITY_ADS_GAME_ID";
	public const string apploving = "YOUR_APPLOVIN_SDK_KEY";
	public const string AD_MOB_ID = "YOUR_ADMOB_BANNER_ID";
	public const string AD_MOB_INTERSTITIAL_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	public const string PACKAGE_NAME = "YOUR_PACKAGE_NAME";
}
