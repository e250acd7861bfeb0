/*
 * Drives the game through text commands to check how a race is lost and what follows a loss or a
 * win: health-bar hits, rival arrivals at the chase trigger, the skip-level offer, and which ad
 * network shows an interstitial or video. Every test starts from the clean state the GameTest
 * constructor sets up, then reads the ad counters and ready flags that the game and the tests both
 * change. Play must come before StartRace, and Win only counts once the race has started.
 */
using System.Reflection;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class FailTests : GameTest
{
	/// <summary>
	/// Ring count for each level, indexed by level number and passed to Win. For example, level 2
	/// needs rings[2] = 7 Ring entries before the Final_Point.
	/// </summary>
	static readonly int[] rings = { 3, 5, 7, 9, 11, 5, 7, 8, 10, 13 };

	/// <summary>
	/// Sets the ready flag of one network by name. A name that matches none of the four changes
	/// nothing.
	/// </summary>
	static void Ready(string network, bool ready)
	{
		if (network == "Unity") Advertisement.ready = ready;
		if (network == "AdMob") admob.Admob.Instance().ready = ready;
		if (network == "Heyzap") HZInterstitialAd.ready = ready;
		if (network == "AppLovin") AppLovin.ready = ready;
	}

	/// <summary>
	/// Reads one network's show counter. Any name other than Unity, AdMob or Heyzap falls through
	/// to AppLovin's counter.
	/// </summary>
	static int Shows(string network)
	{
		return network == "Unity" ? Advertisement.shows : network == "AdMob" ? admob.Admob.Instance().shows : network == "Heyzap" ? HZInterstitialAd.shows : AppLovin.shows;
	}

	[Fact]
	public void TenHitsCountDrainTheBarAndFail()
	{
		Play(0);
		StartRace();
		Do("hit Player_Bike0 Collide", "wait 0.2");
		Assert.Equal("1", Get<Text>("Lifetext").text);
		Assert.Equal(0.9f, Get<Image>("Health_Bar").fillAmount, 4);
		Assert.Equal(0.5f, Time.timeScale);
		Do("wait 2");
		Assert.Equal(1, Time.timeScale);
		// Starts at 2 because the first hit above already counted.
		for (int i = 2; i <= 10; i++)
			Do("hit Player_Bike0 Collide");
		Assert.Equal("10", Get<Text>("Lifetext").text);
		Assert.Equal(0, Get<Image>("Health_Bar").fillAmount);
		Do("wait 5");
		Assert.True(On("Canvasas/Fail"));
	}

	[Fact]
	public void NineHitsDoNotFailButAnEmptyBarDoes()
	{
		Play(0);
		StartRace();
		for (int i = 1; i <= 9; i++)
			Do("hit Player_Bike0 Collide");
		Do("wait 5");
		Assert.False(On("Canvasas/Fail"));

		Do("click Restart", "wait 0.04");
		Get<Image>("Health_Bar").fillAmount = 0.2f;
		StartRace();
		Do("hit Player_Bike0 Collide");
		Assert.False(Manager.fail_canvas);
		Do("hit Player_Bike0 Collide");
		Assert.True(Manager.fail_canvas);
		Assert.Equal(5, Get<Rigidbody>("Player_Bike0").drag);
		Assert.True(On("Player_Bike0/CamRotate/Camera"));
		Do("wait 5");
		Assert.True(On("Canvasas/Fail"));
	}

	[Fact]
	public void RivalsFreezeTheBikeSlowInObstaclesAndTheThirdFailsLevelZero()
	{
		Play(0);
		StartRace();
		Do("enter Level0_Rival1 Collide");
		Assert.Equal(5, Get<Rigidbody>("Level0_Rival1").drag);
		Do("exit Level0_Rival1 Collide");
		Assert.Equal(0.05f, Get<Rigidbody>("Level0_Rival1").drag);
		Do("enter Level0_Rival1 Bike_Chase");
		Assert.Equal(RigidbodyConstraints.FreezeAll, Get<Rigidbody>("Player_Bike0").constraints);
		Do("enter Level0_Rival2 Bike_Chase", "wait 3");
		Assert.False(On("Canvasas/Fail"));
		Do("enter Level0_Rival3 Bike_Chase", "wait 3");
		Assert.True(On("Canvasas/Fail"));
	}

	[Theory]
	[InlineData(0, 3)]
	[InlineData(1, 2)]
	[InlineData(2, 1)]
	[InlineData(3, 1)]
	[InlineData(4, 2)]
	[InlineData(5, 1)]
	[InlineData(6, 2)]
	[InlineData(7, 1)]
	[InlineData(8, 1)]
	[InlineData(9, 1)]
	public void EachLevelFailsAtItsOwnArrival(int level, int threshold)
	{
		Play(level);
		for (int i = 1; i < threshold; i++)
			Do("enter Level" + level + "_Rival" + i + " Bike_Chase");
		Assert.False(Manager.fail_canvas);
		Do("enter Level" + level + "_Rival" + threshold + " Bike_Chase");
		Assert.True(Manager.fail_canvas);
	}

	[Fact]
	public void ArrivalsAfterAWinDoNotFail()
	{
		Play(2);
		StartRace();
		Win(rings[2]);
		Do("enter Level2_Rival1 Bike_Chase", "wait 4");
		Assert.False(Manager.fail_canvas);
		Assert.True(On("Canvasas/Success"));
	}

	[Fact]
	public void ASecondFailOffersSkipLevelUntilASuccess()
	{
		string fail = "enter Level2_Rival1 Bike_Chase";
		Play(2);
		Do(fail, "wait 4");
		Assert.True(On("Canvasas/Fail"));
		Assert.False(On("Canvasas/Skip_Level"));
		// Restarting after the first fail, then failing again, is what brings up the skip offer.
		Do("click Restart", "wait 0.04", fail, "wait 4");
		Assert.True(On("Canvasas/Skip_Level"));
		Assert.False(On("Canvasas/Fail"));
		Do("click No_Skip");
		Assert.False(On("Canvasas/Skip_Level"));
		Assert.True(On("Canvasas/Fail"));

		Do("click Restart", "wait 0.04");
		StartRace();
		Win(rings[2]);
		Do("wait 4", "click Restart", "wait 0.04", fail, "wait 4");
		Assert.True(On("Canvasas/Fail"));
		Assert.False(On("Canvasas/Skip_Level"));
	}

	[Fact]
	public void AFinishedVideoSkipsTheLevel()
	{
		Play(2);
		Advertisement.ready = true;
		Do("click Skiplevel");
		Assert.Equal(1, Advertisement.shows);
		Assert.Equal(3, PlayerPrefs.GetInt("Quest"));
		Assert.Equal("Loading", LastScene);
	}

	[Fact]
	public void AnUnfinishedVideoReturnsAndAnInterstitialStandsIn()
	{
		// With no ad ready, nothing is requested. A Skipped or Failed video requests
		// CrazyLevelScene again and leaves the quest at 2.
		Play(2);
		Do("click Skiplevel");
		Assert.Empty(SceneManager.requested);

		Advertisement.ready = true;
		foreach (ShowResult result in new[] { ShowResult.Skipped, ShowResult.Failed })
		{
			Advertisement.result = result;
			// Clears requests so each result's single request is checked on its own.
			SceneManager.requested.Clear();
			Do("click Skiplevel");
			Assert.Equal(new[] { "CrazyLevelScene" }, SceneManager.requested);
			Assert.Equal(2, PlayerPrefs.GetInt("Quest"));
		}

		// With the video network not ready, a ready AppLovin interstitial is shown and still skips
		// the level.
		Advertisement.ready = false;
		AppLovin.ready = true;
		Do("click Skiplevel");
		Assert.Equal(1, AppLovin.shows);
		Assert.Equal(3, PlayerPrefs.GetInt("Quest"));
		Assert.Equal("Loading", LastScene);
	}

	[Fact]
	public void OnlyADeviceShowsAds()
	{
		foreach (string network in new[] { "Unity", "AdMob", "Heyzap", "AppLovin" })
			Ready(network, true);
		Play(0);
		StartRace();
		Do("key Escape", "click PauseMenu", "wait 0.3", "click Resume");
		Win(rings[0]);
		Do("wait 2", "click Restart");
		Assert.Equal(0, Advertisement.shows + admob.Admob.Instance().shows + HZInterstitialAd.shows + AppLovin.shows);

		Application.platform = RuntimePlatform.Android;
		Play(0);
		StartRace();
		Win(rings[0]);
		Do("wait 2");
		Assert.Equal(1, AppLovin.shows);
		Assert.Equal(0, HZInterstitialAd.shows);
	}

	[Theory]
	[InlineData(0, "AppLovin", "Heyzap")]
	[InlineData(1, "Unity", "AdMob")]
	[InlineData(2, "Heyzap", "AppLovin")]
	[InlineData(3, "Unity", "Heyzap")]
	[InlineData(4, "AdMob", "AppLovin")]
	[InlineData(5, "AppLovin", "Heyzap")]
	[InlineData(6, "Unity", "AdMob")]
	[InlineData(7, "Heyzap", "AppLovin")]
	[InlineData(8, "Unity", "Heyzap")]
	[InlineData(9, "AdMob", "AppLovin")]
	public void EachLevelsWinTriesItsNetworksInOrder(int level, string first, string second)
	{
		Application.platform = RuntimePlatform.Android;
		Ready(first, true);
		Ready(second, true);
		Play(level);
		StartRace();
		Win(rings[level]);
		Do("wait 2");
		Assert.Equal(1, Shows(first));
		Assert.Equal(0, Shows(second));

		Ready(first, false);
		Play(level);
		StartRace();
		Win(rings[level]);
		Do("wait 2");
		Assert.Equal(1, Shows(second));
	}

	[Fact]
	public void BackKeyPauseAndRestartTryTheirNetworksInOrder()
	{
		Application.platform = RuntimePlatform.Android;
		Play(0);
		StartRace();
		Ready("Heyzap", true);
		Ready("AdMob", true);
		Do("key Escape", "wait 0.1", "click PauseMenu", "click Resume");
		Assert.Equal(2, HZInterstitialAd.shows);
		Assert.Equal(0, admob.Admob.Instance().shows);
		Ready("Heyzap", false);
		Do("key Escape", "wait 0.1", "click PauseMenu", "click Resume");
		Assert.Equal(2, admob.Admob.Instance().shows);

		Ready("AppLovin", true);
		Ready("Heyzap", true);
		Do("click Restart", "wait 0.04");
		Assert.Equal(1, AppLovin.shows);
		Assert.Equal(2, HZInterstitialAd.shows);
		Ready("AppLovin", false);
		Do("click Restart");
		Assert.Equal(3, HZInterstitialAd.shows);
	}

	[Fact]
	public void AChaseTriggerFlagsTheChosenBike()
	{
		Play(0, 3);
		Bike_Player bike = Get<Bike_Player>("Player_Bike3");
		FieldInfo found = typeof(Bike_Player_Anim).GetField("bike_player", BindingFlags.Instance | BindingFlags.NonPublic);
		Assert.Same(bike, found.GetValue(Get<Bike_Player_Anim>("Bike_Player_Anim")));
		Assert.Same(Get<Animator>("Bike_Player_Anim"), Get<Bike_Player_Anim>("Bike_Player_Anim").player);
		Assert.False(bike.bikechaseobj);
		Do("enter Player_Bike3 Bike_Chase");
		Assert.True(bike.bikechaseobj);
	}
}
