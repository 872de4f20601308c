using UnityEngine;

public class UI_pauseRunningGame : UIScreen {
	

//constructor
//--------------------------------------------
	public UI_pauseRunningGame() {		
	} // end of constructor
	

//main Open function
//---------------
	override public void OpenScreen() {

main_script.podiumAttachments.Set_allAttachmentsToParkingPos();

main_script.camera_forFillingCinemaBars.SetActive(true);

main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam1();
main_script.ui_screens.SwitchOff_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1();

main_script.stage.uiTappingTouchFinger.Set_activeStateOfQuadGameObject(false);
main_script.stage.uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_activeStateOfMeshGameObject(false);



main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.toLeveloverview);
main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.restartLevel); 

main_script.stage.materials.playButtonSymbol_forInGameInteruptingUI.mainTexture = main_script.stage.images.playButtonSymbol;
main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.continueFromPauseScreen);



main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.textDisplay_duringInGameInteruptingUI);
main_script.myButtons.SetText("PAUSE", MyButtons.Buttons.textDisplay_duringInGameInteruptingUI);


Set_buttonInteractibility(false);



//to prevent the "skipTimeCountdownDisplayer" from blinking 2-3 frames before animation
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton); 
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist); 
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds);
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds_touchAreaAssist);
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview);  
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview_touchAreaAssist); 





main_script.ui_camera.SetActive(true);

main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts(0f, 2.5f, true);

StartScrollInAnimation(40);		
	} //end of method
	

//main Close function
//---------------
	override public void CloseScreen() {

//doing this here inside close and not inside open solves a problem
//it causes a certain sort of glitching of some objects at scene start
//but looked very bad on mobile phones (while working perfectly on PC)
main_script.ui_screens.Deactivate_inGameInterupting_buttonsAndTexts();


//to prevent the "skipTimeCountdownDisplayer" from blinking 2-3 frames before animation
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton); 
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist); 
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds);
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds_touchAreaAssist);
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview);  
main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview_touchAreaAssist); 
	} //end of method
	

//main Function
//---------------
	override public void ActiveUIScreens_Update() {


Set_blurredBackgroundImageTransparency_durningScrollInAndOut();

//solves bug where nearer clouds are misplaced if pause button is pressed, timeskip applied & then the new position is missconstructed;
ManuallyUpdateNearerScrollClouds_duringOpenScreenPhase(); 
	} //end of method
	

//main Fixed Update
//-------------------
	override public void ActiveUIScreens_Fupdate() {


Ggf_incrementOpenOrCloseUIScreenAnimation();
SetCloudSpeed_duringOpenOrCloseUIScreenAnimation();
CheckIfOpenOrCloseUIScreenAnimationFinishes(true);
	} //end of method


//activatorFunction
//-------------
	void Set_displayCountdown321() {
		
		
		if(trueMeansScrollIn_falseMeansScrollOut==true) return;
		
		//countdownDisplay3
		if(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation<0.33f) {				
		}
		
		//countdownDisplay2			
		if(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation>0.33f
		&progress0to1_ofCurrentOpenOrCloseUIScreenAnimation<0.66f) {
		}
		
		//countdownDisplay1
		if(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation>0.66f) {
		}

	} // end of method
	


	override public void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		
		base.FinishScrollInAnimation(true);

main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts(1f, 2.5f, true);



main_script.main_camera.SetActive(false);

Set_buttonInteractibility(true);



//is done after pausing from queued pauseGameFromScreenshotButton --> in "Main_Script_LandeVel"
if(!main_script.ui_screens.trueMeans_pausedGameFromPauseButton_falseMeans_pauseGameFromScreenshotButton) {
if(Main_Script_LandeVel.prepareForMobileBuild) main_script.shareStudio_inGameScreenshot.ShareScreenshotWithText();

//on mobile this just results in "Save function isn't supported on mobile", but what works is Share itself
else main_script.shareStudio_inGameScreenshot.Save_screenshotAsLocalFile();
}

Ggf_saveEndlessFlownMeters();

	} //end of method
	

	
	
	override public void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		
		base.FinishScrollOutAnimation(true);

		if(clickedButton==MyButtons.Buttons.continueFromPauseScreen) {

main_script.stage.uiTappingTouchFinger.Set_activeStateOfQuadGameObject(true);
main_script.stage.uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_activeStateOfMeshGameObject(true);

main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
}

		if(clickedButton==MyButtons.Buttons.restartLevel) {
main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
}

		if(clickedButton==MyButtons.Buttons.toLeveloverview) {
main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);
}
	} //end of method
	
	
	
	override public void Click_button_EndPauseAndContinueGame() {

clickedButton = MyButtons.Buttons.continueFromPauseScreen;


//to make sure you don't shoot when pressing to continue on pausescreen, while finger is still touching
//it has to be the same lines off code at the four possibilities, that you press "continue" in PauseScreen
main_script.shootingIsForbidden_becauseFingerStillTouchesScreen_afterPressingContinueInPauseScreen = true; 


Set_buttonInteractibility(false);

main_script.main_camera.SetActive(true);




//is not 0 so the flap burst gets reset even if you unpause immediately without pressing any button (to not resume flapping)
main_script.flyButtonPressed_QND = false; 
//is not 0 so the shot burst gets reset even if you unpause immediately without pressing any button (to not resume flapping)
main_script.shootButtonPressed_QND = false; 



main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.flyUpwardIngame);

StartScrollOutAnimation(1, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);	
	} //end of method

	

	
	
	override public void Click_button_ChangeToLevelOverview() {
		clickedButton = MyButtons.Buttons.toLeveloverview;
Set_buttonInteractibility(false);

main_script.ui_screens.SwitchOn_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1();



main_script.stage.SetAllFlyingObjectsToLevelStart();
StartScrollOutAnimation(40, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
	} //end of method



	override public void Click_button_RestartLevel() { 
main_script.stage.SetAllFlyingObjectsToLevelStart();

clickedButton = MyButtons.Buttons.restartLevel;

Set_buttonInteractibility(false);

main_script.main_camera.SetActive(true);

main_script.processGameMechanics = true;
main_script.StartLevel(); 

StartScrollOutAnimation(40, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
	} //end of method
	




//background image transparency functions (blurring)
//--------------------

	void Set_blurredBackgroundImageTransparency_durningScrollInAndOut() {
		
		if(openOrCloseUIScreenAnimation_isRunning==false) {}
		
		else {
			
			if(trueMeansScrollIn_falseMeansScrollOut==true) {

main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts
(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 2.5f, true);
			}
			
			//meaning, we scroll out
			else if(trueMeansScrollIn_falseMeansScrollOut==false) {

main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts
((1f-progress0to1_ofCurrentOpenOrCloseUIScreenAnimation), 2.5f, false);

			}
		} // end of if-else structure
	} // end of method
	






//clouds movement functions
//--------------------


//because nearer scrollclouds don't have movement of this scripts cloudMovingIterator, but only of the cloudManagers ("parkmove") directly
void ManuallyUpdateNearerScrollClouds_duringOpenScreenPhase() {
	
	if(openOrCloseUIScreenAnimation_isRunning==false) {}
	
	else {
		
		if(trueMeansScrollIn_falseMeansScrollOut==true) {
main_script.stage.nearScrollclouds_mesh.UpdateMesh();
		}
	}
}





//opening and closing button functions
//-----------------------
	void Set_buttonInteractibility(bool shouldTheyBeInteractible) {
		
main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.textDisplay_duringInGameInteruptingUI, shouldTheyBeInteractible);
main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toLeveloverview, shouldTheyBeInteractible);
main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.restartLevel, shouldTheyBeInteractible);
main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.continueFromPauseScreen, shouldTheyBeInteractible);
	} // end of method
	
	
//save functions
//-----------

void Ggf_saveEndlessFlownMeters() {
	
	if(main_script.endlessFlowModeIsActive==true) {
		
		main_script.gd.efm = Level_endlessFlight.flownMeters;
		main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
	}
}
	
} // end of class
