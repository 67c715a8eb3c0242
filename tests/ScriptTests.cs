/*
 * Checks three things. Start chains the sections end to end. A null marker stops Start partway.
 * Contact shows the dust that the pedal flags select, and losing contact hides both.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void StartLinesTheSectionsUpEndToEnd()
	{
		var terrain = Program.Scene();
		terrain.SendMessage("Start");
		Assert.Equal(terrain.terrainOld.transform.position, terrain.terrainNew.transform.position);
		for (int n = 3; n <= 10; n++)
			Assert.Equal(Program.Marker(terrain, "level" + (n - 1) + "End"), Program.Marker(terrain, "level" + n + "Start"));
	}

	[Fact]
	public void UnassignedMarkerMakesStartThrowAndLeavesLaterSections()
	{
		var terrain = Program.Scene();
		// With level5End null, Start throws while placing section 6. level6Start keeps its 600
		// because it has not been moved yet.
		terrain.level5End = null;
		var before = terrain.level6Start.transform.position;
		Assert.Throws<NullReferenceException>(() => terrain.SendMessage("Start"));
		Assert.Equal(before, terrain.level6Start.transform.position);
	}

	[Theory]
	[InlineData(true, false, true, false)]
	[InlineData(false, true, false, true)]
	[InlineData(true, true, false, true)]
	[InlineData(false, false, false, false)]
	public void ContactShowsTheDustThatThePedalsSay(bool race, bool brake, bool back, bool front)
	{
		var dust = Program.Dust();
		(bool, bool) Shown() => (dust.particlesback.activeSelf, dust.particlefront.activeSelf);
		dust.SendMessage("Start");
		Assert.Equal((false, false), Shown());
		// Turning both back on means the contact must set each one explicitly.
		dust.particlesback.SetActive(true);
		dust.particlefront.SetActive(true);
		CarControl.RacePressed = race;
		CarControl.BrakePressed = brake;
		dust.SendMessage("OnCollisionEnter", new Collision());
		// The flags are static and shared between tests, so they are cleared before the assertion.
		// This also shows the result was fixed at contact.
		CarControl.RacePressed = CarControl.BrakePressed = false;
		Assert.Equal((back, front), Shown());
		dust.SendMessage("OnCollisionExit", new Collision());
		Assert.Equal((false, false), Shown());
	}
}
