/*
 * Sets up a static-wall level with a 6200-pixel run. Init sets the run length before calling the
 * base Level. SetSpawnFormationToLevelStart starts four wall spawners, two glass and two white,
 * all with a first argument of 600, and allows one bird per cage. FupdateSpawnFormationDuringLevel
 * stops every spawner at exact pixel counts.
 */
using UnityEngine;

public class Level_shootThroughStaticWall_skill8:Level {

    public Level_shootThroughStaticWall_skill8 (){ //constructor
    }
    

    public override void Init (int given_indexOfLevelpackThisLevelIsIn,int given_indexOfLevelInsideLevelpack){
        
        // Assigned before base.Init, so the base sees 6200 when it runs.
        horizXPixelsTillFinishingLine=6200;

        base.Init(given_indexOfLevelpackThisLevelIsIn,given_indexOfLevelInsideLevelpack);
    }

    public override void SetSpawnFormationToLevelStart(){
        // Calling the base first lets the values set below replace anything it set for the same
        // fields.
        base.SetSpawnFormationToLevelStart();
        
        thisLevels_horizXPixelSteps_perFupdate=8;
        
        main_script.stage.AdjustShootFrequency(54);
        main_script.numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat=10f;
        
        
        // The four walls form two height pairs, 555 and 255. Within each pair, the glass and white
        // spawners swap the third argument between 0.22 and 0.08.
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600,555,0.22f,2,0.28f,0,false);
        main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(600,255,0.08f,2,0.28f,0,false);
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(600,555,0.08f,2,0.28f,0,false);
        main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(600,255,0.22f,2,0.28f,0,false);
        
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=1;
        
    } //end func
    

    
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
        
        if (passedHorizPixelsSinceLevelstart==2){
            // Glass No1 gets no formation in this file's start method. This call sets it to
            // doNothing whatever it held before.
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }


        // Exact match on 3850. All four wall spawners stop here, leaving 6200 - 3850 = 2350 pixels
        // to the finishing line.
        if (passedHorizPixelsSinceLevelstart==3850){
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }
    }//end func
}//end class
