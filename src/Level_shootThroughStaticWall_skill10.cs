/*
 * Sets up and then scripts one level by horizontal progress. Init sets the finishing distance, and
 * SetSpawnFormationToLevelStart configures the stage's spawners, shoot frequency and birds per
 * cage. FupdateSpawnFormationDuringLevel receives the pixels passed since level start and swaps
 * spawner formations at fixed counts. The class keeps no state of its own; everything it changes
 * lives on main_script and the base Level fields.
 */
using UnityEngine;

public class Level_shootThroughStaticWall_skill10 : Level   //mixed_static_slow
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // Assigned before base.Init, so the value is already in place while the base
        // initialization runs.
        horizXPixelsTillFinishingLine = 8700;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }



    public override void SetSpawnFormationToLevelStart()
    {
        // The base runs first, so the assignments below come after it and override anything it
        // sets on the same fields.
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8;

        main_script.stage.AdjustShootFrequency(54);

        main_script.numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat = 10;

        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600, 390, 0.22f, 2, 0.14f, 0, false);
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(675, 325, 0.08f, 4, 0.14f, 0, false);

        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
    }


    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Every check is an exact equality, so a step fires only on an update whose counter equals
        // that value. The fixed-position formation set at start for glass spawner No1 therefore
        // lasts only until the counter reaches 2.
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }

        // Glass spawner No2 is re-set every 675 pixels from 375 to 3750 (375, 1050, 1725, 2400,
        // 3075, 3750), with only its third and fourth arguments changing until 3750. It is re-set
        // once more at 5100.
        if (passedHorizPixelsSinceLevelstart == 375)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600, 90, 0.22f, 3, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 1050)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600, 90, 0.36f, 2, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 1725)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600, 90, 0.22f, 2, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 2400)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600, 90, 0.08f, 3, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 3075)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600, 90, 0.08f, 1, 0.14f, 0, false);
            // Spawner No3 runs only from 3075 until 3750, where it is switched off.
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(600, 90, 0.5f, 1, 0.14f, 0, false);
        }
        if (passedHorizPixelsSinceLevelstart == 3750)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(675, 165, 0.22f, 2, 0.14f, 0, false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 5100)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600, 90, 0.22f, 3, 0.14f, 0, false);
        }


        // The checks are independent ifs on distinct values, so this one sitting after 5100 in the
        // source still fires at 2600. It cuts birds per cage from 2 to 1.
        if (passedHorizPixelsSinceLevelstart == 2600)
        {
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        }


        // All spawners stop 2700 pixels before the finishing line at 8700.
        if (passedHorizPixelsSinceLevelstart == 6000)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }
    }
}   //mixed_static_slow end
