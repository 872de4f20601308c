/*
 * Scripts one level as a timetable keyed to horizontal distance travelled. Init fixes the level
 * length and turns shooting off, and SetSpawnFormationToLevelStart sets the world step, shoot
 * interval and birds per cage. FupdateSpawnFormationDuringLevel receives the distance since level
 * start and reconfigures the stage's ball spawners at exact distances. White-ball spawners 1 to 4
 * are started in groups that move rightwards with the shared spacing, offset and speed fields, and
 * a later block sets all four to do nothing. The spawners themselves live on main_script.stage;
 * this class keeps only three per-level fields.
 */
using UnityEngine;



public class Level_comingFromBackside_skill2 : Level
{
    /// <summary>
    /// Multiplied by main_script.pixelworld_to_coordworld_multiplier and Vector2.right, this gives
    /// the initial velocity of every white group in this level, so changing it changes the speed of
    /// all of them at once.
    /// </summary>
    float speedFactor = 17.6f;
    /// <summary>
    /// Passed as the first argument of every white spawner configuration below, so each group uses
    /// the same spacing value of 220.
    /// </summary>
    int xPixelDistance_ballToBall = 220; // remember the ball is just spawned when it's ok
    /// <summary>
    /// Passed as the second argument in every configuration, alongside the shared spacing, so all
    /// groups start with the same offset of 170 and stay in step with each other.
    /// </summary>
    readonly int xPixelDistanceAlreadyTravelledAtSpawnSet = 170;  // for being synched


    //. . . . . . . . . . . . . . . . . . . . . 

    public Level_comingFromBackside_skill2(){}


    public override void Init (int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    { 
        horizXPixelsTillFinishingLine = 6800;
        levelContainsShooting = false;

        base.Init (given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }



    //. . . . . . . . . . . . . . . . . . . . . 



    public override void SetSpawnFormationToLevelStart()
    {
        // The base call comes first, so the settings below are applied after whatever it sets and
        // take precedence over it.
        base.SetSpawnFormationToLevelStart();

        // The world advances eight horizontal pixels per Fupdate in this level.
        thisLevels_horizXPixelSteps_perFupdate = 8; // fastest levels ever demand such high worldmovement speed -> simply low zerocross precision otherwise.


        main_script.stage.AdjustShootFrequency (54); // release every ...Fupdate a ball
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
    }



    /// <summary>
    /// Every block compares with ==, so a block runs only on the call whose argument equals its
    /// distance exactly; a distance the argument never takes is never acted on. Blocks are
    /// independent, and several may share one distance, as at 3300. The scheduled distances run
    /// from 2 to 4800; beyond that no block matches.
    /// </summary>
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {


        // Glass-ball spawner 1 is stopped here and never restarted in this method, so the level
        // runs without glass balls.
        if (passedHorizPixelsSinceLevelstart == 2)
        { // hide gBall1
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }




        // preparatory balls - will be swallowed by the floor of the castle. ________________________________

        if (passedHorizPixelsSinceLevelstart == 10)
        {   // show wBall3 & wBall4 next           // restart: have them spawned with formation by x-positions
            // First group: spawners 3 and 4 get fourth arguments .29 and .15, the same pair they
            // get again at 3300.
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .29f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .15f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        // Each stop block switches off all four white spawners even when only some were started,
        // so whatever group ran before is ended. Groups follow the same rhythm: started at one
        // distance and stopped 300 pixels later, e.g. 600 to 900 and 1200 to 1500.
        if (passedHorizPixelsSinceLevelstart == 300)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }
        // preparatory balls - will be swallowed by the floor of the castle. ________________________________  over





        // ball 1
        if (passedHorizPixelsSinceLevelstart == 600)
        { // show wBall3 & wBall4
            // Spawners 3 and 4 now get .22 and .08 instead of the .29 and .15 of the first group.
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .22f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .08f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 900)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }


        // ball 2
        if (passedHorizPixelsSinceLevelstart == 1200)
        {   // show wBall1 & wBall2
            // Spawners 1 and 2 get .5 and .36, the same pair used again for the group at 4500.
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .5f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .36f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 1500)
        {   // hide sBalls - they have been given to fly over the castle wall already
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }



        // ball 3
        if (passedHorizPixelsSinceLevelstart == 2000)
        { // show wBall2 & wBall3 & wBall4

            // Three spawners start together, and no stop block follows until 3300, so this group
            // runs for 1300 pixels rather than 300.
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .36f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .22f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .08f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        // Two blocks match at 3300. This one stops spawners 1 and 2; the next reconfigures 3 and 4
        // without stopping them first. Spawner 1 is already idle since 1500, so in effect spawner
        // 2 stops while 3 and 4 switch directly from .22/.08 to .29/.15. The blocks touch
        // different spawners, so their order does not matter.
        if (passedHorizPixelsSinceLevelstart == 3300)
        { // hide wBall1 & wBall2
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
        }




        // bonus points 1
        if (passedHorizPixelsSinceLevelstart == 3300)
        { // remaining balls wBall3 & wBall4
            // Same arguments as the first group at distance 10; this group is stopped by the block
            // at 3600.
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .29f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .15f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 3600)
        { // hide sBalls
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }


        // after old bonus points  ____________________________________________________
        if (passedHorizPixelsSinceLevelstart == 3900)
        { // remaining balls wBall3 & wBall4
            // Repeats the arguments of the group at 600 and is stopped 300 pixels later at 4200.
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .22f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .08f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        if (passedHorizPixelsSinceLevelstart == 4200)
        { // hide sBalls
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }


        /////////// bonus balls (2 x 2,  you can get two times the ghostBird shot: FROM BOTH SIDES)
        // bonus points 1
        if (passedHorizPixelsSinceLevelstart == 4500)
        { // remaining balls wBall1 & wBall2   
            // Final group, identical in arguments to the group at 1200, using spawners 1 and 2
            // while 3 and 4 stay idle.
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .5f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, .36f, speedFactor * main_script.pixelworld_to_coordworld_multiplier * Vector2.right, Vector2.zero);
        }

        // Last scheduled change: no block matches after 4800, so the white spawners stay off for
        // the remaining 2000 pixels up to the finishing line at 6800.
        if (passedHorizPixelsSinceLevelstart == 4800)
        { // hide sBalls
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }
    }                       
}
