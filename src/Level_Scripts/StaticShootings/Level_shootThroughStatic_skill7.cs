/*
 * Sets up another level on the same pattern. Init fixes the 11000-pixel length before base.Init,
 * and SetSpawnFormationToLevelStart configures glass and white spawners 1 to 3 on
 * main_script.stage. FupdateSpawnFormationDuringLevel then makes only three timed changes: glass
 * No1 at 2, the bird count at 100, and a shutdown at 9300. No white spawner is re-set mid-level.
 */
using UnityEngine;

public class Level_shootThroughStatic_skill7 : Level {

	public Level_shootThroughStatic_skill7(){
		
	}

	/* 
	 * RANDOM content start
	 */
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack){
		// Set before base.Init, so the base initialisation already works with this length.
		horizXPixelsTillFinishingLine=11000;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}
	public override void SetSpawnFormationToLevelStart(){
		base.SetSpawnFormationToLevelStart();
		// Assigned after the base call, replacing any step size it set.
		thisLevels_horizXPixelSteps_perFupdate = 8;
		
		main_script.stage.AdjustShootFrequency (54);
		
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven (300, 300, 0.55f, 0.4f); //slow formation
		main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3489, 10, 4 ,1678);
		main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5790, 10, 4 ,4622);
		
		
		// All three white spawners share 18 as their second number, higher than the 9 to 14 used
		// in the other two levels. Each keeps this setting until the 9300 shutdown.
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 4452 , 18, 4 ,777);
		main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 2134 , 18, 4 ,2377);
		main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 9887 , 18, 4 ,6732);
		
		
		// Four birds per cage at the start; from a passed count of exactly 100 on, only 1.
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=4;
	}
	
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
		if (passedHorizPixelsSinceLevelstart==2){ 
			// Replaces the fixed-position glass formation from the start with the right-wall form,
			// using the same numbers as the other two levels.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 10, 4 ,8851);
		}
		
		if (passedHorizPixelsSinceLevelstart==100){
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=1;
		}

		// Tested with ==, so it fires only on a call whose count is exactly 9300.
		if (passedHorizPixelsSinceLevelstart==9300){
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			// No4 receives SetSpawnFormationTo_doNothing as well, though this class never
			// configures it. That makes seven spawners switched off here, whatever formation No4
			// held beforehand.
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
		}
	}
}
