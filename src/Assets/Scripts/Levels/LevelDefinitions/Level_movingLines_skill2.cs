/*
 * Defines one level: Init sets its length to 8000 pixels and turns shooting off, and
 * SetSpawnFormationToLevelStart changes some stage settings after the base setup.
 * FupdateSpawnFormationDuringLevel is given the horizontal pixel count since level start and
 * reconfigures white-ball spawners when that count equals exact values. At 10 it sets six spawners
 * in pairs that start at opposite y values with opposite vertical velocities. At 3700 it sets only
 * spawners 1 and 2 again.
 */
using UnityEngine;

public class Level_movingLines_skill2 : Level 
{
	/// <summary>
	/// Scales the vertical speed of the spawned balls. With pixelworld_to_coordworld_multiplier m,
	/// the velocity is (0, 4.8m) or (0, -4.8m).
	/// </summary>
	float vReduceFactor = 4.8f;
	public Level_movingLines_skill2():base()
	{

	}
	public override void Init (int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		// Both fields are assigned before base.Init runs, so they are already set when it
		// executes.
		horizXPixelsTillFinishingLine = 8000;
		levelContainsShooting = false;
		base.Init (given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}
	public override void SetSpawnFormationToLevelStart()
	{
		// The base setup runs first, so the three assignments below override whatever it wrote to
		// those same fields.
		base.SetSpawnFormationToLevelStart ();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency (54);
		main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
	}
	public override void FupdateSpawnFormationDuringLevel (int passedHorizPixelsSinceLevelstart)
	{
		// Equality test, so this block runs only on the call whose count is exactly 10.
		if (passedHorizPixelsSinceLevelstart == 10)
		{
			// Odd-numbered spawners start at -standardRadiusOfBalls with +y velocity, and
			// even-numbered ones start at yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge with -y
			// velocity. All share the movement vector (-m, 0), and the third argument rises per
			// pair: 1.5/1.65, 2.1/2.25, 2.7/2.85.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, 1150, 1.5f, -main_script.standardRadiusOfBalls,   new Vector2(0, 1 * main_script.pixelworld_to_coordworld_multiplier*vReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, 850, 1.65f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,  new Vector2(0, -1 * main_script.pixelworld_to_coordworld_multiplier*vReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));

			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, 1150, 2.1f, -main_script.standardRadiusOfBalls,   new Vector2(0, 1 * main_script.pixelworld_to_coordworld_multiplier*vReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, 700, 2.25f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,   new Vector2(0, -1 * main_script.pixelworld_to_coordworld_multiplier*vReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));

			main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, 1150, 2.7f, -main_script.standardRadiusOfBalls,   new Vector2(0, 1 * main_script.pixelworld_to_coordworld_multiplier*vReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, 350, 2.85f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,  new Vector2(0, -1 * main_script.pixelworld_to_coordworld_multiplier*vReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
		}
		// Spawners 3 to 6 are not touched here and keep their settings from count 10. Spawner 1
		// gets the same arguments again, and spawner 2 changes its second argument from 850 to
		// 150.
		if (passedHorizPixelsSinceLevelstart == 3700)
		{
			
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, 1150, 1.5f, -main_script.standardRadiusOfBalls,   new Vector2(0, 1 * main_script.pixelworld_to_coordworld_multiplier*vReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, 150, 1.65f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,   new Vector2(0, -1 * main_script.pixelworld_to_coordworld_multiplier*vReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));

		}
	}
}
