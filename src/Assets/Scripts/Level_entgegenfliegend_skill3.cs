using UnityEngine;


public class Level_entgegenfliegend_skill3 : Level
{
	//this class overrides the two methods 
	//SetSpawnFormationToLevelStart()
	//and
	//FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)


	//the difficulty for an implementation is in the overriden method
	//FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
	//it spawns "formations/troops" of balls in a certain pattern
	//the way to accomplish this is by setting spawn formation of some "ball-spawners"
	//selecting how each "ball-spawner" produces its balls 


	//balls are described by: positions, speeds (movement), size, color, supertype
	//ball_kind is an example for supertype. 
	//here there are three supertypes: whiteBalls,  redBalls,  glassBalls




	public Level_entgegenfliegend_skill3 () {} 


	public override void SetSpawnFormationToLevelStart () 
	{
		base.SetSpawnFormationToLevelStart();
		//this function always runs only once, at levelLoad (Start() methode), only at the beginning of a level

		//here a number of horizontal pixels is set (from x0 = 0 to x0 = X) 
			//which defines a finishing line (passing it means winning the level).
		horizXPixelsTillFinishingLine = 4400;

		//set consequent change rate for the balls formations in the level canvas
		thisLevels_horizXPixelSteps_perFupdate = 8;

		//shootFrequency is an inverse linear function of the shootFrequency_level parameter
		main_script.stage.AdjustShootFrequency (54); //54 = 4/20 * 270 = 0.2*270 = 54

		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 6;

		//set the invincibilityDuration for the duration of this level
		main_script.invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels = 400; 

	}






	//in NO TUT: use atPixelstep_x0 + 430
	//in YES TUT: use atPixelstep_x0 + 583
	public override void FupdateSpawnFormationDuringLevel (int passedHorizPixelsSinceLevelstart)
	{
		//game designer tool: set formations in accord with the intended design

		if (passedHorizPixelsSinceLevelstart == 500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 995, 0.36f, 2, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );

			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 900, 0.43f, 1, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );

			//single-glass-ball good to make path available
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven
			(1000,  995, 1.0f + main_script.standardRadiusOfBalls, 0.40f );
		}


		if (passedHorizPixelsSinceLevelstart == 900)
		{
			//doNothing
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
			main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
		}



		if (passedHorizPixelsSinceLevelstart == 1000)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 995, 0.22f, 2, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );

			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 900, 0.29f, 1, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );

		}

		if (passedHorizPixelsSinceLevelstart == 1400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
		}

		if (passedHorizPixelsSinceLevelstart == 1500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 995, 0.08f, 2, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );

			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 900, 0.15f, 1, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );
		}

		if (passedHorizPixelsSinceLevelstart == 1900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
		}

		if (passedHorizPixelsSinceLevelstart == 2000)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 995, 0.36f, 2, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );

			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 900, 0.43f, 1, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );
		}

		if (passedHorizPixelsSinceLevelstart == 2400)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();

		}

		if (passedHorizPixelsSinceLevelstart == 2500)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 995, 0.08f, 4, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );

			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance
			(1000, 900, 0.24f, 2, 0.14f, 0, true, new Vector2(-16.0f * main_script.pixelworld_to_coordworld_multiplier, 0.0f) );
		}

		if (passedHorizPixelsSinceLevelstart == 2900)
		{
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
			main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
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
