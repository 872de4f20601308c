/*
 * Defines seven Level subclasses. Each one describes a single level as data: a finishing distance,
 * some start-of-level tuning of main_script and its stage, and one or two fixed moments at which
 * white-ball formation spawners get their settings. Every class overrides the same three Level
 * methods and calls the base version of each. It sets its own fields before base.Init and after
 * base.SetSpawnFormationToLevelStart. The per-update hook compares the passed-pixel count with
 * fixed values. On a match it hands each spawner a count, a timing value, a start y, and two
 * vectors built from pixelworld_to_coordworld_multiplier. All spawner and main_script changes land
 * on shared objects, not on the level instance.
 */
using UnityEngine;

/// <summary>
/// Four white-ball spawners with identical settings except their timing value, plus a glass-ball
/// spawner switched to its do-nothing formation. This is the only level here that also changes the
/// birds-per-cage count.
/// </summary>
public class Level_movingLines_skill35 : Level
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // 6500 is the shortest finishing distance among these seven levels; the others use 7500,
        // 7700, 8500 or 9500.
        horizXPixelsTillFinishingLine = 6500;
        // All seven levels set this to false.
        levelContainsShooting = false;

        // The level's own fields are assigned before base.Init runs, so anything base.Init reads
        // from them already holds this level's values.
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }
    public override void SetSpawnFormationToLevelStart()
    {
        // The base setup runs first, so the assignments below replace anything it may have put
        // into the same fields.
        base.SetSpawnFormationToLevelStart();

        // All seven levels use a step of 8.
        thisLevels_horizXPixelSteps_perFupdate = 8;
        // The same value 54 is passed in every level here, even though levelContainsShooting is
        // false.
        main_script.stage.AdjustShootFrequency(54);
        // This writes to main_script rather than to the level, so the value of 10 stays on the
        // shared object. Every level in this file sets the same 10.
        main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
        // No other level here assigns this field. Those levels keep whatever value main_script
        // holds when they start.
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
    }
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // The check uses equality, so the block runs only on a call whose argument is exactly 2.
        // Any other value skips it.
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            // No other level here touches the glass-ball spawner.
            main_script.stage.glassBall_formationSpawnerNo1.
                SetSpawnFormationTo_doNothing();
        }
        // This second trigger is separate from the one at 2, and a single call can match at most
        // one of them.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // All four calls share the arguments 400, 0, a start y of minus standardRadiusOfBalls,
            // a first vector of (0, 8 × multiplier) and a second vector of (−1 × multiplier, 0).
            // Only the third argument differs, rising by 0.4 per spawner: 1.5, 1.9, 2.3, 2.7.
            main_script.stage.whiteBall_formationSpawnerNo1.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(400, 0, 1.5f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(400, 0, 1.9f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(400, 0, 2.3f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            // This is the last spawner set in this level. Spawners No5 and above are not assigned
            // anything by this method.
            main_script.stage.whiteBall_formationSpawnerNo4.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(400, 0, 2.7f, -main_script.standardRadiusOfBalls, 
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
        }
    }
}


/// <summary>
/// Seven white-ball spawners alternate between two mirrored setups, and each setup's timing values
/// rise in steps of 0.4.
/// </summary>
public class Level_movingLines_skill4 : Level
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // Same finishing distance as Level_movingLines_skill5.
        horizXPixelsTillFinishingLine = 8500;
        levelContainsShooting = false;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }
    public override void SetSpawnFormationToLevelStart()
    {
        // Same start tuning as the first level, minus the birds-per-cage assignment.
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8;
        main_script.stage.AdjustShootFrequency(54);
        main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
    }
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Only one trigger in this level. Calls with any argument other than exactly 10 change
        // nothing.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // Odd-numbered spawners start at minus standardRadiusOfBalls with a first vector of
            // (0, +8 × multiplier). Even-numbered spawners start at
            // yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge with (0, −8 × multiplier). The third
            // argument is 1.5 + 0.4 × (n − 1) for spawner n; for example, No7 gets 1.5 + 2.4 =
            // 3.9. The first argument is 600 here instead of the 400 used in the first level.
            main_script.stage.whiteBall_formationSpawnerNo1.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.5f, -main_script.standardRadiusOfBalls, 
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier*8), new Vector2(-1*main_script.pixelworld_to_coordworld_multiplier, 0));
            // The start y and the sign of the first vector's y component are both flipped relative
            // to No1. The second vector stays at (−1 × multiplier, 0).
            main_script.stage.whiteBall_formationSpawnerNo2.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.9f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,
                new Vector2(0, -8* main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.3f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.7f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,
                new Vector2(0, -8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo5.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.1f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo6.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.5f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,
                new Vector2(0, -8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo7.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.9f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
        }
    }
}


/// <summary>
/// Repeats the seven-spawner mirrored setup of Level_movingLines_skill4 and adds three spawners
/// whose first vector has a non-zero x component.
/// </summary>
public class Level_movingLines_skill5 : Level
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // Same finishing distance as Level_movingLines_skill4. The difference between the two lies
        // in spawners No8 to No10.
        horizXPixelsTillFinishingLine = 8500;
        levelContainsShooting = false;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        // Step of 8, shoot frequency 54 and threshold 10, matching the other levels.
        thisLevels_horizXPixelSteps_perFupdate = 8;
        main_script.stage.AdjustShootFrequency(54);
        main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
    }
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Single trigger at exactly 10, as in the previous level.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // Spawners No1 to No7 receive exactly the arguments used in Level_movingLines_skill4.
            main_script.stage.whiteBall_formationSpawnerNo1.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.5f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.9f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,
                new Vector2(0, -8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.3f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.7f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,
                new Vector2(0, -8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo5.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.1f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo6.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.5f, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,
                new Vector2(0, -8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo7.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.9f, -main_script.standardRadiusOfBalls,
                new Vector2(0, main_script.pixelworld_to_coordworld_multiplier * 8), new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));

            // The three extra spawners all start at minus standardRadiusOfBalls with a
            // first-vector y of +8 × multiplier. Their first-vector x values are −8, +8 and −16
            // times the multiplier for No8, No9 and No10.
            main_script.stage.whiteBall_formationSpawnerNo8.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.0f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            // The timing value 1.7 sits off the 0.4 grid of No1 to No7. The same is true of 2.0
            // for No8.
            main_script.stage.whiteBall_formationSpawnerNo9.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.7f, -main_script.standardRadiusOfBalls,
                new Vector2(8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            // The x component of −16 is double the −8 used by No8. The timing value 3.9 is the
            // same one No7 gets.
            main_script.stage.whiteBall_formationSpawnerNo10.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.9f, -main_script.standardRadiusOfBalls,
                new Vector2(-16 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier),
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
        }
    }
}


/// <summary>
/// Seven white-ball spawners in two groups that differ only in the first vector's x component.
/// Together their timing values form one continuous 0.4 sequence.
/// </summary>
public class Level_movingLines_skill6 : Level
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // 7500 lies between the first level's 6500 and the 7700 of Level_movingLines_skill7.
        horizXPixelsTillFinishingLine = 7500;
        levelContainsShooting = false;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        // Start tuning is unchanged from the preceding levels.
        thisLevels_horizXPixelSteps_perFupdate = 8;
        main_script.stage.AdjustShootFrequency(54);
        main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
    }
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Fires only when the argument equals 10.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // Group one is No1 to No3, with a first vector of (12 × multiplier, 8 × multiplier)
            // and timing values 1, 1.4 and 1.8. Every spawner in this level starts at minus
            // standardRadiusOfBalls.
            main_script.stage.whiteBall_formationSpawnerNo1.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1, -main_script.standardRadiusOfBalls,
                new Vector2(12 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.4f, -main_script.standardRadiusOfBalls,
                new Vector2(12 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.8f, -main_script.standardRadiusOfBalls,
                new Vector2(12 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            // Group two is No4 to No7, with the first-vector x changed to −8 × multiplier and
            // timing values 2.2, 2.6, 3 and 3.4. Combined with group one this gives 1 + 0.4 × (n −
            // 1) for spawner n; for example, No5 gets 1 + 1.6 = 2.6.
            main_script.stage.whiteBall_formationSpawnerNo4.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.2f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo5.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.6f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo6.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo7.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.4f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
        }
    }
}


/// <summary>
/// Ten white-ball spawners in two groups of five. Spawner numbers are not assigned in timing order.
/// </summary>
public class Level_movingLines_skill7 : Level
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // 7700 is only slightly longer than the 7500 of Level_movingLines_skill6.
        horizXPixelsTillFinishingLine = 7700;
        levelContainsShooting = false;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        // Start tuning matches the other levels.
        thisLevels_horizXPixelSteps_perFupdate = 8;
        main_script.stage.AdjustShootFrequency(54);
        main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
    }
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Single trigger at exactly 10.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // Group one uses a first vector of (5.6 × multiplier, 8 × multiplier) and a step of
            // 0.42 between timing values. No1 to No3 get 1, 1.42 and 1.84.
            main_script.stage.whiteBall_formationSpawnerNo1.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1, -main_script.standardRadiusOfBalls,
                new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.42f, -main_script.standardRadiusOfBalls,
                new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.84f, -main_script.standardRadiusOfBalls,
                new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            // No8 and No9 continue group one with 2.36 and 2.78. The gap from 1.84 to 2.36 is
            // 0.52, while 2.36 to 2.78 is again 0.42.
            main_script.stage.whiteBall_formationSpawnerNo8.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.36f, -main_script.standardRadiusOfBalls,
                new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo9.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.78f, -main_script.standardRadiusOfBalls,
                new Vector2(5.6f * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            // Group two is No4 to No7 plus No10, with a first-vector x of −8 × multiplier and
            // timing values 2.2 to 3.8 in steps of 0.4. The two groups' timing values overlap
            // between 2.2 and 2.78.
            main_script.stage.whiteBall_formationSpawnerNo4.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.2f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo5.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.6f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo6.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo7.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.4f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            // No10 follows No7 in group two with 3.8, one 0.4 step after 3.4.
            main_script.stage.whiteBall_formationSpawnerNo10.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.8f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
        }
    }
}


/// <summary>
/// Ten white-ball spawners with identical vectors and evenly stepped timing values.
/// </summary>
public class Level_movingLines_skill8 : Level
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // 9500 is the longest finishing distance among these seven levels.
        horizXPixelsTillFinishingLine = 9500;
        levelContainsShooting = false;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        // Start tuning matches the other levels.
        thisLevels_horizXPixelSteps_perFupdate = 8;
        main_script.stage.AdjustShootFrequency(54);
        main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10;
    }
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Single trigger at exactly 10.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // Every call here passes 600, 0, a start y of minus standardRadiusOfBalls, a first
            // vector of (−8 × multiplier, 8 × multiplier) and a second vector of (−1 × multiplier,
            // 0). Only the third argument changes, following 1 + 0.4 × (n − 1) for spawner n.
            main_script.stage.whiteBall_formationSpawnerNo1.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.4f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 1.8f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.2f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo5.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 2.6f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo6.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo7.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.4f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo8.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 3.8f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo9.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 4.2f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
            // This is the last of the ten. Its timing value is 1 + 0.4 × 9 = 4.6, the largest used
            // in any level here.
            main_script.stage.whiteBall_formationSpawnerNo10.
                SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0, 4.6f, -main_script.standardRadiusOfBalls,
                new Vector2(-8 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), 
                new Vector2(-1 * main_script.pixelworld_to_coordworld_multiplier, 0));
        }
    }
}
