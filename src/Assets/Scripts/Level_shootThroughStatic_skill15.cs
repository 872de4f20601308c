/*
 * Sets up a level with a finishing line at 11000 pixels: the start hook configures three glass and
 * three white ball spawners plus three-bird cages on main_script.stage, and the per-update hook
 * changes spawner No1 and the cage size near the start, then idles the spawners at 9300. The base
 * setup runs first in each override, so the values set here replace its values.
 */
using UnityEngine;

public class Level_shootThroughStatic_skill15 : Level {
//Normal difficulty

	public Level_shootThroughStatic_skill15() 
	{
	}


	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
	{
// Set before base.Init so the base call already sees 11000.
horizXPixelsTillFinishingLine = 11000;
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}


	public override void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
		
thisLevels_horizXPixelSteps_perFupdate = 8;

// Unlike the cage count, the shoot frequency is set only here and no later branch changes it.
main_script.stage.AdjustShootFrequency(54);



//Level element go here

//Glass
main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);

main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3489, 10,4, 1678);
main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5790, 10,4, 4622);

//White
main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 6543, 34,4, 3546);
main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5432, 34,4, 4657);
main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 4321, 34,4, 5768);

//Normal cages
main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 3;
	} //end SetSpawnFormationToLevelStart()
	
	
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	{
		// The branches need the distance to equal their value exactly, so each acts on at most one
		// update.
		if (passedHorizPixelsSinceLevelstart==2)
		{
			// Moves glass spawner No1 from its fixed spawn point to right-wall spawning with the
			// same middle arguments as No2 and No3.
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 10,4, 8851);
		}
		if (passedHorizPixelsSinceLevelstart==100)
		{
			// From 100 pixels on, each cage releases one bird instead of three.
			main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
		}

		// Idling the spawners here leaves 1700 pixels before the 11000 finishing line without new
		// spawns; white spawner No4 is idled as well, although this level never configures it.
		if (passedHorizPixelsSinceLevelstart==9300)
		{
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();

			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
		}
		
	} //end FupdateSpawnFormationDuringLevel()
	
} //end of class Level_shootThroughStatic_skill15
