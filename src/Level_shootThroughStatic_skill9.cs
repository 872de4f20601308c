/*
 * Configures an 11000-pixel level in which the glass and white spawners use the right-wall
 * formation, each with its own integer arguments, instead of static walls.
 * SetSpawnFormationToLevelStart starts three glass and three white spawners with three birds per
 * cage. The per-update method moves glass spawner No1 into the same formation at 2 and cuts birds
 * per cage to 1 at 100. At 9300 it stops every spawner, so the spawner setup changes only at these
 * three pixel counts.
 */
using UnityEngine;

public class Level_shootThroughStatic_skill9 : Level    //mixed_static
{
    public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        horizXPixelsTillFinishingLine = 11000;

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }



    public override void SetSpawnFormationToLevelStart()
    {
        // Runs before the assignments below, so they override whatever the base sets on the same
        // fields.
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate = 8;  //8  SPEED!!!   level5to20

        main_script.stage.AdjustShootFrequency(54);

        //level
        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300, 300, 0.55f, 0.4f);
        // Every spawner here gets the same first two arguments: the negated standard ball radius
        // and the y position above the upper screen edge. Glass spawners pass 10 and white ones 22
        // as the fourth argument, and the third and sixth differ for each spawner.
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 3489, 10, 4, 1678);
        main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5790, 10, 4, 4622);

        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 5554, 22, 4, 8769);
        main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 4432, 22, 4, 348);
        main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 2311, 22, 4, 3131);

        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 3;
    }



    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        if (passedHorizPixelsSinceLevelstart == 2)
        {
            // Replaces the fixed-position formation No1 got at start, which lasts only until the
            // counter is exactly 2. From then on No1 uses the same formation kind as No2 and No3.
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls, main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge, 344, 10, 4, 8851);
        }

        if (passedHorizPixelsSinceLevelstart == 100)
        {
            // Birds per cage fall from 3 to 1 this early, so three per cage apply only to the
            // first 100 pixels.
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = 1;
        }


        // This also stops whiteBall_formationSpawnerNo4, which this class does not otherwise set.
        // The spawner setup then stays unchanged for the last 1700 pixels before the finishing
        // line at 11000.
        if (passedHorizPixelsSinceLevelstart == 9300)
        {
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();

            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }
    }
}   //mixed_static end
