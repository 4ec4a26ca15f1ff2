/*
 * Drives the game's scripts with SendMessage in the engine's order and checks what they do to the
 * banners, the stored launch count, the spawned copies, the mover and the ad service. The
 * constructor captures console output and destroys each active object tagged Reklam, so every test
 * starts with none found. Ad writes the launch count first, then builds a fresh tagged ad with
 * four new banners.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Runs the scripts as Unity would. The tests share the stand-in's scene, PlayerPrefs and
// standard output, so they stay in this one class, which xunit runs one test at a time.
public class ScriptTests
{
	readonly StringWriter output = new StringWriter();

	public ScriptTests()
	{
		System.Console.SetOut(output);
		// Destroy takes the ad out of the scene list, so this loop ends once FindWithTag finds no
		// active tagged object; hidden prefabs from earlier tests are not found and so stay.
		for (GameObject ad; (ad = GameObject.FindWithTag("Reklam")) != null;)
			Object.Destroy(ad);
	}

	static oyunreklam Ad(int launches)
	{
		PlayerPrefs.SetInt("tiltPlayTimes", launches);
		var g = new GameObject("ad") { tag = "Reklam" };
		var ad = g.AddComponent<oyunreklam>();
		ad.reklam = new GameObject("banner 0");
		ad.reklam2 = new GameObject("banner 1");
		ad.reklam3 = new GameObject("banner 2");
		ad.reklamkapat = new GameObject("close");
		return ad;
	}

	[Fact]
	public void FifthLaunchShowsTheBannerNumberedReklamNoAndItsCloseButton()
	{
		// Each banner number, with the other banners first shown and first hidden.
		var seen = new HashSet<(int, bool)>();
		// Runs Start on fresh ads until each of the three banner numbers has turned up with the
		// other banners both shown and hidden, six pairs in all.
		for (int i = 0; seen.Count < 6; i++) {
			var ad = Ad(4);
			var othersShown = i % 2 == 0;
			ad.reklam2.SetActive(othersShown);
			ad.reklam3.SetActive(othersShown);
			ad.gameObject.SendMessage("Start");
			seen.Add((ad.reklamNo, othersShown));
			Assert.Equal(5, PlayerPrefs.GetInt("tiltPlayTimes"));
			// The banner at index reklamNo must be the only active one; for example, reklamNo 1
			// expects false, true, false.
			Assert.Equal(Enumerable.Range(0, 3).Select(no => no == ad.reklamNo), new[] { ad.reklam, ad.reklam2, ad.reklam3 }.Select(b => b.activeSelf));
			Assert.True(ad.reklamkapat.activeSelf);
		}
	}

	[Fact]
	public void OtherLaunchesCountAndRemoveTheAd()
	{
		Ad(5).gameObject.SendMessage("Start");
		Assert.Equal(6, PlayerPrefs.GetInt("tiltPlayTimes"));
		Assert.Null(GameObject.FindWithTag("Reklam"));
	}

	[Fact]
	public void TapsCloseTheBannerAndOpenItsGamesStorePage()
	{
		var ad = Ad(4);
		ad.gameObject.SendMessage("Start");
		ad.gameObject.SendMessage("ReklamKapat");
		Assert.DoesNotContain(new[] { ad.reklam, ad.reklam2, ad.reklam3, ad.reklamkapat }, b => b.activeSelf);
		foreach (var (no, game) in new[] { (0, "trafficsniper"), (1, "mafiagangswar"), (2, "helicoptersniperattack") }) {
			output.GetStringBuilder().Clear();
			ad.reklamNo = no;
			ad.gameObject.SendMessage("ReklamGonder");
			Assert.Contains("market://details?id=com.example." + game, output.ToString());
		}
	}

	[Fact]
	public void ReklamkontrolSpawnsItsPrefabOnlyWhenNoAdIsThere()
	{
		// The prefab is hidden, so only the spawned copy is found, and it must sit at the spot's
		// position.
		var prefab = Ad(0).gameObject;
		prefab.SetActive(false);
		var first = new GameObject("spot");
		first.transform.position = new Vector3(1, 2, 3);
		first.AddComponent<reklamkontrol>().prefab = prefab;
		first.SendMessage("Awake");
		var copy = GameObject.FindWithTag("Reklam");
		Assert.Equal(new Vector3(1, 2, 3), copy.transform.position);
		var second = new GameObject("spot 2");
		second.AddComponent<reklamkontrol>().prefab = prefab;
		second.SendMessage("Awake");
		// Had the second spot also spawned a copy, another tagged copy would still be found after
		// this one is destroyed.
		Object.Destroy(copy);
		Assert.Null(GameObject.FindWithTag("Reklam"));
	}

	[Fact]
	public void RandomtransStepsTowardItsWaypointFacingItThenPicksAgain()
	{
		var mover = new GameObject("mover").AddComponent<randomtrans>();
		var waypoint = new GameObject("waypoint");
		waypoint.transform.position = new Vector3(3, 0, 0);
		mover.target = new[] { waypoint.transform };
		mover.speed = 4f;
		// Speed 4 over 0.5 seconds allows 2 units a step, so the first step from the origin stops
		// at (2, 0, 0) and the second lands exactly on (3, 0, 0).
		Time.deltaTime = 0.5f;
		mover.gameObject.SendMessage("Update");
		Assert.Equal(new Vector3(2, 0, 0), mover.transform.position);
		Assert.Equal(new Vector3(1, 0, 0), mover.transform.forward);
		mover.gameObject.SendMessage("Update");
		Assert.Equal(new Vector3(3, 0, 0), mover.transform.position);
		var next = new GameObject("next waypoint");
		next.transform.position = new Vector3(3, 0, 4);
		mover.target = new[] { next.transform };
		// With the mover standing on its old waypoint, the new list makes this Update go 2 units
		// toward (3, 0, 4).
		mover.gameObject.SendMessage("Update");
		Assert.Equal(new Vector3(3, 0, 2), mover.transform.position);
	}

	[Fact]
	public void UnityreklamShowsOneAdForItsGameIdOnceUnityAdsIsReady()
	{
		var ads = new GameObject("ads");
		ads.AddComponent<unityreklam>();
		ads.SendMessage("Awake");
		ads.SendMessage("Start");
		// Nothing is printed during Awake and Start; after two more frames exactly one line must
		// appear, so the ad is shown only once.
		Assert.Equal("", output.ToString());
		for (int frames = 0; frames < 2; frames++) {
			Time.frameCount++;
			ads.SendMessage("Update");
		}
		Assert.Equal("Unity Ads: ad shown for game YOUR_UNITY_ADS_GAME_ID\n", output.ToString());
	}
}
