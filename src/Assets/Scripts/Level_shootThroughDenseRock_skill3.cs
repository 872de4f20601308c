/*
 * Sets up a level whose SetSpawnFormationToLevelStart calls the base first, then sets finishing
 * distance 5200, scroll step 8, shoot frequency 54, one white-ball and one glass-ball formation
 * and one bird per cage. FupdateSpawnFormationDuringLevel sets the glass spawner to doNothing at 2
 * pixels and the white spawner at 3000, leaving 2200 pixels before the line.
 */
using UnityEngine;

public class Level_shootThroughDenseRock_skill3 : Level
{
    public Level_shootThroughDenseRock_skill3():base(){}


    #region standard methods
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        // Set here after the base call rather than in Init, so it is reassigned on every level
        // start.
        horizXPixelsTillFinishingLine=5200;//100 more than when being tutorial for rocks sideways

        //Set how fast the position of the level-view moves horizontally for every fupdate.
        thisLevels_horizXPixelSteps_perFupdate=8;


        main_script.stage.AdjustShootFrequency(54);
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,3129,8,2,9221);



        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300,300,0.55f,0.4f);



        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=1;//when autoStarting
    }


    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        if(passedHorizPixelsSinceLevelstart==2)     main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();

        // Exact match only, so this switch depends on 3000 itself being passed in.
        if(passedHorizPixelsSinceLevelstart==3000){
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }
    }
    #endregion
}
