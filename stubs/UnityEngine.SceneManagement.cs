// Stand-in for Unity's scene loading (namespace UnityEngine.SceneManagement): a request is
// recorded, and the host changes scene at the end of the frame.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Every scene requested, in order.
		/// </summary>
		public static readonly List<string> requested = new List<string>();
		/// <summary>
		/// The last request of this frame, for the host to load; null when there is none.
		/// </summary>
		public static string pending;

		public static void LoadScene(string sceneName)
		{
			requested.Add(sceneName);
			pending = sceneName;
		}
	}
}
