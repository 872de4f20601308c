/*
 * Builds a 9225-pixel static-wall level whose glass walls change at a regular beat. Init sets the
 * run length and then calls the base Level. SetSpawnFormationToLevelStart starts a short-lived
 * glass spawner, one glass wall and one white wall, with three birds per cage.
 * FupdateSpawnFormationDuringLevel then reconfigures glass No2 and glass No3 every 685 pixels and
 * stops all walls at 6850.
 */
using UnityEngine;

public class Level_shootThroughStaticWall_skill9:Level {

    public Level_shootThroughStaticWall_skill9 (){ //constructor
    }
    

    public override void Init (int given_indexOfLevelpackThisLevelIsIn,int given_indexOfLevelInsideLevelpack){
        
        // Set before base.Init so the base reads this level's 9225.
        horizXPixelsTillFinishingLine=9225;
        
        base.Init(given_indexOfLevelpackThisLevelIsIn,given_indexOfLevelInsideLevelpack);
    }


    public override void SetSpawnFormationToLevelStart(){
        // The base runs first, so the assignments below override any values it set for the same
        // fields.
        base.SetSpawnFormationToLevelStart();
        
        thisLevels_horizXPixelSteps_perFupdate=8;
        
        main_script.stage.AdjustShootFrequency(54);
        main_script.numberOfVertPixelsWhereItsAllowedToFlyAboveScreen_AsFloat=10f;
        
        
        // This spawner is switched to doNothing at the 2-pixel trigger.
        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300,300,0.55f,0.4f);
        
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,390,0.22f,2,0.14f,0,false);
        // The white wall keeps this formation until 6850. No trigger below changes it.
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_staticWall_fixedXDistance(685,250,0.08f,4,0.14f,0,false);
        
        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=3;
        
    } //end func

    
    
    /// <summary>
    /// Triggers are exact-equality checks and are independent of one another, so their order in the
    /// source doesn't matter. The 100 check sits before the 2 check and still fires second, on its
    /// own update.
    /// </summary>
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
        
        if (passedHorizPixelsSinceLevelstart==100){
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=1;
        }
        
        if (passedHorizPixelsSinceLevelstart==2){
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }
        
        // The wall triggers are spaced by 685, the same value as the first argument. For example,
        // 385 + 685 = 1070 and 1070 + 685 = 1755. Both spawners keep that first argument and
        // second argument 90 throughout.
        if (passedHorizPixelsSinceLevelstart==385){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.36f,2,0.14f,0,false);
        }
            
        // Glass No3 joins here with third argument 0.5 and fourth argument 1, while glass No2
        // moves to 0.08.
        if (passedHorizPixelsSinceLevelstart==1070){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.08f,2,0.14f,0,false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.5f,1,0.14f,0,false);
        }
        
        if (passedHorizPixelsSinceLevelstart==1755){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.08f,1,0.14f,0,false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.36f,1,0.14f,0,false);
        }
        
        if (passedHorizPixelsSinceLevelstart==2440){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.22f,2,0.14f,0,false);
            // The four steps from 1070 to 3125 form a cycle: 0.08/0.5, then 0.08/0.36, then 0.22
            // with No3 off, then 0.36 with No3 still off.
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }


        if (passedHorizPixelsSinceLevelstart==3125){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.36f,2,0.14f,0,false);
        }

            
        // The cycle repeats 2740 pixels later (1070 + 2740 = 3810), with the same arguments at
        // 3810, 4495, 5180 and 5865.
        if (passedHorizPixelsSinceLevelstart==3810){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.08f,2,0.14f,0,false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.5f,1,0.14f,0,false);
        }
        
        if (passedHorizPixelsSinceLevelstart==4495){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.08f,1,0.14f,0,false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.36f,1,0.14f,0,false);
        }
        
        if (passedHorizPixelsSinceLevelstart==5180){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.22f,2,0.14f,0,false);
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }
        
        if (passedHorizPixelsSinceLevelstart==5865){
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_staticWall_fixedXDistance(685,90,0.36f,2,0.14f,0,false);
        }


        // Everything stops at 6850, leaving 9225 - 6850 = 2375 pixels before the finishing line.
        if (passedHorizPixelsSinceLevelstart==6850){
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }
    }//end func
}//end class
