/*
 * Sets up one level on top of the Level base class. Init fixes the distance to the finishing line
 * at 9000 before the base Init runs. SetSpawnFormationToLevelStart sets the scroll step, shoot
 * frequency, spawner formations, birds per cage and a reduced recover velocity.
 * FupdateSpawnFormationDuringLevel receives the horizontal pixels passed and switches spawners at
 * exact pixel values. This gives three white-ball waves, from start to 600, 2700 to 3300 and 5400
 * to 6000, each 600 pixels long.
 */
using UnityEngine; using System.Collections; using System.Collections.Generic;

public class Level_shootThroughDenseRock_skill13 : Level
{
    public Level_shootThroughDenseRock_skill13():base(){}


    #region standard
    public override void Init (int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack)
    {
        // Assigned before base.Init so the value is already in place when the base initialization
        // runs.
        horizXPixelsTillFinishingLine=9000;
        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
    }

    public override void SetSpawnFormationToLevelStart()
    {
        // Called first so every assignment below comes after whatever the base sets and is not
        // overwritten by it.
        base.SetSpawnFormationToLevelStart();

        thisLevels_horizXPixelSteps_perFupdate=8;

        main_script.stage.AdjustShootFrequency(54);

        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,3129,10,2,9221);
        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300,300,0.55f,0.4f);

        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=2;

        // Scales the standard value by 0.7, so a standard of 10 would give 7.
        main_script.current_recoverVelocityAfterRedbirdCollision=main_script.standard_recoverVelocityAfterRedbirdCollision*0.7f;
    }


    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart)
    {
        // The checks use ==, so each switch fires only if that exact pixel value is passed in;
        // this one ends the glass-ball formation from level start at 2 pixels.
        if(passedHorizPixelsSinceLevelstart==2)    main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        if(passedHorizPixelsSinceLevelstart==600)  main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();

        // Restarts the white-ball spawner with the same arguments as at level start, so the second
        // and third waves match the first.
        if(passedHorizPixelsSinceLevelstart==2700) main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,3129,10,2,9221);
        if(passedHorizPixelsSinceLevelstart==3300) main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();

        if(passedHorizPixelsSinceLevelstart==5400) main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,3129,10,2,9221);
        if(passedHorizPixelsSinceLevelstart==6000) main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
    }
    #endregion
}
