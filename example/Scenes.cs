// The host's part: the game's two scenes, built in code with the objects, names, tags and
// components that the scripts look up, and no art. Behaviours start in the order that objects are
// made here, the manager first.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// Each new GameObject adds itself to Engine.objects, so the order of calls here is the order
	/// in which Engine starts behaviours and in which Host.Find and Host.Touch search. The active
	/// flag is set before parenting, and an active child of an inactive parent still counts as
	/// inactive in the hierarchy.
	/// </summary>
	static GameObject Make(string name, GameObject parent = null, bool active = true, string tag = "Untagged")
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		go.SetActive(active);
		if (parent != null)
			go.transform.SetParent(parent.transform);
		return go;
	}

	/// <summary>
	/// Returns the Text rather than its object, so callers can store it straight into a script's
	/// field.
	/// </summary>
	static Text Label(string name, GameObject parent)
	{
		return Make(name, parent).AddComponent<Text>();
	}

	/// <summary>
	/// The menu's object with its script and click sound, the exit dialog and the Play button.
	/// </summary>
	public static void MainMenu()
	{
		GameObject menu = Make("MainMenu");
		mainmenu1 script = menu.AddComponent<mainmenu1>();
		menu.AddComponent<AudioSource>();
		script.Click = new AudioClip();
		script.exitscreen = Make("ExitScreen").AddComponent<Canvas>();
		script.playButton = Make("PlayButton");
	}

	/// <summary>
	/// The race: the manager, its canvases, five player bikes (gameplay.count picks one), the
	/// rivals, ten levels, paths, police, markers, finish lines, rings, an obstacle (tag Collide)
	/// and the point the rivals race to (tag Bike_Chase).
	/// </summary>
	public static void MainScene()
	{
		// Made first, so the manager's behaviours, including CLProgress and watchvideo on the same
		// object, start before any other object's.
		GameObject manager = Make("GameManager");
		GameManager gm = manager.AddComponent<GameManager>();
		manager.AddComponent<AudioSource>();
		manager.AddComponent<CLProgress>();
		manager.AddComponent<watchvideo>();

		gm.Canvasas = Make("Canvasas");
		GameObject hud = Make("Main_Canvas", gm.Canvasas);
		// This is one of two objects named "Pause". Host.Find("Pause") prefers an active match, so
		// it finds this one. Host.Find("Canvasas/Pause") looks only at Canvasas's direct children,
		// so it finds the inactive one made below.
		Make("Pause", hud);
		gm.scoretext = Label("scoretext", Make("Score", hud));
		GameObject time = Make("Time", hud);
		gm.Timertext = Label("Timertext", time);
		gm.Timertext1 = Label("Timertext1", time);
		GameObject life = Make("Life", hud);
		gm.Lifetext = Label("Lifetext", life);
		gm.Health_Bar = Make("Health_Bar", life).AddComponent<Image>();
		// Starts full; the setter keeps any later value between 0 and 1.
		gm.Health_Bar.fillAmount = 1;
		Make("Pause", gm.Canvasas, false);
		Make("MiniMap", gm.Canvasas);
		gm.ins_text = Label("ins_text", Make("Instructions", gm.Canvasas, false));
		Make("Success", gm.Canvasas, false);
		Make("Fail", gm.Canvasas, false);
		Make("Skip_Level", gm.Canvasas, false);

		// All three arrays are indexed by gameplay.count and are filled at the same index in each
		// loop pass.
		gm.Player_Bikes = new GameObject[5];
		gm.Player_Canvas = new GameObject[5];
		gm.Players_Cams = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			GameObject bike = Make("Player_Bike" + i);
			bike.AddComponent<Rigidbody>();
			bike.AddComponent<BikeControl>();
			bike.AddComponent<Player_Bike_Stop>().bike_player = bike;
			bike.AddComponent<Bike_Player>();
			Make("Camera", bike);
			// This inner "Camera" sits under CamRotate, so FindChild("Camera") on the bike returns
			// the direct child made just above.
			Make("Camera", Make("CamRotate", bike), false);
			gm.Player_Bikes[i] = bike;
			gm.Player_Canvas[i] = Make("Player_Canvas" + i);
			gm.Players_Cams[i] = Make("Players_Cams" + i);
			for (int j = 1; j <= 6; j++)
				Make("Camera" + j, gm.Players_Cams[i], false);
		}
		gm.camera = Make("Main_Camera");
		GameObject rider = Make("Bike_Player_Anim");
		rider.AddComponent<Animator>();
		rider.AddComponent<Bike_Player_Anim>();

		gm.Gangsters_Bikes = Make("Gangsters_Bikes");
		foreach (int row in new[] { 1, 2, 4 })
			for (int b = 1; b <= 10; b++)
			{
				// The names join row and number with no separator: row 1 gives Motorbike11 up to
				// Motorbike110. Because Find matches names exactly, "Motorbike11" still picks only
				// row 1, bike 1.
				GameObject motorbike = Make("Motorbike" + row + b, gm.Gangsters_Bikes);
				motorbike.AddComponent<SWS.splineMove>();
				GameObject body = Make("Main", motorbike);
				foreach (string prop in new[] { "samB", "Action_Pack", "Rock", "T-Bag" })
					Make(prop, body, false);
			}
		Gangters_Players_Bikes riders = gm.Gangsters_Bikes.AddComponent<Gangters_Players_Bikes>();
		riders.Gangsters_Bikes = gm.Gangsters_Bikes;
		// These lookups depend on the loop above having already made the bikes.
		riders.Gangsters_Bikes1 = new[] { Host.Find("Motorbike11"), Host.Find("Motorbike21"), Host.Find("Motorbike41") };

		gm.Levels = new GameObject[10];
		for (int l = 0; l < 10; l++)
		{
			// Levels start inactive, so their rivals' behaviours don't start until a level is
			// switched on.
			gm.Levels[l] = Make("Level" + l, null, false);
			for (int r = 1; r <= 3; r++)
			{
				GameObject rival = Make("Level" + l + "_Rival" + r, gm.Levels[l]);
				rival.AddComponent<SWS.splineMove>().enabled = false;
				rival.AddComponent<Rigidbody>();
				// This is read once, while the scene is built. gameplay.count must be between 0
				// and 4, or the indexing throws.
				rival.AddComponent<Gangsters_Bike_Stop>().bike_player = gm.Player_Bikes[gameplay.count];
			}
		}
		Make("Bike_Runtime_Speed").AddComponent<Bike_Runtime_Speed>();

		gm.WayPoints = Make("WayPoints");
		for (int p = 0; p < 30; p++)
			Make("Path" + p, gm.WayPoints, false);
		gm.PoliceCar_Waypoints = Make("PoliceCar_Waypoints");
		gm.Police_Car = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			gm.Police_Car[i] = Make("Police_Car" + i);
			// The police cars line up behind the start at z = -10, -20 and so on, down to -50.
			gm.Police_Car[i].transform.position = new Vector3(0, 0, -10 * (i + 1));
			gm.Police_Car[i].AddComponent<Rigidbody>();
			gm.Police_Car[i].AddComponent<Police_Car_Chase>();
		}
		gm.Police_Cars_Col = new GameObject[14];
		for (int i = 0; i < 14; i++)
		{
			gm.Police_Cars_Col[i] = Make("Police_Marker" + i);
			gm.Police_Cars_Col[i].transform.position = new Vector3(10 * (i + 1), 0, 100);
		}
		gm.Player_Bike_Col = new GameObject[9];
		for (int i = 0; i < 9; i++)
		{
			gm.Player_Bike_Col[i] = Make("Bike_Marker" + i);
			gm.Player_Bike_Col[i].transform.position = new Vector3(10 * (i + 1), 0, 200);
			gm.Player_Bike_Col[i].transform.rotation = Quaternion.Euler(0, 10 * (i + 1), 0);
		}

		gm.Finish_Line = new GameObject[10];
		GameObject ringHolder = Make("Levels_Rings");
		Levels_Rings rings = ringHolder.AddComponent<Levels_Rings>();
		int[] ringCounts = { 3, 5, 7, 9, 11, 5, 7, 8, 10, 13 };
		for (int l = 0; l < 10; l++)
		{
			// Host.Touch meets only active, enabled colliders, so a finish line counts only once
			// its level's line is switched on.
			gm.Finish_Line[l] = Make("Finish_Line" + l, null, false, "Final_Point");
			gm.Finish_Line[l].AddComponent<BoxCollider>();
			GameObject[] level = new GameObject[ringCounts[l]];
			for (int r = 0; r < level.Length; r++)
			{
				// Names run Ring0_0 to Ring0_2 for level 0 and up to Ring9_12 for level 9.
				level[r] = Make("Ring" + l + "_" + r, ringHolder, false, "Ring");
				level[r].AddComponent<BoxCollider>();
			}
			// Level index l fills the field numbered l + 1, so l = 0 sets Level_1.
			typeof(Levels_Rings).GetField("Level_" + (l + 1)).SetValue(rings, level);
		}
		Make("MapCanvas").AddComponent<MapCanvasController>();
		// Both are active from the start, so "hit" or "enter" with the tags Collide or Bike_Chase
		// always find them.
		Make("Obstacle", null, true, "Collide").AddComponent<BoxCollider>();
		Make("Chase_Point", null, true, "Bike_Chase").AddComponent<BoxCollider>();
	}
}
