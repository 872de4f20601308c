/*
 * Sets up a level with the same glass spawners as the skill3 level, different white-spawner
 * numbers, and a static wall from whiteBall_formationSpawnerNo4. Init fixes the level length
 * before the base setup runs. SetSpawnFormationToLevelStart then configures the shared spawners
 * and bird count on main_script.stage. FupdateSpawnFormationDuringLevel changes them when the
 * passed pixel count hits exact values: 2, 100, 3200, 7000 and 9300.
 */
using UnityEngine;

public class Level_shootThroughStatic_skill4 : Level {


	public Level_shootThroughStatic_skill4(){
		
	}

	/* 
	 * RANDOM content start
	 */
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack){
		// Set before base.Init, so anything base.Init does with the finishing line already sees
		// 11000 rather than an earlier value.
		horizXPixelsTillFinishingLine=11000;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}
	public override void SetSpawnFormationToLevelStart(){
		base.SetSpawnFormationToLevelStart();
		// Follows the base call, so it overrides any step size the base method set.
		thisLevels_horizXPixelSteps_perFupdate = 8;
		
		main_script.stage.AdjustShootFrequency (54);
		
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven (300, 300, 0.55f, 0.4f); //slow formation
		main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3489, 10, 4 ,1678);
		main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5790, 10, 4 ,4622);
		
		
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 112  , 13, 4 , 9874);
		main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3473  , 13, 4 , 721);
		main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 973  , 14, 4 , 5377);
		
		// Wall spawner No4 starts with 2500 as its first argument. At 3200 pixels it is re-set to
		// 3000 with all other arguments unchanged, and at 7000 it is switched off.
		main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_staticWall_fixedXDistance (2500, 0, 0.13f, 3, 0.16f, 30, false);
		
		// Five birds per cage at the start, reduced to 1 when the count reaches 100.
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=5;
	}
	
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
		// Until this exact count is passed, glass No1 keeps the fixed-position formation set at
		// the start.
		if (passedHorizPixelsSinceLevelstart==2){ 
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 10, 4 ,8851);
		}
		
		if (passedHorizPixelsSinceLevelstart==100){
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=1;
		}
		
		
		if (passedHorizPixelsSinceLevelstart==3200){
			// Only the first argument changes, from 2500 to 3000. The wall runs with this setting
			// until it is switched off at 7000.
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_staticWall_fixedXDistance (3000, 0, 0.13f, 3, 0.16f, 30, false);
		}
		
		if (passedHorizPixelsSinceLevelstart==7000){
			// No4 is switched off here, 2300 pixels before the final shutdown. This is why the
			// 9300 block lists only the other six spawners.
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing ();
		}
		if (passedHorizPixelsSinceLevelstart==9300){
			// Switches off glass and white spawners 1 to 3, leaving 1700 pixels before the 11000
			// finishing line.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
		}
	}

	/*
	 * RANDOM content finished
	 */
}
