using UnityEngine;



public class Level_firstAfterFlytut_easyFlyThroughStatic : Level
{


	public Level_firstAfterFlytut_easyFlyThroughStatic () { }



	public override void Init (int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack) 
	{
		horizXPixelsTillFinishingLine = 8500; //end level just when the balls dissapear to the left of the screen
		levelContainsShooting = false;
		base.Init (given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
	}


	public override void SetSpawnFormationToLevelStart () 
	{
		base.SetSpawnFormationToLevelStart();
		//this function always runs only once, at levelLoad (Start() methode), only at the beginning of a level

		//birds have no shooting ability 
		main_script.playerAbilities.shooting=false;

		//birds recover faster after a collision (because no shooting)
		main_script.current_recoverVelocityAfterRedbirdCollision = 1.2f * main_script.standard_recoverVelocityAfterRedbirdCollision;



		//whiteBallSpawner 1
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate
		( main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 3580, 8, 4, 346);

		//whiteBallSpawner 2
		main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate
		( main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 2093, 8, 4, 543);

		//whiteBallSpawner 3
		main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate
		( main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 3599, 8, 4, 1777);

	}




	//in NO TUT: use atPixelstep_x0 + 430
	//in YES TUT: use atPixelstep_x0 + 583
	public override void FupdateSpawnFormationDuringLevel (int passedHorizPixelsSinceLevelstart)
	{
		//game designer tool: set formations in accord with the intended design

		//whiteBallSpawner 4: a static wall
		if (passedHorizPixelsSinceLevelstart == 4000)
		{
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_staticWall_fixedXDistance
			( 2000, 1950, 0.49f, 2, -0.2f, 0, true);

			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate
			( main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 7355, 8, 4, 311);
		}


		//white ball 2
		if (passedHorizPixelsSinceLevelstart == 4100)
		{
			//doNothing
			main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();

			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate
			( main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 412, 8, 4, 3456);

			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate
			( main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustBelowUpperScreenEdge, 6544, 8, 4, 745);
		}



		//close: whiteBallSpawnerNo1
		if (passedHorizPixelsSinceLevelstart == 4500)
		{
			//doNothing
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}
		//close: whiteBallSpawnerNo3
		if (passedHorizPixelsSinceLevelstart == 7100)
		{
			//doNothing
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
		}
		//close: whiteBallSpawnerNo1 to No3
		if (passedHorizPixelsSinceLevelstart == 6900)
		{
			//doNothing
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
		}



	}


	//START EXPLANATION
	//

	//the level class contains information about in which level data structure (game mechanics)
	//and level parameters (graphics, content)
	//the updates should take place

	//in particular level class instances contain information 
	// about:
	//	how many pixels have scrolled past
	//	since the beginning of the level

	//balls generally fly with a velocity
	//balls can be spawned moving one at a time
	//balls can be spawned all at once on the one line

	//END EXPLANATION
}
