/*
 * Builds a marker scene the way the editor would, runs each script's Start, and prints where the
 * level start markers end up. It then sends collision messages under three pedal combinations and
 * prints which dust objects are showing after each one. The scripts' fields are filled by
 * reflection from names built as "level" + n + "Start" or "End".
 */
using System;
using UnityEngine;

// Does the engine's part: builds a scene, sets the scripts' fields as the inspector would, sends their messages.
public static class Program
{
	/// <summary>
	/// With no parent, parent?.transform is null, so the local x is also the world x. Place(10,
	/// terrainNew) with terrainNew at 50 gives world x 60.
	/// </summary>
	static GameObject Place(float x, GameObject parent = null)
	{
		var item = new GameObject();
		item.transform.parent = parent?.transform;
		item.transform.localPosition = new Vector3(x, 0, 0);
		return item;
	}

	// Each end marker is a child of its section's start marker, so it moves with it.
	public static joinTerrain Scene()
	{
		var terrain = new joinTerrain { terrainOld = Place(0), terrainNew = Place(50) };
		terrain.level2End = Place(10, terrain.terrainNew);
		// A missing levelNStart field makes GetField return null and SetValue throw. The ?.
		// silently skips a missing levelNEnd field. Each End sits at 10 + n inside its Start, so
		// level3End is at 300 + 13 = 313.
		for (int n = 3; n <= 10; n++)
		{
			var start = Place(100 * n);
			typeof(joinTerrain).GetField("level" + n + "Start").SetValue(terrain, start);
			typeof(joinTerrain).GetField("level" + n + "End")?.SetValue(terrain, Place(10 + n, start));
		}
		return terrain;
	}

	/// <summary>
	/// Throws if the field does not exist or holds null, since the cast result is dereferenced.
	/// </summary>
	public static Vector3 Marker(joinTerrain terrain, string name) =>
		((GameObject)typeof(joinTerrain).GetField(name).GetValue(terrain)).transform.position;

	public static particlesscript Dust() => new particlesscript { particlesback = new GameObject(), particlefront = new GameObject() };

	static void Main()
	{
		var terrain = Scene();
		var dust = Dust();
		terrain.SendMessage("Start");
		dust.SendMessage("Start");
		new generateCoins().SendMessage("Start");
		Console.WriteLine("terrainNew " + terrain.terrainNew.transform.position);
		for (int n = 3; n <= 10; n++)
			Console.WriteLine("level" + n + "Start " + Marker(terrain, "level" + n + "Start"));
		// The pedal flags are static and are set before each contact, which is when
		// particlesscript reads them.
		foreach (var (race, brake) in new[] { (true, false), (false, true), (true, true) })
		{
			CarControl.RacePressed = race;
			CarControl.BrakePressed = brake;
			dust.SendMessage("OnCollisionEnter", new Collision());
			Show(dust, "race " + race + ", brake " + brake);
		}
		// Exit is sent with the last flags still set.
		dust.SendMessage("OnCollisionExit", new Collision());
		Show(dust, "off the ground");
	}

	static void Show(particlesscript dust, string step) =>
		Console.WriteLine(step + ": back " + dust.particlesback.activeSelf + ", front " + dust.particlefront.activeSelf);
}
