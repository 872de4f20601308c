/*
 * Defines another moving-lines level with the same flow as skill15. Init sets an 8000-pixel length
 * before base.Init, and SetSpawnFormationToLevelStart configures the stage with four birds per
 * cage. FupdateSpawnFormationDuringLevel, given the distance passed, switches off the glass-ball
 * spawner at 2 and arms ten white-ball spawners at 10. All ten share one unscaled launch velocity
 * and the same first two values, and differ only in their third argument.
 */
using UnityEngine;
public class Level_movingLines_skill16 : Level {
	public Level_movingLines_skill16 () {
	}
	override public void Init (int given_indexOfLevelpackThisLevelIsIn,int given_indexOfLevelInsideLevelpack) {
		// Assigned before base.Init, so anything base.Init reads from the level length sees 8000.
		horizXPixelsTillFinishingLine = 8000;
		base.Init (given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack); //do this at the end! will set background and stuff, which must be done after all the other changing size stuff etc is done
	}
	override public void SetSpawnFormationToLevelStart() {
		// The base setup runs first, so the values assigned below are the ones this level keeps.
		base.SetSpawnFormationToLevelStart ();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven (300,300, 0.55f, 0.4f);
		main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10f;
		// Four birds per cage, against one in skill15, with the same shoot frequency 54.
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 4;
	}
	override public void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart) {
		// Exact equality, so the glass-ball spawner is switched off only on a call where the
		// distance is exactly 2.
		if (passedHorizPixelsSinceLevelstart == 2) {
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing ();
		}

		//must be less than shoot frequency of bird so we always pass it, not like if the shoot frequency of bird is 40 it will never get a chance to shoot!
		if (passedHorizPixelsSinceLevelstart == 10) {
			// The velocity is (-12, 4) × pixelworld_to_coordworld_multiplier with no slow-down
			// factor. It keeps the 3:1 direction of skill15's spawners 8 and 9 but is about 2.5
			// times as fast (12 / 4.7952 ≈ 2.5). Every spawner here starts from the same first
			// values (350,320).
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320,1f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier ,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 1.4f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 1.8f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier ,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 2.2f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 2.6f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier ,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 3f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier ,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));

			main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 3.4f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier ,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			// The third argument keeps stepping by 0.4 past 3.4, giving 3.8 here, then 4.2 and
			// 4.6.
			main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 3.8f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier ,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo9.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 4.2f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			// Each spawner is configured by its own call with identical offset, velocity and final
			// vector, so editing one line changes only that spawner.
			main_script.stage.whiteBall_formationSpawnerNo10.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (350,320, 4.6f, -main_script.standardRadiusOfBalls, new Vector2 (-12f * main_script.pixelworld_to_coordworld_multiplier ,4f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
		}
	}
}
