/*
 * Defines cave levels with shooting switched off, each a Level subclass overriding the same three
 * hooks. Init sets the finish-line distance and clears levelContainsShooting before handing over
 * to base.Init. SetSpawnFormationToLevelStart calls its base version first, then sets an advance
 * of 8 per update, a shoot frequency of 54 and the opening formation of the white-ball spawners.
 * FupdateSpawnFormationDuringLevel receives the horizontal distance passed so far and, at fixed
 * distances, swaps a spawner between a static-wall formation and doNothing. Each swap stays in
 * force until the next one, so the schedule is a list of switch points rather than per-update
 * work.
 */
using UnityEngine;

/// <summary>
/// Drives two white-ball spawners in step, resetting both every 300 of distance. Both get the same
/// yOffset each time, so their third arguments move together while the difference between them
/// changes only through the corridorYWidener term.
/// </summary>
public class Level_nonShoot_caves_skill4 : Level
{
	/// <summary>
	/// Read by the 2400 step. No value is given in the shown code, so it holds the float default 0.
	/// That step's third arguments then come out as 0.5 and 0.28 plus 1.4 times corridorYWidener.
	/// </summary>
	private float yOffset8;

	/// <summary>
	/// Scaled by a different factor in each step. It is never assigned in the shown code, so it
	/// stays 0. With that, every later second-spawner value reduces to 0.22 + offset + 0.06.
	/// </summary>
	private float corridorYWidener;

	/// <summary>
	/// yOffset1 to yOffset7 are applied in order at 300, 600, …, 2100. The sequence -0.1, -0.165,
	/// -0.1, -0.035, -0.1, -0.165, -0.1 falls by 0.065 and returns, rises by 0.065 and returns,
	/// then falls again.
	/// </summary>
	private float yOffset1 = -0.1f;

	private float yOffset2 = -0.165f;

	private float yOffset3 = -0.1f;

	private float yOffset4 = -0.035f;

	private float yOffset5 = -0.1f;

	private float yOffset6 = -0.165f;

	private float yOffset7 = -0.1f;

	/// <summary>
	/// Both fields are assigned before base.Init is called, so they are already in place while it
	/// runs; 5000 is the finish distance for this level.
	/// </summary>
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		horizXPixelsTillFinishingLine = 5000;
		levelContainsShooting = false;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}

	public override void SetSpawnFormationToLevelStart()
	{
		// The base runs first, so the lines after it have the last word on the fields and spawners
		// they set.
		base.SetSpawnFormationToLevelStart();
		// Distance advanced per update. The update method compares the passed distance with exact
		// values, so a trigger fires only on an update whose count equals it, not one that passes
		// it.
		thisLevels_horizXPixelSteps_perFupdate = 8;
		// The same shoot frequency, 54, is set in every level of both files.
		main_script.stage.AdjustShootFrequency(54);
		// Opening formation: the first spawner gets 0.5 and the second 0.22 minus
		// corridorYWidener, a difference of 0.28 plus the widener. Later steps add 0.06 to the
		// second spawner, so the difference becomes 0.22 minus a multiple of the widener.
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f, 1, 0.14f, 0, false);
		main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f - corridorYWidener, 1, 0.14f, 0, false);
	}

	/// <summary>
	/// Each block fires once, when the passed distance equals its value. The first spawner gets 0.5
	/// + offset and the second 0.28 + offset + c·corridorYWidener, so their difference is always
	/// 0.22 − c·w. Here c steps by 0.3, from -0.7 at 300 to 1.4 at 2400. Example at 600: 0.5 −
	/// 0.165 = 0.335 and 0.22 − 0.165 − 0.4w + 0.06 = 0.115 − 0.4w, a difference of 0.22 + 0.4w.
	/// </summary>
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 300)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f + yOffset1, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f + yOffset1 - 0.7f * corridorYWidener + 0.06f, 1, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f + yOffset2, 1, 0.14f, 0, false);
			// At 600, and again at 1800, the second spawner gets 2 and -0.14 as fourth and fifth
			// arguments instead of 1 and 0.14.
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f + yOffset2 - 0.4f * corridorYWidener + 0.06f, 2, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f + yOffset3, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f + yOffset3 - 0.1f * corridorYWidener + 0.06f, 1, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1200)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f + yOffset4, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f + yOffset4 + 0.2f * corridorYWidener + 0.06f, 1, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f + yOffset5, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f + yOffset5 + 0.5f * corridorYWidener + 0.06f, 1, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f + yOffset6, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f + yOffset6 + 0.8f * corridorYWidener + 0.06f, 2, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 2100)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f + yOffset7, 1, 0.14f, 0, false);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f + yOffset7 + 1.1f * corridorYWidener + 0.06f, 1, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 2400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f + yOffset8, 1, 0.14f, 0, false);
			// Uses yOffset8 and the largest factor, 1.4. With both fields at 0 this gives 0.5 and
			// 0.28.
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.22f + yOffset8 + 1.4f * corridorYWidener + 0.06f, 1, 0.14f, 0, false);
		}
		// 2600 comes 200 after the previous step instead of 300. Both spawners go idle here, and
		// nothing more is set before the 5000 finish line.
		if (passedHorizPixelsSinceLevelstart == 2600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
		}
	}
}
/// <summary>
/// Alternates one spawner between two static-wall formations: one with third argument 0.5 and fifth
/// -0.14, the other with 0.08 and 0.14. Each is on for 100 of distance and then idle for 600, so a
/// new one starts every 700.
/// </summary>
public class Level_nonShoot_caves_skill5 : Level
{
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		// 6000 leaves 2400 of idle distance after the last formation is switched off at 3600.
		horizXPixelsTillFinishingLine = 6000;
		levelContainsShooting = false;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}

	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		// Opens with the 0.5 formation, which the first update block turns off at 100.
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f, 2, -0.14f, 0, false);
	}

	/// <summary>
	/// The checks are independent ifs on distinct exact values, so at most one matches per call and
	/// their order does not matter. The sequence is on at 700, 1400, 2100, 2800, 3500, each
	/// followed by off 100 later.
	/// </summary>
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 100)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 700)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.08f, 2, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 1400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f, 2, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 2100)
		{
			// The only step in this level whose fourth argument is 3 rather than 2.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.08f, 3, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 2200)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 2800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f, 2, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 2900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 3500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.08f, 2, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 3600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
	}
}
/// <summary>
/// Same alternation as skill5, but with fourth argument 3 throughout and a period of 900 (100 on,
/// 800 idle). Formations start at 0, 900, 1800, 2700, 3600 and 4500, and the last stops at 4600.
/// </summary>
public class Level_nonShoot_caves_skill6 : Level
{
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		// 7250 leaves 2650 of idle distance after the final stop at 4600.
		horizXPixelsTillFinishingLine = 7250;
		levelContainsShooting = false;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}

	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f, 3, -0.14f, 0, false);
	}

	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 100)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.08f, 3, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1000)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 1800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f, 3, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 2700)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.08f, 3, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 2800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 3600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.5f, 3, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 3700)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 4500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.08f, 3, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 4600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
	}
}
/// <summary>
/// Same 900 schedule as skill6, but with fourth argument 4 and third arguments 0.59000003 and
/// -0.010000005. These lie about 0.09 beyond the 0.5 and 0.08 pair on each side.
/// </summary>
public class Level_nonShoot_caves_skill7 : Level
{
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		horizXPixelsTillFinishingLine = 7250;
		levelContainsShooting = false;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}

	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		// Opens with the 0.59000003 formation; the first update block stops it at 100.
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.59000003f, 4, -0.14f, 0, false);
	}

	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 100)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, -0.010000005f, 4, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1000)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 1800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.59000003f, 4, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 2700)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, -0.010000005f, 4, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 2800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 3600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.59000003f, 4, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 3700)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 4500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, -0.010000005f, 4, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 4600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
	}
}
/// <summary>
/// Alternates 0.535 with fifth argument -0.14 and 0.044999998 with 0.14, all with fourth argument
/// 4. Each runs for 100 and is followed by 1500 idle, giving starts at 0, 1600, 3200, 4800 and
/// 6400.
/// </summary>
public class Level_nonShoot_caves_skill8 : Level
{
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		// 9500 leaves 3000 of idle distance after the last stop at 6500.
		horizXPixelsTillFinishingLine = 9500;
		levelContainsShooting = false;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}

	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.535f, 4, -0.14f, 0, false);
	}

	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 100)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 1600)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.044999998f, 4, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1700)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 3200)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.535f, 4, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 3300)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 4800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.044999998f, 4, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 4900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 6400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.535f, 4, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 6500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
	}
}
/// <summary>
/// Same formations and arguments as skill8, but with a 950 period. Starts are at 0, 950, 1900,
/// 2850, 3800 and 4750, each stopped 100 later; the finish line is at 7450.
/// </summary>
public class Level_nonShoot_caves_skill9 : Level
{
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		horizXPixelsTillFinishingLine = 7450;
		levelContainsShooting = false;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}

	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.535f, 4, -0.14f, 0, false);
	}

	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart == 100)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 950)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.044999998f, 4, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 1050)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 1900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.535f, 4, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 2000)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 2850)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.044999998f, 4, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 2950)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 3800)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.535f, 4, -0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 3900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 4750)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 250, 0.044999998f, 4, 0.14f, 0, false);
		}
		if (passedHorizPixelsSinceLevelstart == 4850)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
	}
}
