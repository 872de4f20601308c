/*
 * Sets up one level by overriding three hooks of Level: Init fixes the finishing-line distance,
 * SetSpawnFormationToLevelStart configures the glass and white ball spawners and the cage size on
 * main_script.stage, and FupdateSpawnFormationDuringLevel switches those spawners on or off at set
 * horizontal distances. All settings go through the shared main_script and its stage, so the base
 * versions must run first and the per-update hook relies on the start setup having configured the
 * spawners.
 */
using UnityEngine;

public class Level_shootThroughStatic_skill1 : Level {
//Normal difficulty
	
	public Level_shootThroughStatic_skill1() 
	{
	}
	
	
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
		// Assigned before base.Init is called, so the base call sees 7600 rather than whatever the
		// field held before.
		horizXPixelsTillFinishingLine = 7600;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}
	
	
	public override void SetSpawnFormationToLevelStart()
	{
		// The base setup runs first, so every assignment below replaces any value the base gave
		// the same field or spawner.
		base.SetSpawnFormationToLevelStart();
		
thisLevels_horizXPixelSteps_perFupdate = 8;

main_script.stage.AdjustShootFrequency(54);

// Scales the standard value instead of fixing a number; for example, a standard of 2 gives 3 here.
main_script.current_recoverVelocityAfterRedbirdCollision = 1.5f*main_script.standard_recoverVelocityAfterRedbirdCollision;


//Level element go here

//Glass
main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);

// Glass spawners No2 and No3 get the negated ball radius and the height just above the upper edge,
// and differ only in their first and last numbers.
main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3489, 6,4, 1678);
main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5790, 6,4, 4622);

//White
main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(main_script.standardRadiusOfBalls, 1.2f*main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 5723, 10,4, 6781);
// White spawners take the positive radius and a multiple of the just-below-edge height, 1.8 here
// against 1.2 and 1.3 for No1 and No3.
main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(main_script.standardRadiusOfBalls, 1.8f*main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 1323, 10,4, 4773);
main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(main_script.standardRadiusOfBalls, 1.3f*main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 9879, 9,4, 567);
main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_staticWall_fixedXDistance(4500, 0, 0.13f, 3, 0.16f, 30, false);

//Normal cages
main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 3;
	} //end SetSpawnFormationToLevelStart()
	
	
	/// <summary>
	/// Each branch compares the distance for exact equality, so it acts only on the update where
	/// the count equals that value and is skipped if the count steps past it.
	/// </summary>
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		if (passedHorizPixelsSinceLevelstart==2)
		{
			// Switches glass spawner No1 from the fixed-position mode it got at level start to
			// spawning at the right wall.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 6,4, 8851);
		}
		if (passedHorizPixelsSinceLevelstart==100)
		{
			// Cages spawn three birds for the first 100 pixels, then one for the rest of the
			// level.
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
		}
		if (passedHorizPixelsSinceLevelstart==1000)
		{
			// Glass spawner No4 is not set at level start, so it first produces balls from here
			// until 2700.
			main_script.stage.glassBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 6233, 6,4, 1356);
		}
		if (passedHorizPixelsSinceLevelstart==2700)
		{
			main_script.stage.glassBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart==3600)
		{
			// No4 was already idled at 2700, so it stays idle after this call as well.
			main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();

			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
		}
		if (passedHorizPixelsSinceLevelstart==6600)
		{
			// By this point every spawner this level configured is idle, leaving the last 1000
			// pixels before the 7600 finishing line free of new spawns.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();

			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
		}
		
	} //end FupdateSpawnFormationDuringLevel()
	
} //end of class Level_shootThroughStatic_skill1
