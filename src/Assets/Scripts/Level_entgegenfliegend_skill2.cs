/*
 * Scripts a short level in which white-ball spawners 1 and 2 emit wall formations with an x
 * velocity of −16, scaled by pixelworld_to_coordworld_multiplier, keyed to horizontal pixels
 * passed since level start. Init sets a 4800-pixel finishing line with shooting off before the
 * base setup runs. SetSpawnFormationToLevelStart sets an 8-pixel step, shoot frequency 54 and a
 * 400-pixel post-collision invincibility. FupdateSpawnFormationDuringLevel then runs both spawners
 * in six 400-pixel windows separated by 100-pixel gaps, from 500 to 3400.
 */
using UnityEngine;


public class Level_entgegenfliegend_skill2 : Level
{

    /// <summary>
    /// Sets the finishing line and the no-shooting flag before base.Init, so both already hold this
    /// level's values while base.Init runs.
    /// </summary>
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        horizXPixelsTillFinishingLine = 4800;
        levelContainsShooting = false;
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }

    /// <summary>
    /// The base runs first, so the settings below replace any values the base sets for the same
    /// members.
    /// </summary>
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8;
        main_script.stage.AdjustShootFrequency(54);

        // Invincibility after an enemy bird collision, measured in horizontal pixels. At 400 it
        // lasts as long as one spawn window of this level.
        main_script.invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels = 400;
    }

    /// <summary>
    /// Marks are matched by exact equality, so only a call whose count lands on a mark runs that
    /// block. The third argument cycles 0.36, 0.08, 0.22 for spawner 1 and is always 0.07 higher
    /// for spawner 2 (0.43, 0.15, 0.29). The cycle used at 500–1500 repeats unchanged at 2000–3000.
    /// </summary>
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        if (passedHorizPixelsSinceLevelstart == 500)
        {
            // The two spawners share every argument except the second (995 vs 900), the third, and
            // the fourth (2 vs 1).
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 995, 0.36f, 2, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 900, 0.43f, 1, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));

        }

        // Each stop comes 400 pixels after its start, and the next start follows 100 pixels later.
        if (passedHorizPixelsSinceLevelstart == 900)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 1000)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 995, 0.08f, 2, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 900, 0.15f, 1, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));

        }

        if (passedHorizPixelsSinceLevelstart == 1400)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 1500)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 995, 0.22f, 2, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 900, 0.29f, 1, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));

        }

        if (passedHorizPixelsSinceLevelstart == 1900)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 2000)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 995, 0.36f, 2, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 900, 0.43f, 1, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));

        }

        if (passedHorizPixelsSinceLevelstart == 2400)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 2500)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 995, 0.08f, 2, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 900, 0.15f, 1, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));

        }

        if (passedHorizPixelsSinceLevelstart == 2900)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 3000)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 995, 0.22f, 2, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_fixedInitialVelocityWall_fixedXDistance(1000, 900, 0.29f, 1, 0.14f, 0, true, new Vector2(-16f * main_script.pixelworld_to_coordworld_multiplier, 0));

        }

        // Last command of the level: nothing is spawned from here to the finishing line at 4800.
        if (passedHorizPixelsSinceLevelstart == 3400)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
        }
    }
}
