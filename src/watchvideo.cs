/*
 * Shows a rewarded video ad and moves the player on according to its outcome. watchVideo tries a
 * Unity ad first and falls back to a preloaded AppLovin interstitial. A finished ad advances the
 * level and loads Loading; a skipped or failed one loads CrazyLevelScene.
 */
using UnityEngine;

public class watchvideo : MonoBehaviour {

	private string levelname;
	private bool completed;

	// Use this for initialization
	void Start () {



		// Both ad SDKs are initialised only on an Android device, not in the editor or on other
		// platforms.
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Application.isEditor == false)
			{
				UnityEngine.Advertisements.Advertisement.Initialize(Adpack.Unity_ID);

				//-------App Loving
				AppLovin.SetSdkKey(Adpack.apploving);
				AppLovin.InitializeSdk();
				AppLovin.SetUnityAdListener(gameObject.name);
				AppLovin.PreloadInterstitial();
				//-------App Loving

			}
		}
	
	}
	
	// Update is called once per frame
	void Update () {


	}

	public void ifVideoWatched()
	{
		// Next_Level needs a GameManager on this same GameObject and runs before the scene change.
		GetComponent<GameManager>().Next_Level();
		Application.LoadLevel("Loading");


	}

	public void ifVideoNotWatched()
	{
		Application.LoadLevel("CrazyLevelScene");

	}

	public void watchVideo()
	{
		ShowAd("rewardedVideo");

	}

	//Ad Func

	public void ShowAd(string zone = "rewardedVideo")
	{
		UnityEngine.Advertisements.ShowOptions options = new UnityEngine.Advertisements.ShowOptions();
		// This callback covers only the Unity Ads path; the AppLovin path grants the reward itself
		// below.
		options.resultCallback = AdCallbackHandler;

		// If neither network has an ad ready, no scene is loaded.
		if (UnityEngine.Advertisements.Advertisement.isReady(zone))
		{
			//----------Unity Ads
			UnityEngine.Advertisements.Advertisement.Show(zone, options);
			//----------Unity Ads

		}

		else if (AppLovin.HasPreloadedInterstitial())
		{
			//----------AppLoving
			AppLovin.ShowInterstitial();

			// No completion result comes back here, so the reward is granted as soon as the
			// interstitial is shown.
			ifVideoWatched();

		} //----------AppLoving
	}

	void AdCallbackHandler(UnityEngine.Advertisements.ShowResult result)
	{
		// Skipped and Failed both lead to CrazyLevelScene; any other result changes nothing.
		switch (result)
		{
			case UnityEngine.Advertisements.ShowResult.Finished:
				ifVideoWatched();
				break;
			case UnityEngine.Advertisements.ShowResult.Skipped:
				Debug.Log("Ad Skipped");
				ifVideoNotWatched();
				break;
			case UnityEngine.Advertisements.ShowResult.Failed:
				Debug.Log("Ad failed");
				ifVideoNotWatched();
				break;
		}
	}
}
