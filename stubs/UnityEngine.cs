// Stand-in for the Unity engine (namespace UnityEngine), which can't run here: the objects,
// components and services that the game's scripts call, doing their work in plain C#. The frame
// loop that drives them is Engine, in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// The first component of the type on an active object, in creation order, or null.
		/// </summary>
		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Engine.objects)
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (type.IsInstanceOfType(c))
							return c;
			return null;
		}

		/// <summary>
		/// Takes a GameObject and its children out of the scene at once.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go == null)
				return;
			go.transform.SetParent(null);
			go.Remove();
		}
	}

	public class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";
		public bool activeSelf = true;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public bool CompareTag(string value)
		{
			return tag == value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
				if (c is T)
					return c as T;
			return null;
		}

		public T[] GetComponents<T>() where T : class
		{
			List<T> found = new List<T>();
			foreach (Component c in components)
				if (c is T)
					found.Add(c as T);
			return found.ToArray();
		}

		internal void Remove()
		{
			destroyed = true;
			Engine.objects.Remove(this);
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.Remove();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Runs the routine at once up to its first yield; Engine steps it after each frame's
		/// Updates.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine(this, routine);
			Engine.coroutines.Add(c);
			c.Step();
			return c;
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public sealed class Coroutine
	{
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		internal double until;
		internal int frame;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal void Step()
		{
			bool more;
			try
			{
				more = routine.MoveNext();
			}
			catch (Exception e)
			{
				Engine.LogException(e);
				more = false;
			}
			if (!more)
			{
				Engine.coroutines.Remove(this);
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			until = Time.now + (wait != null ? wait.seconds : 0);
			frame = Engine.frame;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;
		internal readonly List<Transform> children = new List<Transform>();

		/// <summary>
		/// A direct child by exact name, or null.
		/// </summary>
		public Transform FindChild(string name)
		{
			foreach (Transform child in children)
				if (child.gameObject.name == name)
					return child;
			return null;
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void SetParent(Transform value)
		{
			if (parent != null)
				parent.children.Remove(this);
			parent = value;
			if (value != null)
				value.children.Add(this);
		}

		/// <summary>
		/// Turns relative to the current rotation, in degrees.
		/// </summary>
		public void Rotate(float x, float y, float z)
		{
			rotation = rotation * Quaternion.Euler(x, y, z);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"({x}, {y}, {z})");
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }

		/// <summary>
		/// Degrees about z, then x, then y, as Unity orders them.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			const float rad = (float)Math.PI / 180;
			return From(System.Numerics.Quaternion.CreateFromYawPitchRoll(y * rad, x * rad, z * rad));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return From(new System.Numerics.Quaternion(a.x, a.y, a.z, a.w) * new System.Numerics.Quaternion(b.x, b.y, b.z, b.w));
		}

		static Quaternion From(System.Numerics.Quaternion q)
		{
			return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };
		}

		public override string ToString()
		{
			return FormattableString.Invariant($"({x:0.###}, {y:0.###}, {z:0.###}, {w:0.###})");
		}
	}

	public class Rigidbody : Component
	{
		public float drag;
		public RigidbodyConstraints constraints;
	}

	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePosition = 14,
		FreezeRotationY = 32,
		FreezeRotation = 112,
		FreezeAll = 126
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class Collision
	{
		public GameObject gameObject;

		public Collision(GameObject other)
		{
			gameObject = other;
		}
	}

	/// <summary>
	/// A blank placeholder: the game ships no sound here.
	/// </summary>
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// How many one-shot sounds this source has played.
		/// </summary>
		public int played;

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			played++;
		}
	}

	public class Canvas : Behaviour
	{
	}

	public class Animator : Behaviour
	{
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
		/// <summary>
		/// Scaled seconds since the player started; WaitForSeconds counts against it.
		/// </summary>
		internal static double now;
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		internal static KeyCode[] held = new KeyCode[0];
		internal static KeyCode[] heldBefore = new KeyCode[0];

		public static bool GetKey(KeyCode key)
		{
			return Array.IndexOf(held, key) >= 0;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return GetKey(key) && Array.IndexOf(heldBefore, key) < 0;
		}
	}

	public enum RuntimePlatform
	{
		Android = 11,
		LinuxPlayer = 13
	}

	public static class Application
	{
		/// <summary>
		/// Not Android unless a test's own call says so.
		/// </summary>
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static bool isEditor;
		public static readonly List<string> openedURLs = new List<string>();
		public static bool hasQuit;

		public static void OpenURL(string url)
		{
			openedURLs.Add(url);
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			hasQuit = true;
			Console.WriteLine("Application.Quit");
		}

		public static void LoadLevel(string name)
		{
			SceneManagement.SceneManager.LoadScene(name);
		}
	}

	public enum ScreenOrientation
	{
		Unknown = 0,
		LandscapeLeft = 3
	}

	public static class Screen
	{
		public static ScreenOrientation orientation;
	}

	/// <summary>
	/// Whole-number preferences kept in a file, one "key=value" a line, so that they outlive the
	/// program as on a device.
	/// </summary>
	public static class PlayerPrefs
	{
		public static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity3d", "PlayerPrefs.txt");

		public static int GetInt(string key)
		{
			int value;
			return Read().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> prefs = Read();
			prefs[key] = value;
			Write(prefs);
		}

		public static void DeleteAll()
		{
			Write(new Dictionary<string, int>());
		}

		static Dictionary<string, int> Read()
		{
			Dictionary<string, int> prefs = new Dictionary<string, int>();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					int eq = line.LastIndexOf('=');
					prefs[line.Substring(0, eq)] = int.Parse(line.Substring(eq + 1));
				}
			return prefs;
		}

		static void Write(Dictionary<string, int> prefs)
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pref in prefs)
				lines.Add(pref.Key + "=" + pref.Value);
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllLines(path, lines);
		}
	}

	public static class Mathf
	{
		public static int FloorToInt(float f)
		{
			return (int)Math.Floor(f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
