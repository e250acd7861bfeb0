/*
 * Opens MainScene at a saved level and chosen bike, then checks what the level turns on: the
 * clock, paths, rings, start markers, police, riders, HUD and rival speeds. It also covers the
 * countdown fail, rings up to the finish, pause and resume, camera buttons and leaving to other
 * scenes. Speed reads the spline mover on a named object.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests : GameTest
{
	static float Speed(string path)
	{
		return Get<SWS.splineMove>(path).speed;
	}

	[Fact]
	public void LevelOpensFromTheSavedQuest()
	{
		PlayerPrefs.SetInt("TotalScore", 1500);
		Play(0);
		Assert.Equal(90, Manager.timer);
		Assert.Equal("0:45", Get<Text>("Timertext1").text);
		Assert.Equal("1500", Get<Text>("scoretext").text);
		Assert.Equal("Beat Atleast 1 Bikes For Success", Get<Text>("ins_text").text);
		Assert.True(On("Level0") && On("WayPoints/Path0") && On("WayPoints/Path2") && On("Ring0_0") && On("Player_Bike0"));
		Assert.False(On("Level1") || On("WayPoints/Path3") || On("Ring0_1") || On("Player_Bike1"));
		Assert.False(On("Police_Car0") || On("PoliceCar_Waypoints"));
		Assert.False(On("Canvasas/Main_Canvas") || On("Canvasas/Instructions"));
		Do("wait 2");
		Assert.True(On("Canvasas/Instructions"));
		Assert.False(On("Canvasas/MiniMap"));
	}

	[Theory]
	[InlineData(0, 90, 0, -1, -1)]
	[InlineData(1, 90, 3, 0, -1)]
	[InlineData(2, 90, 12, 2, -1)]
	[InlineData(3, 120, 6, 1, 3)]
	[InlineData(4, 120, 9, 3, 7)]
	[InlineData(5, 90, 15, 4, 10)]
	[InlineData(6, 80, 18, 6, 0)]
	[InlineData(7, 80, 21, 5, 1)]
	[InlineData(8, 120, 24, 7, 3)]
	[InlineData(9, 140, 27, 8, 7)]
	public void EachLevelSetsItsClockPathsRingBikeAndPolice(int level, int timer, int firstPath, int bikeMarker, int policeMarker)
	{
		// Each row gives the clock, the first of three active paths out of 30, and start markers,
		// where -1 means the origin or no Police_Car1. Level 3 turns on paths 6 to 8, starts at
		// Bike_Marker1 and places the police car at Police_Marker3.
		Play(level);
		// The range allows for countdown during the opening frame that Play runs.
		Assert.InRange(Manager.timer, timer - 0.1f, timer);
		for (int p = 0; p < 30; p++)
			Assert.Equal(p >= firstPath && p < firstPath + 3, On("WayPoints/Path" + p));
		Assert.True(On("Ring" + level + "_0"));
		Vector3 start = bikeMarker < 0 ? new Vector3() : Obj("Bike_Marker" + bikeMarker).transform.position;
		Assert.Equal(start, Obj("Player_Bike0").transform.position);
		Assert.Equal(policeMarker >= 0, On("Police_Car1"));
		if (policeMarker >= 0)
			Assert.Equal(Obj("Police_Marker" + policeMarker).transform.position, Obj("Police_Car1").transform.position);
	}

	[Fact]
	public void RidersFollowTheChosenBikeAndTheFirstLevel()
	{
		Play(0, 2);
		Assert.True(On("Player_Bike2"));
		Assert.True(On("Motorbike11/Main/T-Bag") && On("Motorbike21/Main/Action_Pack") && On("Motorbike41/Main/Rock"));
		Assert.True(On("Motorbike410/Main/Rock") && On("Motorbike110/Main/T-Bag"));
		Assert.False(On("Motorbike11/Main/samB"));
		Assert.True(On("Motorbike12/Main/samB"));
	}

	[Fact]
	public void StartLevelShowsTheHudAndRampsTheRivals()
	{
		Play(0);
		StartRace();
		Assert.False(On("Canvasas/Instructions"));
		Assert.True(On("Canvasas/Main_Canvas/Pause") && On("Canvasas/MiniMap") && On("Player_Canvas0"));
		Assert.False(On("Canvasas/Main_Canvas/Time"));
		Assert.Equal(RigidbodyConstraints.None, Get<Rigidbody>("Police_Car0").constraints);
		Assert.True(Get<SWS.splineMove>("Level0_Rival3").enabled);
		Do("wait 1.6");
		Assert.Equal(new float[] { 5, 6, 7 }, new[] { Speed("Motorbike11"), Speed("Motorbike21"), Speed("Motorbike41") });
		Do("wait 5.5");
		Assert.Equal(new float[] { 18, 20, 25 }, new[] { Speed("Motorbike11"), Speed("Motorbike21"), Speed("Motorbike41") });
		Assert.InRange(Speed("Level0_Rival1"), 30, 30.2f);
		Assert.InRange(Speed("Level0_Rival3"), 30, 30.2f);
	}

	[Fact]
	public void LevelThreeRampsOnlyItsFirstRival()
	{
		Play(3);
		StartRace();
		Do("wait 2");
		Assert.True(Speed("Level3_Rival1") > 20);
		Assert.Equal(0, Speed("Level3_Rival2"));
		Assert.Equal(new float[] { 8, 9, 10 }, new[] { Speed("Motorbike14"), Speed("Motorbike24"), Speed("Motorbike44") });
	}

	[Fact]
	public void CountdownFailsTheRaceWhenTimeIsUp()
	{
		Play(6);
		Do("wait 20");
		StartRace();
		Do("wait 1");
		Assert.True(On("Canvasas/Main_Canvas/Time"));
		Assert.Matches("^00:3[0-9]$", Get<Text>("Timertext1").text);
		Do("wait 33");
		Assert.Matches("^00:0[0-9]$", Get<Text>("Timertext1").text);
		Assert.False(On("Canvasas/Fail"));
		// Output is captured only for the last wait and restored before asserting, so the count
		// covers the fail alone.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		Do("wait 6");
		Console.SetOut(console);
		Assert.Single(Regex.Matches(log.ToString(), "Failed Start"));
		Assert.Equal(5, Get<Rigidbody>("Player_Bike0").drag);
		Assert.True(On("Player_Bike0/CamRotate/Camera"));
		Assert.False(On("Player_Bike0/Camera"));
		Assert.True(On("Canvasas/Fail"));
	}

	[Fact]
	public void RingsLeadToTheFinishAndAWin()
	{
		PlayerPrefs.SetInt("TotalScore", 1000);
		Play(0);
		StartRace();
		Do("enter Player_Bike0 Ring");
		Assert.Null(Obj("Ring0_0"));
		Assert.True(On("Ring0_1"));
		Do("enter Player_Bike0 Ring");
		Assert.False(On("Finish_Line0"));
		Do("enter Player_Bike0 Ring");
		Assert.True(On("Finish_Line0"));
		Do("enter Player_Bike0 Final_Point", "wait 3");
		Assert.Equal(1500, PlayerPrefs.GetInt("TotalScore"));
		Assert.Equal("1500", Get<Text>("scoretext").text);
		Assert.True(On("Canvasas/Success"));
		Assert.Null(Obj("Canvasas/Fail"));
		Assert.False(Get<BikeControl>("Player_Bike0").enabled);
		Assert.Equal(1, Time.timeScale);
		Do("wait 1");
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void PauseFreezesTheRaceAndResumeGoesOn()
	{
		string[] hud = { "Canvasas/Main_Canvas/Pause", "Canvasas/Main_Canvas/Score", "Canvasas/Main_Canvas/Time", "Canvasas/Main_Canvas/Life", "Canvasas/MiniMap", "Player_Canvas0" };
		Play(6);
		StartRace();
		Do("wait 1", "click PauseMenu");
		Assert.True(On("Canvasas/Pause"));
		Assert.DoesNotContain(hud, On);
		Assert.Equal(RigidbodyConstraints.FreezeAll, Get<Rigidbody>("Police_Car0").constraints);
		Do("wait 0.3");
		Assert.Equal(0, Time.timeScale);
		float speed = Speed("Level6_Rival1");
		float timer = Manager.timer;
		Do("wait 2");
		Assert.Equal(speed, Speed("Level6_Rival1"));
		Assert.Equal(timer, Manager.timer);
		Do("click Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(On("Canvasas/Pause"));
		Assert.All(hud, path => Assert.True(On(path)));
		Assert.Equal(RigidbodyConstraints.None, Get<Rigidbody>("Police_Car0").constraints);
		Do("wait 1");
		Assert.True(Speed("Level6_Rival1") > speed);
		Assert.True(Manager.timer < timer);
	}

	[Fact]
	public void EachCameraButtonShowsJustItsCamera()
	{
		Play(0, 1);
		for (int i = 1; i <= 6; i++)
		{
			Do("click Cam" + i);
			Assert.False(On("Main_Camera"));
			for (int j = 1; j <= 6; j++)
				Assert.Equal(i == j, On("Players_Cams1/Camera" + j));
		}
		Do("click MainCam");
		Assert.True(On("Main_Camera"));
		Assert.DoesNotContain(Enumerable.Range(1, 6), j => On("Players_Cams1/Camera" + j));
	}

	[Fact]
	public void LeavingRequestsScenesAndRecordsProgress()
	{
		Play(3);
		Do("click Rateus");
		Assert.Equal("market://details?id=" + Adpack.PACKAGE_NAME, Application.openedURLs.Single());
		Do("click Restart", "wait 0.04");
		Assert.Equal("MainScene", LastScene);
		Do("click Next_Level");
		Assert.Equal(4, PlayerPrefs.GetInt("Quest"));
		Assert.Equal("CrazyLevelScene", LastScene);
		Do("click Main_Menu");
		Assert.Equal("MainMenu", LastScene);
		Assert.NotNull(Obj("PlayButton"));

		Play(9);
		Do("click HomeSuccess");
		Assert.Equal(9, PlayerPrefs.GetInt("Quest"));
		Assert.Equal("MainMenu", LastScene);
	}
}
