// Stand-in for the Unity Ads network (namespace UnityEngine.Advertisements), which can't be
// reached here: no ad is ready unless a test's own call sets ready, a show is counted, and a
// show with options hands its callback the result that the test set.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool ready;
		public static ShowResult result = ShowResult.Finished;
		public static int shows;

		public static void Initialize(string gameId)
		{
		}

		public static bool IsReady()
		{
			return ready;
		}

		public static bool isReady(string zoneId)
		{
			return ready;
		}

		public static void Show()
		{
			if (ready)
				shows++;
		}

		public static void Show(string zoneId, ShowOptions options)
		{
			if (!ready)
				return;
			shows++;
			options.resultCallback(result);
		}
	}
}
