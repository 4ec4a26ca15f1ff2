// Stands in for Unity's engine: the static services that the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Random
	{
		static readonly System.Random random = new System.Random();

		// min included, max left out.
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Time
	{
		// The frame's time and number, set by the host.
		public static float deltaTime { get; set; }
		public static int frameCount { get; set; }
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Application
	{
		// There is no store here: the address is written out.
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}

	// Kept in a file in the working folder, as Unity keeps it on the device.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";

		static Dictionary<string, int> Load() => File.Exists(file)
			? File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0) => Load().TryGetValue(key, out var value) ? value : defaultValue;

		public static void SetInt(string key, int value)
		{
			var prefs = Load();
			prefs[key] = value;
			File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value));
		}
	}
}
