/*
 * Sets up an 11000-pixel level whose glass and white balls drift at seeded random velocities in
 * both directions. SetSpawnFormationToLevelStart gives five spawners a random-velocity formation
 * with fixed integer arguments. It also gives white No4 a fixed-velocity burst and sets three
 * birds per cage. FupdateSpawnFormationDuringLevel re-aims glass No1, speeds up and then stops the
 * white No4 burst, lowers birds per cage, and stops six spawners at 9300.
 */
using UnityEngine;

public class Level_shootThroughXYMoving_skill1:Level {

    /// <summary>
    /// Used as a symmetric range, -0.0016 to 0.0016, for both velocity components of every
    /// random-velocity spawner below.
    /// </summary>
    float maxSpeedPerDim=0.0016f;
    
    public Level_shootThroughXYMoving_skill1 (){ //constructor
    }


    public override void Init (int given_indexOfLevelpackThisLevelIsIn,int given_indexOfLevelInsideLevelpack){
        
        horizXPixelsTillFinishingLine=11000;
        
        base.Init(given_indexOfLevelpackThisLevelIsIn,given_indexOfLevelInsideLevelpack);
    }


    public override void SetSpawnFormationToLevelStart(){
        base.SetSpawnFormationToLevelStart();
        
        thisLevels_horizXPixelSteps_perFupdate=8;
        
        
        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300,300,0.55f,0.4f);

        //indeterministic speed, startposx and final deadline
        main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim,maxSpeedPerDim,-maxSpeedPerDim,maxSpeedPerDim,4321,24,4,5432,6543,7654);
        // Glass No2 and No3 share the velocity ranges and the 24 and 4 arguments. They differ only
        // in their four larger integer arguments.
        main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim,maxSpeedPerDim,-maxSpeedPerDim,maxSpeedPerDim,1357,24,4,2468,3579,4680);



        //indeterministic speed, startposx and final deadline
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim,maxSpeedPerDim,-maxSpeedPerDim,maxSpeedPerDim,2354,29,4,8756,8576,3468);
        // The three white spawners use 29 where the glass ones use 24. Each white spawner has its
        // own set of four larger integers.
        main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim,maxSpeedPerDim,-maxSpeedPerDim,maxSpeedPerDim,8756,29,4,5243,2767,8562);
        main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_noGravity_constantDetRandomYandXVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-maxSpeedPerDim,maxSpeedPerDim,-maxSpeedPerDim,maxSpeedPerDim,5876,29,4,6534,5867,433);



        // The velocity is scaled by main_script.pixelworld_to_coordworld_multiplier, so the -0.1
        // and 0.03 here are per-pixel figures.
        main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(5000,4800,1+main_script.standardRadiusOfBalls,0.15f,new Vector2(-0.1f*main_script.pixelworld_to_coordworld_multiplier,0.03f*main_script.pixelworld_to_coordworld_multiplier));

        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=3;
        
    } //end func
    

    
    public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
        
        if (passedHorizPixelsSinceLevelstart==2){
            // At 2 pixels, glass No1 switches from its start formation to spawning at the right
            // wall. Its first two arguments are -standardRadiusOfBalls and the y position of a
            // bird just above the upper screen edge.
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,344,10,4,8851);
        }

        if (passedHorizPixelsSinceLevelstart==500){
            // White No4 restarts with velocity (-4.8, 1.6) in place of (-0.1, 0.03), which is 48
            // times the x component and about 53 times the y component. Its fourth argument also
            // drops from 0.15 to 0.1.
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_noGravity_fixedInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(5000,4800,1+main_script.standardRadiusOfBalls,0.1f,new Vector2(-4.8f*main_script.pixelworld_to_coordworld_multiplier,1.6f*main_script.pixelworld_to_coordworld_multiplier));
        }
        
        // This second check on 500 fires on the same update as the one above.
        if (passedHorizPixelsSinceLevelstart==500){
            main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=1;
        }

        if (passedHorizPixelsSinceLevelstart==1000){
            // The fast No4 formation therefore lasts 500 pixels, from 500 to 1000.
            main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing();
        }

        if (passedHorizPixelsSinceLevelstart==9300){
            // White No4 is left out because it stopped at 1000. The 9300 stop leaves 11000 - 9300
            // = 1700 pixels to the finishing line.
            main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing();
            main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing();
        }
    }//end func
}//end class
