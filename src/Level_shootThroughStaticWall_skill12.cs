/*
 * Configures a level with a dense, frequently changing pattern of static-wall spawners and a
 * 6200-pixel finishing distance. SetSpawnFormationToLevelStart starts two glass wall spawners, one
 * white wall spawner and a short fixed-position glass formation, with three birds per cage. The
 * per-update method, driven by the pixels passed since level start, then rewrites glass spawners
 * No2 and No3 every 300 pixels, drops birds per cage to 1 and finally stops all wall spawners. The
 * class has no fields; each change is made directly on main_script.stage.
 */
using UnityEngine;

public class Level_shootThroughStaticWall_skill12 : Level
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        horizXPixelsTillFinishingLine = 6200;

        // Set before base.Init so the base initialization already sees 6200 in the field.
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }



    public override void SetSpawnFormationToLevelStart()
    {
        // Called first so the values assigned below take precedence over any the base sets for the
        // same fields.
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8;

        main_script.stage.AdjustShootFrequency(54);

        main_script.numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat = 10;

        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.08f, 2, 0.14f, 0, false);
        main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.5f, 1, 0.14f, 0, false);
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(300, 200, 0.08f, 4, 0.14f, 0, false);

        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 3;
    }



    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // Exact equality means each step runs only on the update whose counter is exactly that
        // number. Glass spawner No1's start formation is therefore live only until 2.
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }

        // Steps follow every 300 pixels from 600 to 3600, 11 in all. For glass spawners the first
        // two arguments stay 300 and 255, and only the third and fourth vary. For example, No2
        // goes from 0.08f and 1 here to 0.36f and 2 at 900.
        if (passedHorizPixelsSinceLevelstart == 600)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.08f, 1, 0.14f, 0, false);
            // Re-set with the same arguments it got at level start, so No3 simply continues at
            // 600.
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.5f, 1, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 900)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.36f, 2, 0.14f, 0, false);
            // No3 is switched off here and toggled again later: on from 1800 to 2100 and from 3000
            // to 3300.
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 1200)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.22f, 3, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 1500)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.36f, 2, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 1800)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.08f, 1, 0.14f, 0, false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.36f, 2, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 2100)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.36f, 2, 0.14f, 0, false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 2400)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.22f, 3, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 2700)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.36f, 2, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 3000)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.5f, 1, 0.14f, 0, false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.08f, 1, 0.14f, 0, false);
        }

        if (passedHorizPixelsSinceLevelstart == 3300)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.08f, 2, 0.14f, 0, false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart == 3600)
        {
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(300, 255, 0.08f, 3, 0.14f, 0, false);
        }


        // Although it is written after the 3600 step, it fires at 1000, between the 900 and 1200
        // steps, and lowers birds per cage from 3 to 1.
        if (passedHorizPixelsSinceLevelstart == 1000)
        {
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        }


        // Comes 250 pixels after the last step and leaves 2350 pixels to the 6200 finishing line.
        if (passedHorizPixelsSinceLevelstart == 3850)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }
    }
}
