/*
 * Sets up a level with no shooting, made of short bursts of white balls whose only velocity is
 * along +x and which get no gravity. Init sets the level length and clears the shooting flag
 * before the base setup runs. SetSpawnFormationToLevelStart runs the base start routine and then
 * tunes stage-wide values. FupdateSpawnFormationDuringLevel receives the horizontal pixel count
 * since level start and switches the stage's shared spawners on or off at fixed marks. The class
 * never creates balls itself; it only reconfigures spawners owned by main_script.stage, so their
 * settings stay in force until the next mark changes them.
 */
using UnityEngine;

public class Level_comingFromBackside_skill3 : Level
{
    /// <summary>
    /// Horizontal ball speed in pixel units. Every start call multiplies it by
    /// main_script.pixelworld_to_coordworld_multiplier and passes (17.6 * multiplier, 0) as the
    /// initial velocity, so all balls in this level share one speed and move only along x.
    /// </summary>
    private float speedFactor = 17.6f;
    /// <summary>
    /// These are the first and second arguments of every spawner start call below: 220 is the
    /// ball-to-ball x distance and 10 is the distance already travelled when the formation is set.
    /// Changing either one alters every burst in the level at once.
    /// </summary>
    private int xPixelDistance_ballToBall = 220, xPixelDistanceAlreadyTravelledAtSpawnSet = 10;


    /// <summary>
    /// Stores this level's own settings and then hands the pack and level indices to the base
    /// initialisation.
    /// </summary>
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // The level is 8300 pixels long. The last spawner change in
        // FupdateSpawnFormationDuringLevel happens at 6900, so the final 1400 pixels bring no new
        // formation changes.
        horizXPixelsTillFinishingLine = 8300;
        levelContainsShooting = false;

        // This call comes last, so both fields above already hold this level's values while
        // base.Init runs.
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }

    /// <summary>
    /// Runs the base start routine first and then sets stage values specific to this level.
    /// </summary>
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        // This is assigned after the base call, so it replaces any value the base routine stored
        // there. It sets 8 horizontal pixels per Fupdate for this level.
        thisLevels_horizXPixelSteps_perFupdate = 8;
        // These are also applied after the base call: 54 is passed to the stage's
        // AdjustShootFrequency, and currentNumberOfBirdsToSpawnFromOneCage is set to 2. Both are
        // stage-wide settings, so they stay in effect until other code changes them.
        main_script.stage.AdjustShootFrequency(54);
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
    }

    /// <summary>
    /// Each mark is tested with exact equality and independently of the others, so a block runs
    /// only on a call whose count equals that value. Bursts start at 10 and then every 600 pixels,
    /// and each burst is stopped 300 pixels after its start. Each burst switches on three of the
    /// four white-ball spawners and leaves a different one idle. Spawners keep their formation
    /// between calls, which is why every burst needs a matching stop.
    /// </summary>
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // From this point the first glass-ball spawner produces no formation. Every later change
        // in this method touches white-ball spawners only.
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }


        // This is the first burst. Spawners No1, No3 and No4 start, and No2 stays idle.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // Each spawner gets a fixed fourth argument that is reused in every burst: No1 0.5,
            // No2 0.36, No3 0.22, No4 0.08. The x spawn position is minus one standard ball
            // radius, and the last vector gives no acceleration. This burst runs from 10 to 300,
            // which is 290 pixels, so it lasts only a little longer than one 220-pixel spacing.
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // All four spawners are reset, including the one that was not started. This way the stop
        // step does not depend on which three were running.
        if (passedHorizPixelsSinceLevelstart == 300)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // This is the second burst; No1, No2 and No3 run and No4 stays idle.
        if (passedHorizPixelsSinceLevelstart == 600)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This stops the 600 burst after 300 pixels.
        if (passedHorizPixelsSinceLevelstart == 900)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // This is the third burst; No3 is the spawner left idle.
        if (passedHorizPixelsSinceLevelstart == 1200)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This stops the 1200 burst.
        if (passedHorizPixelsSinceLevelstart == 1500)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // This is the fourth burst; No4 is idle again, so it is the only spawner left out twice in
        // each cycle.
        if (passedHorizPixelsSinceLevelstart == 1800)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This stops the 1800 burst.
        if (passedHorizPixelsSinceLevelstart == 2100)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // This is the fifth burst; No1 is left out. It completes the first cycle, which leaves
        // spawners idle in the order No2, No4, No3, No4, No1.
        if (passedHorizPixelsSinceLevelstart == 2400)
        {
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This stops the 2400 burst.
        if (passedHorizPixelsSinceLevelstart == 2700)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // A second cycle starts here, 3000 pixels after the first. It repeats the same idle order,
        // so No2 is left out now. If the first cycle is edited, this one must be kept in step by
        // hand.
        if (passedHorizPixelsSinceLevelstart == 3000)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This stops the 3000 burst.
        if (passedHorizPixelsSinceLevelstart == 3300)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // This matches the 600 burst; No4 stays idle.
        if (passedHorizPixelsSinceLevelstart == 3600)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This stops the 3600 burst.
        if (passedHorizPixelsSinceLevelstart == 3900)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // This matches the 1200 burst; No3 stays idle.
        if (passedHorizPixelsSinceLevelstart == 4200)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This stops the 4200 burst.
        if (passedHorizPixelsSinceLevelstart == 4500)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // This matches the 1800 burst; No4 stays idle.
        if (passedHorizPixelsSinceLevelstart == 4800)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.5f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This stops the 4800 burst.
        if (passedHorizPixelsSinceLevelstart == 5100)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        // This is the last burst; No1 is left out, as at 2400. It has no stop at 5700; it runs
        // until 6900, which is 1500 pixels, about 6.8 times the 220-pixel spacing, and so far
        // longer than any earlier burst.
        if (passedHorizPixelsSinceLevelstart == 5400)
        {
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.36f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.22f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(xPixelDistance_ballToBall, xPixelDistanceAlreadyTravelledAtSpawnSet, -main_script.standardRadiusOfBalls, 0.08f, new Vector2(speedFactor * main_script.pixelworld_to_coordworld_multiplier, 0f), new Vector2(0f, 0));
        }

        // This is the final stop. After it, every white-ball spawner is set to doNothing for the
        // rest of the level.
        if (passedHorizPixelsSinceLevelstart == 6900)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }
    }
}
