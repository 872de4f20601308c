/*
 * Defines one moving-lines level. Init fixes the level length at 8500 before handing off to the
 * base Level. SetSpawnFormationToLevelStart configures the stage once at start.
 * FupdateSpawnFormationDuringLevel receives the horizontal distance passed so far and acts at two
 * exact distances: at 2 it switches off the glass-ball spawner armed at start, and at 10 it arms
 * nine white-ball spawners whose launch velocities are scaled by slowDownFactor.
 */
using UnityEngine;
public class Level_movingLines_skill15 : Level {
	/// <summary>
	/// Used only to scale the white-ball launch velocities below, so the 0.6 and 1 factors become
	/// 1.5984 and 2.664 times pixelworld_to_coordworld_multiplier.
	/// </summary>
	private float slowDownFactor = 2.664f; //this is per second, so if fupdate is 4 (ms), then distance the balls travel should be equal to their speeds/2/250 if the fupdate speed would be 1
	public Level_movingLines_skill15 () {
	}
	override public void Init (int given_indexOfLevelpackThisLevelIsIn,int given_indexOfLevelInsideLevelpack) {
		// Assigned before base.Init, so anything base.Init reads from the level length sees 8500.
		horizXPixelsTillFinishingLine = 8500;
		base.Init (given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack); //do this at the end! will set background and stuff, which must be done after all the other changing size stuff etc is done
	}
	override public void SetSpawnFormationToLevelStart() {
		// The base setup runs first, so the step size, shoot frequency, glass-ball spawner,
		// parking line and birds-per-cage values assigned after it are the ones this level keeps.
		base.SetSpawnFormationToLevelStart ();
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.stage.AdjustShootFrequency(54);
		// The glass-ball spawner gets its fixed position (300,300) and rates here, and the
		// distance-2 check below switches it to doNothing again.
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven (300,300, 0.55f, 0.4f);
		main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10f;
		// One bird per cage in this level, with shoot frequency 54.
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
	}
	override public void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart) {
		// Exact equality, so this runs only on a call where the distance is exactly 2, not on any
		// later value.
		if (passedHorizPixelsSinceLevelstart == 2) {
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing ();
		}

		//must be less than shoot frequency of bird so we always pass it, not like if the shoot frequency of bird is 40 it will never get a chance to shoot!
		if (passedHorizPixelsSinceLevelstart == 10) {
			//1 per cage
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1200,1750,1f, -main_script.standardRadiusOfBalls, new Vector2 (0.6f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor,main_script.pixelworld_to_coordworld_multiplier * slowDownFactor), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			// Spawners 1 to 7 share the first two values (1200,1750) and one speed. The third
			// argument rises by 0.4 from 1 to 3.4, and the sign of x alternates: odd-numbered
			// spawners get +0.6 and even-numbered spawners get -0.6. For example, 0.6 × 2.664 =
			// 1.5984, so this spawner launches at (-1.5984, 2.664) times the multiplier.
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1200,1750, 1.4f, -main_script.standardRadiusOfBalls, new Vector2 (-0.6f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor,main_script.pixelworld_to_coordworld_multiplier * slowDownFactor), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1200,1750, 1.8f, -main_script.standardRadiusOfBalls, new Vector2 (0.6f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor,main_script.pixelworld_to_coordworld_multiplier * slowDownFactor), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1200,1750, 2.2f, -main_script.standardRadiusOfBalls, new Vector2 (-0.6f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor,main_script.pixelworld_to_coordworld_multiplier * slowDownFactor), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1200,1750, 2.6f, -main_script.standardRadiusOfBalls, new Vector2 (0.6f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor,main_script.pixelworld_to_coordworld_multiplier * slowDownFactor), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			// Every spawner in this block gets the same offset, -standardRadiusOfBalls, and the
			// same final vector (-1 × multiplier, 0). Only the first three numbers and the launch
			// velocity vary.
			main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1200,1750, 3f, -main_script.standardRadiusOfBalls, new Vector2 (-0.6f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor,main_script.pixelworld_to_coordworld_multiplier * slowDownFactor), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));

			// Continues the alternation with +0.6 and the third argument 3.4.
			main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1200,1750, 3.4f, -main_script.standardRadiusOfBalls, new Vector2 (0.6f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor,main_script.pixelworld_to_coordworld_multiplier * slowDownFactor), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			// Spawners 8 and 9 use smaller first values (1000,1450) and a flatter, faster launch.
			// x = -1.5 × 2.664 × 1.2 = -4.7952 and y = 0.5 × 2.664 × 1.2 = 1.5984 times the
			// multiplier, a 3:1 ratio toward negative x.
			main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1000,1450, 3.2f, -main_script.standardRadiusOfBalls, new Vector2 (-1.5f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor*1.2f,0.5f*main_script.pixelworld_to_coordworld_multiplier * slowDownFactor*1.2f), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
			// Same velocity and first values as spawner 8; only the third argument differs, 4.4
			// instead of 3.2.
			main_script.stage.whiteBall_formationSpawnerNo9.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven (1000,1450, 4.4f, -main_script.standardRadiusOfBalls, new Vector2 (-1.5f * main_script.pixelworld_to_coordworld_multiplier * slowDownFactor*1.2f,0.5f*main_script.pixelworld_to_coordworld_multiplier * slowDownFactor*1.2f), new Vector2(-1f*main_script.pixelworld_to_coordworld_multiplier, 0));
		}
	}
}
