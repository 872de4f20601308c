/*
 * Sets up one level's spawning in two steps: first the opening setup, then changes at fixed
 * distances. SetSpawnFormationToLevelStart sets the level length and step size, the shoot
 * frequency, the per-cage bird count, and an opening formation for each of the six glass-ball and
 * white-ball spawners on main_script.stage. FupdateSpawnFormationDuringLevel receives the
 * horizontal pixels passed and reconfigures those shared spawners at fixed distances. Because
 * spawners and bird count live on the stage, each setting stays in effect until a later call
 * replaces it.
 */
using UnityEngine;

public class Level_shootThroughStatic_skill3 : Level {

	public Level_shootThroughStatic_skill3(){
		
	}

	/* 
	 * RANDOM content start
	 */
	public override void SetSpawnFormationToLevelStart(){
		base.SetSpawnFormationToLevelStart();
		// Assigned after the base call, so it replaces any value the base method set. With the
		// finishing line at 11000, the 9300 shutdown below leaves the last 1700 pixels with every
		// spawner set to SetSpawnFormationTo_doNothing.
		horizXPixelsTillFinishingLine=11000;
		// Also follows the base call, so this value overrides whatever the base method assigned.
		thisLevels_horizXPixelSteps_perFupdate = 8;
		
		main_script.stage.AdjustShootFrequency (54);
		
		// This fixed-position formation is in effect only for glass spawner No1 and only until the
		// passed count reaches 2. At that point it is swapped for the right-wall form already used
		// by No2 and No3.
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven (300, 300, 0.55f, 0.4f); //slow formation
		main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3489, 10, 4 ,1678);
		main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5790, 10, 4 ,4622);
		
	
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3827 , 9, 4 ,9412);
		main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5487 , 12, 4 ,2377);
		main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 889 , 12, 4 ,7733);	
		
		// Eight birds per cage at the start; this drops to 1 once the passed count reaches exactly
		// 500.
		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=8;	
	}
	
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
		// Each block tests with ==, so it runs only on a call whose passed count equals that value
		// exactly. A value that falls between two successive calls never triggers its block.
		if (passedHorizPixelsSinceLevelstart==2){ 
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 10, 4 ,8851);
		}
		
		if (passedHorizPixelsSinceLevelstart==500){
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=1;
		}
		
		if (passedHorizPixelsSinceLevelstart==5000){
			// Reapplies the three white spawners with their start arguments except the second
			// number, which becomes 9 for all. No1 stays at 9, while No2 and No3 drop from 12 to
			// 9.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3827 , 9, 4 ,9412);
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5487 , 9, 4 ,2377);
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate (-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 889 , 9, 4 ,7733);	
			
		}
		
		if (passedHorizPixelsSinceLevelstart==9300){
			// Switches off all six spawners configured in this level, 1700 pixels before the
			// 11000-pixel finishing line.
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
