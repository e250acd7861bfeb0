using UnityEngine;

/// <summary>
/// Saved level progress, on the game manager's object. GameManager passes the level just finished;
/// the next "MainScene" opens the level saved here.
/// </summary>
public class CLProgress : MonoBehaviour {

	public int lastLevel = 9;

	/// <summary>
	/// Saves the level that follows the finished one under key, never past the last level.
	/// </summary>
	public void updateLevel(string key, int level)
	{
		int next = level + 1;
		if (next > lastLevel)
			next = lastLevel;
		PlayerPrefs.SetInt(key, next);
	}
}
