/*
 * Sets up a shooting-free level with a finishing line at 9700 horizontal pixels. At level start it
 * fixes the scroll step, shoot frequency and a parking line at x = 10. At pixel 10 it points nine
 * white-ball spawners at one shared spawn position and velocity. The spawners differ only in one
 * float that rises evenly from 1 to 4.36. Nothing further changes after that point, so the
 * spawners keep the settings given at pixel 10.
 */
using UnityEngine;

// Info about some of the methods that are inherited from "Level": see /Documentation/LevelStructure.doxy.

public class Level_movingLines_skill9 : Level 
{
	/// <summary>
	/// Both level fields are assigned before base.Init runs, so they already hold these values when
	/// the base initialisation executes.
	/// </summary>
	public override void Init(int given_indexOfLevelpackThisLevelIsIn,int given_indexOfLevelInsideLevelpack)
	{
		horizXPixelsTillFinishingLine=9700;
		levelContainsShooting=false;

		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}


	/// <summary>
	/// The base reset runs first, so the three values set below override whatever it assigned
	/// rather than being overwritten by it.
	/// </summary>
	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();

		// The level advances by 8 horizontal pixels per fixed update.
		thisLevels_horizXPixelSteps_perFupdate=8;
		main_script.stage.AdjustShootFrequency(54);
		// Flying objects whose x exceeds 10 become inactive.
		main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking=10f;
	}


	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		// The test is an exact equality, so this block runs only in an update whose passed-pixel
		// count is exactly 10.
		if(passedHorizPixelsSinceLevelstart==10)
		{
			// All nine calls pass the same 600, 0 and -standardRadiusOfBalls, the same position
			// (5.6, 8) and the same velocity (-1, 0), each scaled by
			// pixelworld_to_coordworld_multiplier; only the third argument differs.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,1f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));
			// The third argument grows by 0.42 per spawner: spawner k gets 1 + 0.42·(k−1), so
			// spawner 2 gets 1.42.
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,1.42f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,1.84f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,2.26f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));
			main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,2.68f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));
			main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,3.1f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));
			main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,3.52f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));
			main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,3.94f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));
			// The last step of the sequence: 1 + 0.42·8 = 4.36.
			main_script.stage.whiteBall_formationSpawnerNo9.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600,0,4.36f, -main_script.standardRadiusOfBalls,
														new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier,8f * main_script.pixelworld_to_coordworld_multiplier),
														new Vector2(-1f * main_script.pixelworld_to_coordworld_multiplier, 0f));

		}

	}
}
