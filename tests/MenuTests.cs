/*
 * Opens the main menu before each test and checks it as a player would: the delayed Play button,
 * the click sound and the level request, the exit dialog and back key, the outside links and the
 * reset of saved data.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	public MenuTests()
	{
		Do("scene MainMenu");
	}

	[Fact]
	public void MenuOpensWithPlayShownThreeSecondsLater()
	{
		// The time scale is zeroed first so the check shows the menu setting it back to 1. The
		// Play button shows between 2.9 and 3.1 seconds.
		Time.timeScale = 0;
		Do("wait 2.9");
		Assert.False(Get<Canvas>("ExitScreen").enabled);
		Assert.False(On("PlayButton"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		Do("wait 0.2");
		Assert.True(On("PlayButton"));
	}

	[Fact]
	public void PlayClicksAndRequestsTheLevelScene()
	{
		Do("wait 0.1", "click PlayLevel");
		Assert.Equal(1, Get<AudioSource>("MainMenu").played);
		Assert.Equal("CrazyLevelScene", LastScene);
	}

	[Fact]
	public void ExitDialogOpensClosesAndQuits()
	{
		// noexit hides the dialog without quitting, while Exit quits. The flag is then cleared so
		// the back key is seen quitting on its own.
		Do("wait 0.1", "click Exiitscreen");
		Assert.True(Get<Canvas>("ExitScreen").enabled);
		Do("click noexit");
		Assert.False(Get<Canvas>("ExitScreen").enabled);
		Assert.False(Application.hasQuit);
		Do("click Exit");
		Assert.True(Application.hasQuit);

		Application.hasQuit = false;
		Do("key Escape");
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void LinksOpenTheirOwnAddressesAndRateusOnlyClicks()
	{
		// Rateus plays the click but opens nothing. The other buttons each open one address, in
		// click order.
		Do("wait 0.1", "click Rateus");
		Assert.Equal(1, Get<AudioSource>("MainMenu").played);
		Assert.Empty(Application.openedURLs);
		Do("click more", "click fb", "click twitter", "click yt", "click policecargame", "click offroad", "click farming");
		Assert.Equal(new[] {
			"market://search?q=pub: Example Studio",
			"fb://page/1000000000000000",
			"twitter://user?user_id=1000000000",
			"https://www.youtube.com/channel/YOUR_CHANNEL_ID",
			"market://details?id=com.examplestudio.police.car.racing",
			"market://details?id=com.examplestudio.offroad.parking",
			"market://details?id=com.examplestudio.farmingtruck" }, Application.openedURLs);
	}

	[Fact]
	public void ResetDeletesEverySavedKey()
	{
		// Reset removes every saved key, so both reads fall back to 0.
		PlayerPrefs.SetInt("Quest", 4);
		PlayerPrefs.SetInt("TotalScore", 1500);
		Do("click reset");
		Assert.Equal(0, PlayerPrefs.GetInt("Quest"));
		Assert.Equal(0, PlayerPrefs.GetInt("TotalScore"));
	}
}
