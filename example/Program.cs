// The start: plays Unity's part for one launch of the game's scene, on the stand-in in stubs/.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// The scene, laid out as a designer would in Unity's inspector.
var banners = new[] { new GameObject("banner 0"), new GameObject("banner 1"), new GameObject("banner 2"), new GameObject("close button") };
// FindWithTag finds only active objects, so the prefab is hidden below and only its active copies
// are found.
var prefab = new GameObject("ad") { tag = "Reklam" };
var ad = prefab.AddComponent<oyunreklam>();
(ad.reklam, ad.reklam2, ad.reklam3, ad.reklamkapat) = (banners[0], banners[1], banners[2], banners[3]);
prefab.SetActive(false);
var scene = new List<GameObject>();
// Both spots share the prefab; per the tests, a spot spawns a copy only while no tagged ad is
// found.
for (int i = 0; i < 2; i++) {
	scene.Add(new GameObject("ad spot " + i));
	scene[i].AddComponent<reklamkontrol>().prefab = prefab;
}
scene.Add(new GameObject("unity ads"));
scene[2].AddComponent<unityreklam>();
scene.Add(new GameObject("mover"));
var mover = scene[3].AddComponent<randomtrans>();
mover.speed = 2f;
mover.target = new[] { new Vector3(0, 0, 4), new Vector3(3, 0, 0), new Vector3(-3, 0, -2) }.Select(position => {
	var waypoint = new GameObject("waypoint");
	waypoint.transform.position = position;
	return waypoint.transform;
}).ToArray();

// All Awakes run before any Start. The copy spawned during Awake is missing from this list, so it
// is added, and its cloned script still points at these banners.
foreach (var g in scene)
	g.SendMessage("Awake");
var spawned = GameObject.FindWithTag("Reklam");
scene.Add(spawned);
foreach (var g in scene.ToList())
	g.SendMessage("Start");
Console.WriteLine("launch " + PlayerPrefs.GetInt("tiltPlayTimes"));

string Shown() => string.Join(", ", banners.Where(b => b.activeSelf).Select(b => b.name).DefaultIfEmpty("nothing"));
// Per the tests, Start at a stored count of 5 leaves no ad found, while 4 shows a banner; a
// missing ad is dropped from the Update loop.
if (GameObject.FindWithTag("Reklam") == null) {
	scene.Remove(spawned);
} else {
	Console.WriteLine("shown: " + Shown());
	spawned.SendMessage("ReklamGonder");
	Console.WriteLine("tapped the banner; shown: " + Shown());
	spawned.SendMessage("ReklamKapat");
	Console.WriteLine("tapped the close button; shown: " + Shown());
}

Time.deltaTime = 0.1f;
// Speed 2 times 0.1 seconds gives 0.2 units a frame, so walking 4 units takes 20 frames.
for (int frame = 1; frame <= 100; frame++) {
	Time.frameCount = frame;
	foreach (var g in scene)
		g.SendMessage("Update");
	if (!mover.isMoving)
		Console.WriteLine($"frame {frame}: the mover reached {mover.transform.position}, facing {mover.transform.forward}");
}
