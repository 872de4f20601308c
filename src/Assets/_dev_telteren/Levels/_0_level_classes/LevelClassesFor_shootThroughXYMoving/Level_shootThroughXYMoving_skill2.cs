/*
 * Sets up a level with the same spawner layout as skill11, but it assigns the finishing distance
 * inside SetSpawnFormationToLevelStart rather than Init. The white spawners get different
 * arguments, and the cage count starts at 8 and falls to 1 at 500 passed pixels.
 * FupdateSpawnFormationDuringLevel then overwrites the start setup at pixel counts 2, 500 and
 * 9300.
 */
using UnityEngine;

public class Level_shootThroughXYMoving_skill2 : Level
{
    /// <summary>
    /// Used for both ends of every velocity range, negated for the low end, giving -0.0016 to
    /// 0.0016.
    /// </summary>
    float maxSpeedPerDim = 0.0016f;

    public Level_shootThroughXYMoving_skill2() : base()
    {

    }

    public override void SetSpawnFormationToLevelStart()
    {
        //base
        base.SetSpawnFormationToLevelStart();

        //subclass specific
        horizXPixelsTillFinishingLine = 11000;
        // Both values are assigned after the base call, so whatever the base setup gave them is
        // replaced here.
        thisLevels_horizXPixelSteps_perFupdate = 8;

        //glass
        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f,0.4f);
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 4321, 24, 4, 5432, 6543, 7654);
        main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 1357, 24, 4, 2468, 3579, 4680);

        //white
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 4123, 32, 4, 4111, 4154, 5346);
        // All three white spawners pass 32 as the sixth argument, where skill11 passes 90, 90 and
        // 95.
        main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 7623, 32, 4, 2865, 2463, 4345);
        main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim, maxSpeedPerDim, -maxSpeedPerDim, maxSpeedPerDim, 9754, 32, 4, 7523, 1889, 8865);

        //cage
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 8;
    }

    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // These are exact-equality checks, so each branch fires only on a call whose argument
        // equals that value.
        if  (passedHorizPixelsSinceLevelstart==2)
        {
            // Swaps glass spawner 1 away from its fixed-position start formation.
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,344, 10, 4, 8851);
        }

        if (passedHorizPixelsSinceLevelstart == 500)
        {
            // Drops the cage count from 8 to 1.
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        }

        // Halts all six spawners 1700 pixels before the 11000 finishing line.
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
