/*
 * Defines a level without shooting whose course runs 6900 horizontal pixels. Init stores the
 * length and the shooting flag, then hands over to the base Init. The start setup sets the
 * per-update pixel step, the shoot frequency and the parking line. The per-update method
 * configures five white-ball spawners together at the 10-pixel mark.
 */
using UnityEngine;

public class Level_movingLines_skill1 : Level
{

    public Level_movingLines_skill1()
    {
    }

    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // Both fields are assigned before base.Init, so they are already in place when the base
        // method runs.
        horizXPixelsTillFinishingLine = 6900;
        levelContainsShooting = false;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }
    public override void SetSpawnFormationToLevelStart()
    {
        // The base call comes first, so the three assignments below are applied after anything the
        // base method sets.
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8;

        main_script.stage.AdjustShootFrequency(54);

        main_script.vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking = 10.0f;

    }
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // This is an equality test, not a range, so the block runs only on a call that passes
        // exactly 10 and is not repeated on later updates.
        if (passedHorizPixelsSinceLevelstart == 10)
        {
            // The five calls share every argument except the third, which rises from 1.5 to 3.1 in
            // steps of 0.4. Both vectors are pixel amounts scaled by the pixelworld-to-coordworld
            // multiplier: the position is (0, 7.9) pixels and the last vector is (-1, 0) pixels.
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(800, 0,
                1.5f, -main_script.standardRadiusOfBalls, new Vector2(0, 7.9f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(800, 0,
                1.9f, -main_script.standardRadiusOfBalls, new Vector2(0, 7.9f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(800, 0,
                2.3f, -main_script.standardRadiusOfBalls, new Vector2(0, 7.9f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(800, 0,
                2.7f, -main_script.standardRadiusOfBalls, new Vector2(0, 7.9f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));

            main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_movingSpawnXYPosGiven(800, 0,
                3.1f, -main_script.standardRadiusOfBalls, new Vector2(0, 7.9f * main_script.pixelworld_to_coordworld_multiplier), new Vector2(-main_script.pixelworld_to_coordworld_multiplier, 0.0f));
        }

    }
}
