/*
 * Sets up a level with four white-ball spawners running at once, each given its own argument set,
 * plus a glass-ball formation that is stopped at pixel 2. SetSpawnFormationToLevelStart calls the
 * base first, then sets finishing distance 7200, scroll step 8, shoot frequency 54 and one bird
 * per cage. FupdateSpawnFormationDuringLevel switches all four white spawners to doNothing
 * together at 5000 pixels.
 */
using UnityEngine;

public class Level_shootThroughDenseRock_skill9 : Level
{
    public Level_shootThroughDenseRock_skill9():base(){}


    #region standard methods
    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();

        horizXPixelsTillFinishingLine=7200;//400 more than when being tutorial for rocks sideways

        //Set how fast the position of the level-view moves horizontally for every fupdate.
        thisLevels_horizXPixelSteps_perFupdate=8;


        main_script.stage.AdjustShootFrequency(54);
        // Each of the four spawners gets different argument values; if one is added or removed
        // here, the matching doNothing call at 5000 must change too, or that spawner is not
        // stopped by this class.
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,7777,2,3,7666);
        main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,6666,2,3,6555);
        main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,5555,3,3,5444);
        main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,4433,3,3,3422);



        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300,300,0.55f,0.4f);



        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=1;//when autoStarting
    }


    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // The == check fires only if exactly 2 is passed in, as with 5000 below.
        if(passedHorizPixelsSinceLevelstart==2)     main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();

    
        // Stopping all four in one block ends every white-ball formation at the same point, 2200
        // pixels before the 7200 finishing distance.
        if(passedHorizPixelsSinceLevelstart==5000){
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }
    }
    #endregion
}
