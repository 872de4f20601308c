using UnityEngine; using System.Collections; using System.Collections.Generic;

public class Level_shootThroughDenseRock_skill15:Level
{
    public Level_shootThroughDenseRock_skill15():base(){}


    bool rapidfireTutScreen_shouldBeShown;
    int fupdateIncrements_ofCurrentPhaseOfPressingTheShootButton;
    int fupdateIncrements_ofLongestPhaseOfPressingTheShootButton;
    int fupdateIncrements_howLongTheLongestPhaseOfPressingTheShootButtonHasToBeToPrevent_rapidFireTut=300;//2.25seconds should be long enough

    bool rapidfireTutScreen_hasBeenShownDuringTheLastFlight=true;//is not necessarily an explenation window when this is true, but if true, it avoids having consequtive rapidfire tut screen, and it also means that the text telling which level it is should be shown again


    #region standard methods
    public override void Init (int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack){
        
        horizXPixelsTillFinishingLine=7200;//400 more than when no redbirds, since there is a white bird there

        base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);

        swipeRestartExplanationScreen_isAllowedInThisLevel=false;
    }


    public override void SetSpawnFormationToLevelStart()
    {
        base.SetSpawnFormationToLevelStart();


        CheckIf_rapidfireTutScreen_shouldBeShown();
        fupdateIncrements_ofCurrentPhaseOfPressingTheShootButton=0;
        fupdateIncrements_ofLongestPhaseOfPressingTheShootButton=0;

        //Set how fast the position of the level-view moves horizontally for every fupdate.
        thisLevels_horizXPixelSteps_perFupdate=8;


        main_script.stage.AdjustShootFrequency(24);
        main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_spawnedAtRightWallAtDetRandomHeight_detRandomSpawnRate(-main_script.standardRadiusOfBalls,main_script.yPos_centerOfBirdWhoIsJustAboveUpperScreenEdge,3129,8,2,9221);



        main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_noGravity_noInitialVelocity_fixedSpawnRateGiven_fixedSpawnXYPosGiven(300,300,0.55f,0.4f);


        main_script.stage.currentNumberOfBirdsToSpawnFromOneCage=12;//when autoStarting
    }


    public override void FupdateSpawnFormationDuringLevel (int passedHorizPixelsSinceLevelstart)
    {
        SaveLongestPhaseOfPressingTheShootButton();


        if(passedHorizPixelsSinceLevelstart==2)     main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();


        if(passedHorizPixelsSinceLevelstart>520 && rapidfireTutScreen_shouldBeShown==true& main_script.ui_screens.activeUIScreenIndex == 1){//Needs to be restricted to when not currently at burningBirds

            rapidfireTutScreen_shouldBeShown=false;
            rapidfireTutScreen_hasBeenShownDuringTheLastFlight=true;

            main_script.ui_screens.ChangeUIScreen(UIScreens.Type.interuptGameForExplaningRapidFire);//Tutorial of rapidfire
        }


        if(passedHorizPixelsSinceLevelstart==5000){
            main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing();
        }
    }

    void SaveLongestPhaseOfPressingTheShootButton(){
        if(main_script.stage.bulletTriggerIsTouched_andSomeBulletsAreLeft){
            fupdateIncrements_ofCurrentPhaseOfPressingTheShootButton+=1;
        }else{
            fupdateIncrements_ofCurrentPhaseOfPressingTheShootButton=0;
        }

        if(fupdateIncrements_ofCurrentPhaseOfPressingTheShootButton>fupdateIncrements_ofLongestPhaseOfPressingTheShootButton){
            fupdateIncrements_ofLongestPhaseOfPressingTheShootButton=fupdateIncrements_ofCurrentPhaseOfPressingTheShootButton;
        }
    }


    void CheckIf_rapidfireTutScreen_shouldBeShown(){
        DebugGraphs.Log("fupdateIncrements_ofLongestPhaseOfPressingTheShootButton: "+fupdateIncrements_ofLongestPhaseOfPressingTheShootButton+"");

        if(rapidfireTutScreen_hasBeenShownDuringTheLastFlight==true){
            rapidfireTutScreen_hasBeenShownDuringTheLastFlight=false;
            rapidfireTutScreen_shouldBeShown=false;
        }else{
            if(fupdateIncrements_ofLongestPhaseOfPressingTheShootButton<fupdateIncrements_howLongTheLongestPhaseOfPressingTheShootButtonHasToBeToPrevent_rapidFireTut){
                rapidfireTutScreen_shouldBeShown=true;
            }
        }
    }
    #endregion
}
