/*
 * Sets up one level by writing to the shared main_script.stage: Init fixes the finishing-line
 * distance, SetSpawnFormationToLevelStart gives three glass-ball spawners, three white-ball
 * spawners and the per-cage bird count their starting setup, and FupdateSpawnFormationDuringLevel
 * changes parts of that setup when the passed pixel count reaches 2, 100 and 9300. Each later
 * change overwrites a value the start method set, so the two methods work on the same spawner and
 * cage state.
 */
using UnityEngine;

public class Level_shootThroughXYMoving_skill11 : Level
{
    /// <summary>
    /// Each velocity range below uses this value for both ends, negated for the low end, so every
    /// range spans -0.0016 to 0.0016.
    /// </summary>
    float maxSpeedPerDim= 0.0016f;

    public Level_shootThroughXYMoving_skill11() : base()
    {

    }

    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // Assigned before base.Init, so any use of it inside base.Init already sees 11000.
        horizXPixelsTillFinishingLine = 11000;
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }

    public override void SetSpawnFormationToLevelStart()
    {
        //base
        base.SetSpawnFormationToLevelStart();

        //subclass specific
        thisLevels_horizXPixelSteps_perFupdate = 8;

        //glass
        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f,0.4f);
        // Glass spawners 2 and 3 take exactly the same arguments as in the skill2 level.
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 4321, 24, 4, 5432, 6543, 7654);
        main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 1357, 24, 4, 2468, 3579, 4680);

        //white
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 4666, 90, 4, 6888, 6990, 5223);
        // The white spawners pass 90, 90 and 95 as the sixth argument, where skill2 passes 32 to
        // all three.
        main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 6544, 90, 4, 7633, 1299, 347);
        main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 4311, 95, 4, 2345, 5411, 7688);

        //cage
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 6;
    }

    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Each check is an exact match, so a branch runs only on a call whose argument equals that
        // value, and never if the count skips past it.
        if  (passedHorizPixelsSinceLevelstart==2)
        {
            // Replaces the fixed-position formation that glass spawner 1 got at level start.
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,344, 10, 4, 8851);
        }

        if (passedHorizPixelsSinceLevelstart == 100)
        {
            // Lowers the cage count from the starting 6 to 1.
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        }

        // Stops all six spawners at 9300, which is 1700 pixels short of the 11000 finishing line
        // set in Init.
        if (passedHorizPixelsSinceLevelstart == 9300)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();

            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }
    }
}
