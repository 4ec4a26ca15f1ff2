// Stands in for Unity Ads, an ad service: one placeholder ad that needs no download.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static string gameId;

		public static void Initialize(string gameId, bool testMode)
		{
			Advertisement.gameId = gameId;
		}

		public static bool IsReady() => gameId != null;

		public static void Show() => Console.WriteLine("Unity Ads: ad shown for game " + gameId);
	}
}
