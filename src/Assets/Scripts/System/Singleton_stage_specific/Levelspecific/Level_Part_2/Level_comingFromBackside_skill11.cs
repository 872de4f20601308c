using UnityEngine;



public class Level_comingFromBackside_skill11 : Level
{ // intended to effect the existence of ghost-bird-shots (lift the ghost-bird-shots)
  //               i.e. one single outcome 'f' with density(f) = 1 (deterministic).
  // Intended to force the player to use the bonus of ghost-bird-shots.
    readonly int xPixelDistanceAlreadyTravelledAtSpawnSet; // for being synched 


    float speedFactor = 12f;

    int xPixelDistance_ballToBall = 220; // remember the ball is just spawned when it's ok


    //. . . . . . . . . . . . . . . . . . . . . 

    public Level_comingFromBackside_skill11(){}


    public override void Init (int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    { 
        horizXPixelsTillFinishingLine = 13500;
        levelContainsShooting = false;

        base.Init (given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }



    //. . . . . . . . . . . . . . . . . . . . . 



    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8; // fastest levels ever demand this high worldmovement speed -> simply low zerocross precision otherwise.


        main_script.stage.AdjustShootFrequency (54); // release every ...Fupdate a ball
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
    }



    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {


        if (passedHorizPixelsSinceLevelstart == 2)
        { // hide gBall1
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }




        // preparatory balls - will be swallowed by the floor of the castle. ________________________________

        if (passedHorizPixelsSinceLevelstart == 10)
        {   // show wBall3 & wBall5 & wBall6 & wBall7 & wBall8 next           // restart: have them spawned with formation by x-positions
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .22f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);

            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1800, 1000, 1f + main_script.standardRadiusOfBalls, .5f, -3.2f * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1000, 800, 1f + main_script.standardRadiusOfBalls, .36f, -3.2f * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1600, 500, 1f + main_script.standardRadiusOfBalls, .22f, -3.2f * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(2000, 150, 1f + main_script.standardRadiusOfBalls, .08f, -3.2f * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            
        }

        if (passedHorizPixelsSinceLevelstart == 300)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }


        // normal ball 1
        if (passedHorizPixelsSinceLevelstart == 1600)
        {   // show wBall1 next
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .5f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 1900)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }


        // normal ball 2
        if (passedHorizPixelsSinceLevelstart == 3200)
        {   // show wBall2 next
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .36f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 3500)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }



        // normal ball 3
        if (passedHorizPixelsSinceLevelstart == 4800)
        {   // show wBall4 next
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .08f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 5100)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }


        // normal ball 4
        if (passedHorizPixelsSinceLevelstart == 6400)
        {   // show wBall3 next
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .22f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 6700)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }




        // bonus opportunity ball 1 & 2
        if (passedHorizPixelsSinceLevelstart == 8000)
        {   // show wBall1 next
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .5f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 8300)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }
                       
                       
                       
        // normal ball 4
        if (passedHorizPixelsSinceLevelstart == 9600)
        {   // show wBall2 next
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .36f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 10000)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }


        
        // normal ball 3
        if (passedHorizPixelsSinceLevelstart == 11200)
        {   // show wBall4 next
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .08f, 1.4f*speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }


        if (passedHorizPixelsSinceLevelstart == 11500)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }


        if (passedHorizPixelsSinceLevelstart == 11700)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_doNothing();
        }
    }                       
}
