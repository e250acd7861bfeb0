// The host's part: a console program in place of the Unity player. It loads "MainMenu", builds
// the game's two scenes in code (Scenes.cs), runs frames on the engine stand-in, and reads
// commands, one a line, for what a player and the physics would do.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
	public const float frameLength = 1 / 30f;

	public static void Main()
	{
		Load("MainMenu");
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null)
			Command(line);
	}

	/// <summary>
	/// Builds the scene in place of the current one, where this host has it.
	/// </summary>
	public static bool Load(string scene)
	{
		Action build = scene == "MainMenu" ? Scenes.MainMenu : scene == "MainScene" ? Scenes.MainScene : null;
		if (build == null)
		{
			Console.WriteLine("scene " + scene + " requested: this host has no such scene");
			return false;
		}
		Engine.Clear();
		build();
		Console.WriteLine("scene " + scene + " loaded");
		return true;
	}

	public static void Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string verb = words.Length > 0 ? words[0] : "";
		double seconds;
		KeyCode key;
		if (verb == "scene" && words.Length == 2)
			Load(words[1]);
		else if (verb == "wait" && words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
			for (long i = (long)Math.Round(seconds / frameLength); i > 0; i--)
				Frame();
		else if (verb == "click" && words.Length == 2)
			Click(words[1]);
		else if (verb == "key" && words.Length == 2 && Enum.TryParse(words[1], out key))
			Frame(key);
		else if ((verb == "enter" || verb == "exit" || verb == "hit") && words.Length == 3)
			Touch(verb, words[1], words[2]);
		else if (verb == "show" && words.Length == 2)
			Show(words[1]);
		else if (verb != "")
			Console.WriteLine("commands: scene NAME, wait SECONDS, click METHOD, key NAME, enter OBJECT TAG, exit OBJECT TAG, hit OBJECT TAG, show OBJECT");
		LoadRequested();
	}

	static void Frame(params KeyCode[] keys)
	{
		Engine.Frame(frameLength, keys);
		LoadRequested();
	}

	/// <summary>
	/// The scene change that the code asked for in this frame, at its end.
	/// </summary>
	static void LoadRequested()
	{
		string scene = SceneManager.pending;
		SceneManager.pending = null;
		if (scene != null)
			Load(scene);
	}

	/// <summary>
	/// A button press: the public method of that name on the first behaviour in the scene that has
	/// it.
	/// </summary>
	static void Click(string method)
	{
		foreach (GameObject go in Engine.objects.ToArray())
			foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
				if (go.activeInHierarchy && b.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes) != null)
				{
					Engine.Send(b, method);
					return;
				}
		Console.WriteLine("no behaviour in this scene has " + method);
	}

	/// <summary>
	/// The object's collider meets the first active, enabled collider tagged tag: it enters or
	/// leaves that trigger, or hits it.
	/// </summary>
	static void Touch(string verb, string name, string tag)
	{
		GameObject go = Find(name);
		Collider other = null;
		foreach (GameObject candidate in Engine.objects)
		{
			Collider c = candidate.GetComponent<Collider>();
			if (other == null && candidate != go && candidate.activeInHierarchy && candidate.CompareTag(tag) && c != null && c.enabled)
				other = c;
		}
		if (go == null || !go.activeInHierarchy || other == null)
		{
			Console.WriteLine(name + " meets nothing tagged " + tag);
			return;
		}
		if (verb == "enter")
		{
			Engine.Send(go, "OnTriggerEnter", other);
			Engine.Send(go, "OnTriggerStay", other);
		}
		else if (verb == "exit")
			Engine.Send(go, "OnTriggerExit", other);
		else
			Engine.Send(go, "OnCollisionEnter", new Collision(other.gameObject));
	}

	/// <summary>
	/// An object by name, an active one first, or by a path of child names such as
	/// "Canvasas/Pause"; null where there is none.
	/// </summary>
	public static GameObject Find(string path)
	{
		string[] names = path.Split('/');
		GameObject found = null;
		foreach (GameObject go in Engine.objects)
			if (go.name == names[0] && (found == null || !found.activeInHierarchy && go.activeInHierarchy))
				found = go;
		for (int i = 1; found != null && i < names.Length; i++)
		{
			Transform child = found.transform.FindChild(names[i]);
			found = child == null ? null : child.gameObject;
		}
		return found;
	}

	static void Show(string name)
	{
		GameObject go = Find(name);
		if (go == null)
		{
			Console.WriteLine("no object " + name);
			return;
		}
		Console.WriteLine(name + (go.activeInHierarchy ? ": active" : go.activeSelf ? ": under an inactive parent" : ": inactive"));
		foreach (Component c in go.GetComponents<Component>())
		{
			List<string> values = new List<string>();
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.Name != "gameObject")
					values.Add(f.Name + "=" + Describe(f.GetValue(c)));
			foreach (PropertyInfo p in c.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				values.Add(p.Name + "=" + Describe(p.GetValue(c)));
			Console.WriteLine("  " + c.GetType().Name + ": " + string.Join(", ", values));
		}
	}

	static string Describe(object value)
	{
		if (value == null)
			return "null";
		if (value is GameObject)
			return ((GameObject)value).name;
		if (value is Component)
			return ((Component)value).gameObject.name;
		if (value is Array)
			return value.GetType().GetElementType().Name + "[" + ((Array)value).Length + "]";
		return Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}
