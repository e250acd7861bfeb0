// Stand-in for Unity's UI (namespace UnityEngine.UI): the Text and Image that the game's HUD
// writes to.
using System;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}

	public class Image : Behaviour
	{
		float fill = 1;

		/// <summary>
		/// Stays within 0 to 1, as in Unity.
		/// </summary>
		public float fillAmount
		{
			get { return fill; }
			set { fill = Math.Clamp(value, 0, 1); }
		}
	}
}
