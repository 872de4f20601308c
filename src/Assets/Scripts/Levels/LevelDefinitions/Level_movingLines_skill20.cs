/*
 * Defines a level that is 10000 pixels long. At start it sets the pixel step size, shoot frequency
 * and parking line, sets four birds per cage, and configures a glass-ball spawner.
 * FupdateSpawnFormationDuringLevel switches the glass-ball spawner off at pixel count 2. At count
 * 10 it configures ten white-ball spawners whose arguments are identical except the third, which
 * climbs in steps of 0.4. Each trigger tests the count for exact equality, so each block runs only
 * on the call whose count matches.
 */
using UnityEngine;

public class Level_movingLines_skill20 : Level 
{
	/// <summary>
	/// Scales both velocity components of the white balls. With multiplier m, the velocity is
	/// (-1.5·3.2m, 0.5·3.2m) = (-4.8m, 1.6m).
	/// </summary>
	float speedReduceFactor = 3.2f;
	public Level_movingLines_skill20():base()
	{

	}
	public override void Init (int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		// Assigned before base.Init runs, so the value is already set when it executes. This Init
		// does not assign levelContainsShooting.
		horizXPixelsTillFinishingLine = 10000;
		base.Init (given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}
	public override void SetSpawnFormationToLevelStart()
	{
		// The base setup runs first, so the assignments below take precedence for those fields.
		base.SetSpawnFormationToLevelStart ();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency (54);
		// The glass-ball spawner is configured here and switched to SetSpawnFormationTo_doNothing
		// at count 2. It is therefore active only for the earliest calls of the level.
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
		main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 4;
	}
	public override void FupdateSpawnFormationDuringLevel (int passedHorizPixelsSinceLevelstart)
	{
		// Runs only on the call whose count is exactly 2.
		if (passedHorizPixelsSinceLevelstart == 2)
		{
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart == 10)
		{
			// All ten spawners share 1100, 320, the start y -standardRadiusOfBalls, the velocity
			// above and the movement vector (-m, 0). Only the third argument differs: spawner n
			// gets 1.6 + 0.4n, so spawner 1 gets 2.0, spawner 4 gets 3.2 and spawner 10 gets 5.6.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 2, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 2.4f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 2.8f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 3.2f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 3.6f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 4f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 4.4f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 4.8f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo9.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 5.2f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
			// Last of the ten spawners. This class changes none of them at any later count.
			main_script.stage.whiteBall_formationSpawnerNo10.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, 320, 5.6f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
		}
	}
}
