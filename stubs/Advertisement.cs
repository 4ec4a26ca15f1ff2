// Stands in for Unity Ads, an ad service: one placeholder ad, fetched in the background and ready
// from the frame after Initialize.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static string gameId;
		static int initializedFrame;

		public static void Initialize(string gameId, bool testMode)
		{
			Advertisement.gameId = gameId;
			initializedFrame = Time.frameCount;
		}

		public static bool IsReady() => gameId != null && Time.frameCount > initializedFrame;

		public static void Show() => Console.WriteLine("Unity Ads: ad shown for game " + gameId);
	}
}
