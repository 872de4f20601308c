/*
 * Defines a level without shooting whose course runs 7500 horizontal pixels, set up in the same
 * order as the skill1 level. Init stores the length and the shooting flag before handing over to
 * the base Init. The start setup sets the per-update pixel step, the shoot frequency and the
 * parking line. The per-update method configures nine white-ball spawners at once at the 10-pixel
 * mark. The spawners form two groups, which differ in their first argument and in the position
 * vector they are given.
 */
using UnityEngine;

public class Level_movingLines_skill11 : Level
{

    public Level_movingLines_skill11()
    {
    }

    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // Assigning these before base.Init means the base method already sees this level's length
        // and shooting flag when it runs.
        horizXPixelsTillFinishingLine = 7500;
        levelContainsShooting = false;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }
    public override void SetSpawnFormationToLevelStart()
    {
        // The base method runs first, so the step size, shoot frequency and parking line set below
        // are applied after whatever it sets.
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8;

        main_script.stage.AdjustShootFrequency(54);

        main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10.0f;

    }
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // The test is exact equality, so the spawners are configured on only one call, the one
        // that passes 10, and are left alone on every other update.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // Spawners 1 to 7 share a first argument of 600, the position (4, 8) pixels scaled to
            // world units, -standardRadiusOfBalls, and the last vector (-1, 0) pixels scaled. Only
            // the third argument changes, rising from 1.0 to 3.4 in steps of 0.4.
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0,
                1.0f, -main_script.standardRadiusOfBalls, new Vector2(4 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0,
                1.4f, -main_script.standardRadiusOfBalls, new Vector2(4 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0,
                1.8f, -main_script.standardRadiusOfBalls, new Vector2(4 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0,
                2.2f, -main_script.standardRadiusOfBalls, new Vector2(4 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0,
                2.6f, -main_script.standardRadiusOfBalls, new Vector2(4 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0,
                3.0f, -main_script.standardRadiusOfBalls, new Vector2(4 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(600, 0,
                3.4f, -main_script.standardRadiusOfBalls, new Vector2(4 * main_script.pixelworld_to_coordworld_multiplier, 8 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            // Spawners 8 and 9 form a second group, with a first argument of 500 and the position
            // (-12, 4) pixels scaled. Their third arguments are 2.2 and 4.4, so the second is
            // exactly double the first. They keep the same radius argument and last vector as
            // spawners 1 to 7.
            main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(500, 0,
                2.2f, -main_script.standardRadiusOfBalls, new Vector2(-12 * main_script.pixelworld_to_coordworld_multiplier, 4 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo9.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(500, 0,
                4.4f, -main_script.standardRadiusOfBalls, new Vector2(-12 * main_script.pixelworld_to_coordworld_multiplier, 4 * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));
        }

    }
}
