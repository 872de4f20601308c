/*
 * Sets up a level with a 5150-pixel run in which glass and white balls come as static walls. Init
 * fixes the run length before handing over to the base Level. SetSpawnFormationToLevelStart then
 * starts three glass spawners and one white spawner and sets three birds per cage.
 * FupdateSpawnFormationDuringLevel switches the formations off at fixed pixel counts.
 */
using UnityEngine;

public class Level_shootThroughStaticWall_skill5:Level {

    public Level_shootThroughStaticWall_skill5 (){ //constructor
    }
    

    /// <summary>
    /// The finishing-line distance is assigned before base.Init runs, so the base already sees this
    /// level's value of 5150.
    /// </summary>
    public override void Init (int given_indexOfLevelpackThisLevelIsIn,int given_indexOfLevelInsideLevelpack){
        
        horizXPixelsTillFinishingLine=5150;
        
        base.Init(given_indexOfLevelpackThisLevelIsIn,given_indexOfLevelInsideLevelpack);
    }


    public override void SetSpawnFormationToLevelStart(){
        // The base call comes first, so the step size, shoot frequency and spawner settings below
        // overwrite anything it set for the same fields.
        base.SetSpawnFormationToLevelStart();
        
        thisLevels_horizXPixelSteps_perFupdate=8;
        
        main_script.stage.AdjustShootFrequency(54);
        main_script.numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat=10f;
        
        
        // This glass spawner runs only until the 2-pixel trigger in
        // FupdateSpawnFormationDuringLevel sets it to doNothing.
        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300,300,0.55f,0.4f);
    
        //test for glass, one-sided triangle deformation:
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(1600,1440,0.08f,2,0.14f,0,false);
        // This call matches glass No2 in every argument except the second (640 instead of 1440)
        // and the third (0.36 instead of 0.08).
        main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(1600,640,0.36f,2,0.14f,0,false);
        
        //test for white, two-sided triangle deformation:
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(800,500,0.08f,4,0.14f,0,false);
        
        // The trigger at 100 pixels lowers this to 2.
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=3;
        
    } //end func
    

    
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
        
        // Every check uses exact equality, so a trigger fires only on an update whose passed-pixel
        // count is exactly that value.
        if (passedHorizPixelsSinceLevelstart==2){
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart==100){
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=2;
        }

        // All wall spawners stop at 3200, which leaves 5150 - 3200 = 1950 pixels before the
        // finishing line with no new walls.
        if (passedHorizPixelsSinceLevelstart==3200){
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }
    }//end func
}//end class
