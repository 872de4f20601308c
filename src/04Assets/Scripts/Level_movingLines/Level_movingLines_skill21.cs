using UnityEngine;

public class Level_movingLines_skill21 : Level
{
    float speedReduceFactor = 3.2f;
	
	public Level_movingLines_skill21() {		//constructor: executed when object instance of class is created
	}

    override public void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)	//instead of constructor
    {
        horizXPixelsTillFinishingLine = 10000;	//default = 4000; also adjust LevelManager: readLevels and rate_and_scoring_manager
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }

    override public void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
        
        thisLevels_horizXPixelSteps_perFupdate = 8;		//base.Init sets this variable to standard nextVersion=1 horizSpeed, so we need to reset it from time to time
        main_script.stage.AdjustShootFrequency(54);		//default = 30*(nextVersion 2 horizSpeed)
        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
		main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;        //take care to adjust firework (from first bird) in LevelManager to hit only black
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        //no chicken going in here in this level

    }

	override public void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)			//will be called further every x dirt (substitute here with horizPixels) during level
	{
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }
        
        if (passedHorizPixelsSinceLevelstart == 10)	//3000/8=375cm... carefully adjusted this (like rest in this script) to let nextVersion level end when skill21_x2.wav arrives at the end
        {	//newSave: initialVelocity = (-1.5f, 0.5f); with rate 70f and yPos 3.6f -> one-quarter way: (450,90) -> -0,25cm*2,8=-0,7cm -> 1,65cm*2,8=4,6cm... -> these are "safe" values... we must adjust here also spawnPos, because objs need some distance in front of centre
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 2f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 2.4f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 2.8f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 3.2f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 3.6f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 4f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 4.4f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 4.8f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo9.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 5.2f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo10.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100 , 320, 5.6f, -main_script.standardRadiusOfBalls, new Vector2(-1.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor, 0.5f * main_script.pixelworld_to_coordworld_multiplier * speedReduceFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
        }

	}
}
