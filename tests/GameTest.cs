using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

// The tests share the engine stand-in's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a fresh player with empty saved preferences and no ad ready, then drives the
/// host as a player would.
/// </summary>
public abstract class GameTest : IDisposable
{
	readonly string prefs = Path.GetTempFileName();

	protected GameTest()
	{
		Engine.Reset();
		PlayerPrefs.path = prefs;
		gameplay.count = 0;
		GameManager.skip_int = 0;
		Advertisement.ready = AppLovin.ready = Heyzap.HZInterstitialAd.ready = admob.Admob.Instance().ready = false;
		Advertisement.shows = AppLovin.shows = Heyzap.HZInterstitialAd.shows = admob.Admob.Instance().shows = 0;
		Advertisement.result = ShowResult.Finished;
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}

	protected static void Do(params string[] commands)
	{
		foreach (string command in commands)
			Host.Command(command);
	}

	/// <summary>
	/// Opens "MainScene" on the saved level with the chosen bike, and runs its first frame.
	/// </summary>
	protected static void Play(int quest, int bike = 0)
	{
		PlayerPrefs.SetInt("Quest", quest);
		gameplay.count = bike;
		Do("scene MainScene", "wait 0.04");
	}

	/// <summary>
	/// Waits for the instructions, then starts the race.
	/// </summary>
	protected static void StartRace()
	{
		Do("wait 2.5", "click Start_Level");
	}

	/// <summary>
	/// Passes every ring of the level, then the finish line.
	/// </summary>
	protected static void Win(int rings)
	{
		for (int i = 0; i < rings; i++)
			Do("enter Player_Bike0 Ring");
		Do("enter Player_Bike0 Final_Point");
	}

	protected static GameObject Obj(string path)
	{
		return Host.Find(path);
	}

	protected static bool On(string path)
	{
		return Obj(path).activeInHierarchy;
	}

	protected static T Get<T>(string path) where T : class
	{
		return Obj(path).GetComponent<T>();
	}

	protected static GameManager Manager
	{
		get { return Get<GameManager>("GameManager"); }
	}

	protected static string LastScene
	{
		get { return SceneManager.requested.LastOrDefault(); }
	}
}
