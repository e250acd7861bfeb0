// Stand-in for the Unity player's frame loop: the entry that a host program calls to run the
// game's scripts. It holds the one scene's objects, gives each behaviour Start once and Update
// every frame, steps coroutines on scaled time and delivers messages by name, as Unity does; an
// exception in a script is printed and the game goes on, as in Unity's console.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frame;

		/// <summary>
		/// One frame of the given real length, with these keys held.
		/// </summary>
		public static void Frame(float seconds, params KeyCode[] keys)
		{
			frame++;
			Input.heldBefore = Input.held;
			Input.held = keys;
			Time.deltaTime = seconds * Time.timeScale;
			Time.now += Time.deltaTime;
			foreach (GameObject go in objects.ToArray())
				foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
					if (go.activeInHierarchy && b.enabled && !b.started)
					{
						b.started = true;
						Send(b, "Start");
					}
			foreach (GameObject go in objects.ToArray())
				foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
					if (go.activeInHierarchy && b.enabled && b.started)
						Send(b, "Update");
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (!c.owner.gameObject.activeInHierarchy)
					coroutines.Remove(c);
				else if (c.frame < frame && Time.now >= c.until)
					c.Step();
			}
		}

		/// <summary>
		/// Calls the method of that name, public or private, on each behaviour of the object.
		/// </summary>
		public static void Send(GameObject go, string message, params object[] args)
		{
			foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
				Send(b, message, args);
		}

		public static void Send(MonoBehaviour b, string message, params object[] args)
		{
			MethodInfo method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try
			{
				method.Invoke(b, method.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				LogException(e.InnerException);
			}
		}

		internal static void LogException(Exception e)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message + " " + e.StackTrace.Split('\n')[0].Trim());
		}

		/// <summary>
		/// Empties the scene, as a scene change does.
		/// </summary>
		public static void Clear()
		{
			foreach (GameObject go in objects)
				go.destroyed = true;
			objects.Clear();
			coroutines.Clear();
		}

		/// <summary>
		/// A fresh start of the player: no scene, no time passed, nothing recorded.
		/// </summary>
		public static void Reset()
		{
			Clear();
			frame = 0;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Time.now = 0;
			Input.held = Input.heldBefore = new KeyCode[0];
			Application.platform = RuntimePlatform.LinuxPlayer;
			Application.isEditor = false;
			Application.openedURLs.Clear();
			Application.hasQuit = false;
			Screen.orientation = ScreenOrientation.Unknown;
			SceneManager.requested.Clear();
			SceneManager.pending = null;
		}
	}
}
