using UnityEngine;

/// <summary>
/// Pattern level with no shooting. Its only spawns are eight white-ball spawners, all configured in
/// one step at count 10. speedFactor and speedFactor2 are the two tuning values.
/// </summary>
public class Level_movingLines_skill24 : Level
{
    /// <summary>
    /// Scales the vertical part of every white ball's initial velocity, which here is (0, 12 ×
    /// pixelworld_to_coordworld_multiplier). The quotient speedFactor / speedFactor2 = 12 / 1.5 =
    /// 8, the same as in skill22 (3.2/0.4), skill23 (8/1) and skill25 (16/2).
    /// </summary>
    float speedFactor = 12f;        //if you change this / speedFactor2 = 7 / 1.5 = 4.67f * 0.75f = 3.5f -> you'll get money for next stage!
    /// <summary>
    /// Divides the first two integer arguments of every spawner. It must stay non-zero, because the
    /// float division would give infinity before RoundToInt.
    /// </summary>
    float speedFactor2 = 1.5f;      //normal = 0.4f / 1 ... faster = 7 / 1.5
	
	public Level_movingLines_skill24() {		//constructor: executed when object instance of class is created
	}

    override public void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)	//instead of constructor
    {            
        // These two fields are assigned before base.Init, so they already hold these values while
        // base.Init runs.
        horizXPixelsTillFinishingLine = 8500;	//default = 4000; also adjust LevelManager: readLevels and rate_and_scoring_manager
        levelContainsShooting = false;      //it's pattering
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }

    override public void SetSpawnFormationToLevelStart()
	{
		base.SetSpawnFormationToLevelStart();
        
        // These assignments come after the base call, so they replace whatever
        // base.SetSpawnFormationToLevelStart set.
        thisLevels_horizXPixelSteps_perFupdate = 8;		//base.Init sets this variable to standard nextVersion=1 horizSpeed, so we need to reset it from time to time
        main_script.stage.AdjustShootFrequency(54);		//default = 30*(nextVersion 2 horizSpeed)
		main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;        //take care to adjust firework (from first bird) in LevelManager to hit only black
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        //no chicken going in here in this level
	}

	override public void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)			//will be called further every x dirt (substitute here with horizPixels) during level
	{
        // Exact equality means this fires only on a call whose value is exactly 2. The glass ball
        // spawner is switched off before the white balls begin at 10.
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 10)	//3000/8=375cm... carefully adjusted this (like rest in this script) to let nextVersion level end when skill21_x2.wav arrives at the end
        {	//newSave: initialVelocity = (-1.5f, 0.5f); with rate 70f and yPos 3.6f -> one-quarter way: (450,90) -> -0,25cm*2,8=-0,7cm -> 1,65cm*2,8=4,6cm... -> these are "safe" values... we must adjust here also spawnPos, because objs need some distance in front of centre
            // Across spawners 1 to 8, the first two arguments shrink (1100…400 and 1045…380 before
            // division). The third grows by 0.4, from 1 to 3.8. With 1.5, 1100 / 1.5 = 733.3
            // rounds to 733, and 1045 / 1.5 = 696.7 rounds to 697.
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(1100 / speedFactor2), Mathf.RoundToInt(1045 / speedFactor2), 1f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(1000/ speedFactor2), Mathf.RoundToInt(850 / speedFactor2), 1.4f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(900 / speedFactor2), Mathf.RoundToInt(855 / speedFactor2), 1.8f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(800 / speedFactor2), Mathf.RoundToInt(760 / speedFactor2), 2.2f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(700 / speedFactor2), Mathf.RoundToInt(665 / speedFactor2), 2.6f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(600 / speedFactor2), Mathf.RoundToInt(570 / speedFactor2), 3f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(500 / speedFactor2), Mathf.RoundToInt(475 / speedFactor2), 3.4f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
            // All eight spawners share the last three arguments: -standardRadiusOfBalls, the
            // velocity (0, multiplier × speedFactor), and (-multiplier, 0). That last vector
            // depends on neither factor.
            main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(Mathf.RoundToInt(400 / speedFactor2), Mathf.RoundToInt(380 / speedFactor2), 3.8f, -main_script.standardRadiusOfBalls, new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * speedFactor), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0));
        }

    }
}
