/*
 * Scripts one level as a timeline of spawner commands, keyed to how many horizontal pixels have
 * passed since the level began. Init fixes the distance to the finishing line and turns shooting
 * off before the base setup runs. SetSpawnFormationToLevelStart then sets the per-update pixel
 * step, the shoot frequency and the birds per cage on the shared main_script.stage. During play,
 * FupdateSpawnFormationDuringLevel switches white-ball spawners 1–4 on in pairs for 400-pixel
 * windows, moving in +x, separated by 400-pixel pauses. Spawners 5–8 meanwhile run a slower −x
 * stream from pixel 10 until 5600 or 6400.
 */
using UnityEngine;


public class Level_comingFromBackside_skill9 : Level
{
    /// <summary>
    /// Only ever read and never assigned in this class, so it keeps int's default of 0. Every call
    /// that passes it as the second spawner argument therefore passes 0, unlike spawner 5, which
    /// gets the literal 1000.
    /// </summary>
    private int xPixelDistanceAlreadyTravelledAtSpawnSet;
    /// <summary>
    /// Scaled by main_script.pixelworld_to_coordworld_multiplier at each use to form the +x
    /// velocity of spawners 1–4. Spawners 5–8 use −8 with the same scaling, so the two streams
    /// travel in opposite x directions and this one moves at more than twice that speed.
    /// </summary>
    private float speedFactor = 17.6f; //needs to be faster than the platform
    /// <summary>
    /// First argument of every spawner 1–4 call. Spawners 5–8 get their own literals (1400, 1000,
    /// 1200, 1100), so changing this value leaves the −x stream untouched.
    /// </summary>
    private int xPixelDistance_ballToBall = 220;

    /// <summary>
    /// Assigns the finishing-line distance (8300 pixels) and the no-shooting flag before calling
    /// base.Init, so both already hold this level's values while base.Init runs.
    /// </summary>
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        horizXPixelsTillFinishingLine = 8300;
        levelContainsShooting = false;
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }

    /// <summary>
    /// Calls the base first so the three settings below are written last and replace any values the
    /// base sets for the same members.
    /// </summary>
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        // With a step of 8, each 400-pixel on or off window in FupdateSpawnFormationDuringLevel
        // spans 400 / 8 = 50 of these steps.
        thisLevels_horizXPixelSteps_perFupdate = 8;
        main_script.stage.AdjustShootFrequency(54);
        // Two birds per cage. The other level in this document leaves this member as the base sets
        // it.
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
    }

    /// <summary>
    /// Compares the passed pixel count for exact equality against fixed marks, so a block fires
    /// only on a call whose count equals its mark. A count that steps past a mark without landing
    /// on it never runs that block. The marks run in ascending order from 2 to 6400, and nothing is
    /// started or stopped after 6400 even though the finishing line is at 8300.
    /// </summary>
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Stops glass-ball spawner 1 at the very start. No other glass-ball spawner is touched by
        // this level.
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }

        // Starts both streams together. Spawners 1 and 2 start from x = −standardRadiusOfBalls
        // moving +x, and spawners 5–8 start from x = 1 + standardRadiusOfBalls moving −x. The
        // fourth argument is tied to the spawner number throughout the level (1: 0.5, 2: 0.36, 3:
        // 0.22, 4: 0.08, and the same for 5–8), so each restart of a spawner reuses its own value.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0,0)); //from screen bound
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound
            // Only spawner 5 gets a literal 1000 as its second argument; spawners 6–8 pass the
            // field, which is 0.
            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1400, 1000, 1 + main_script.standardRadiusOfBalls, 0.5f, new Vector2(-8f * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound
            main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1000, xPixelDistanceAlreadyTravelledAtSpawnSet, 1 + main_script.standardRadiusOfBalls, 0.36f, new Vector2(-8f * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound
            main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1200, xPixelDistanceAlreadyTravelledAtSpawnSet, 1 + main_script.standardRadiusOfBalls, 0.22f, new Vector2(-8f * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound
            main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(1100, xPixelDistanceAlreadyTravelledAtSpawnSet, 1 + main_script.standardRadiusOfBalls, 0.08f, new Vector2(-8f * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound






        }

        // Each stop block clears all four of spawners 1–4, whichever pair is running, so the pair
        // chosen at a start mark can change without editing the stop marks. Spawners 5–8 are not
        // touched here and keep running through these pauses.
        if (passedHorizPixelsSinceLevelstart == 400)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();


        }

        // Start marks fall every 800 pixels from 800 to 5600, each followed by a stop 400 pixels
        // later, giving alternating 400-pixel on and off windows. In start order the pairs are 1+2
        // (at 10), 3+4, 2+4, 2+4, 1+3, 1+2, 1+4 and 3+4.
        if (passedHorizPixelsSinceLevelstart == 800)
        {
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.22sec
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.08sec


        }

        if (passedHorizPixelsSinceLevelstart == 1200)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // Same pair (2 and 4) with the same arguments as at the 2400 mark, so two consecutive
        // windows repeat one formation.
        if (passedHorizPixelsSinceLevelstart == 1600)
        {
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.36sec
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.08sec
        }


        if (passedHorizPixelsSinceLevelstart == 2000)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 2400)
        {
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.36sec
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.08sec


        }
        if (passedHorizPixelsSinceLevelstart == 2800)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 3200)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.5sec
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.22sec
        }
        if (passedHorizPixelsSinceLevelstart == 3600)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 4000)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.5sec
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.36sec
        }

        if (passedHorizPixelsSinceLevelstart == 4400)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 4800)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.5sec
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.08sec
        }
        if (passedHorizPixelsSinceLevelstart == 5200)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 5600)
        {
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.22sec
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0), new Vector2(0, 0)); //from screen bound, 0.08sec

            // Spawner 5 stops here, 800 pixels before spawners 6–8, while the last +x window (3
            // and 4) is just starting.
            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_doNothing();

        }
        if (passedHorizPixelsSinceLevelstart == 6000)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // Last mark of the level: stops the remaining −x spawners 6–8, after which this method
        // issues no further commands.
        if (passedHorizPixelsSinceLevelstart == 6400)
        {
            main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_doNothing();
        }
    }
}
