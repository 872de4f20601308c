using UnityEngine;

/// <summary>
/// Configures a short level with one white static-wall spawner and a brief fixed-position glass
/// formation. The level changes at three pixel counts during play.
/// </summary>
public class Level_shootThroughStaticWall_skill2 : Level   //shootThroughStaticWall
{
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        // Assigned here, after the base call, on every level start; this class has no Init
        // override to set it.
        horizXPixelsTillFinishingLine = 6000;

        thisLevels_horizXPixelSteps_perFupdate = 8;

        main_script.stage.AdjustShootFrequency(54);

        main_script.numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat = 10;

        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(1300, 500, 0.08f, 4, 0.14f, 0, false);

        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 2;
    }

    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }

        // Birds per cage drop from 2 to 1 here. The wall spawner stops at 4500, which is 1500
        // pixels before the finishing line.
        if (passedHorizPixelsSinceLevelstart == 1000)
        {
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        }


        if (passedHorizPixelsSinceLevelstart == 4500)
        {
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }
    }
}
