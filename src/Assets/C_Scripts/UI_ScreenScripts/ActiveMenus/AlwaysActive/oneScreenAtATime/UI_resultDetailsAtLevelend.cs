using UnityEngine;
using System;

public class UI_resultDetailsAtLevelend : UIScreen {
	
	
	private bool scoreExplanationButtonPhase_fromStartOfScrolIn_toEndOfScrollOut_isRunning = false;
	
	
	
	private ScoreCourseExplanationAnim scoreCourseExplanationAnim;
	private bool scoreCourseExplanationAnim_isRunning;
	
	

	
	//animationvalues
	private int lenghtOf_openScreenAnim_inHorizPixels = 30;
	private int lenghtOf_closeScreenAnim_inHorizPixels = 25;
	
	private int lenghtOf_openScoreTypeExplanationButtonAnim_inHorizPixels = 30;
	private int lenghtOf_closeScoreTypeExplanationButtonAnim_inHorizPixels = 30;
	
	//separated into two vectors because of easier copy-pasting.
	Vector2 vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton = new Vector2(-0.0785f,-0.04f);
	Vector2 vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton = new Vector2(0.0785f,0.04f);
	
	float scoreCoursesLineWidth = 0.005f;
	
	float dontAskWhy_factor_compensatesNonExplainedUnevenLineToFoto = 0.27f;
	
	
	//current xOffset to check if it got changed, so something is redrawn then. indicates a side scrolling happened and the position of scroll-influenced objects needs to be updated.
	Vector2 current_XOffset_dueToSidescrolling_asVector2 = new Vector2(0,0);
	
	

	
	
	public UI_resultDetailsAtLevelend(){
		
		
	}
	
	
	
	public override void Init() {
		base.Init();
		
		scoreCourseExplanationAnim = scriptHolder.AddComponent<ScoreCourseExplanationAnim>();
		scoreCourseExplanationAnim.Init();
		
		
	}
	
	
	public override void Late_Init() {
		main_script.ui_screens.detailResultTable = scriptHolder.AddComponent<DetailResultTable>();
		main_script.ui_screens.detailResultTable.Late_Init();

	}
	
	
	public override void OpenScreen() {
		
		scoreCourseExplanationAnim_isRunning = false;
		
		
		// the secondary color (background board of the button's text) is set dependant on the game central background color.
		main_script.ui_screens.gameInteruptButtons_secondaryColor = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].gameInteruptingButtons_secondaryColor;
		
	
		scoreExplanationButtonPhase_fromStartOfScrolIn_toEndOfScrollOut_isRunning = false;
		
		//reset any sidescrolling from last time (dunno if needed... but can't hurt.. or would it be better to put it to current pos with the sidescroll?) 
		main_script.current_xOffsetOfDetailResultViewObjects = 0;
		
		//use camera2 foreground screen as background.
		main_script.ui_screens.SwitchOn_blurredSky_actingAsDetailResultsBackgroundAtUICam2();
		
		
		
		//set all redrawn courses offscreen.
		main_script.stage.scoreCourseMeshs.Set_offscreen();
		
		// SCORECOURSES are redrawn for the next time the player finishes a level, this is the best spot because it's kind of independant from any other part of the game or of the score calculation and Update method.
		// is redrawn IN CONTRAST to ownscore and rankpositions at this screen, for they must be animated and only when at the screen they move around - for them this is reasonable. Here it isn't.
		main_script.stage.scoreCourseMeshs.RedrawMeshs(new Vector2(0.05f,(main_script.ui_screens.detailResultTable.yPosOfRanks_0meansLeader_array[5]+  dontAskWhy_factor_compensatesNonExplainedUnevenLineToFoto*scoreCoursesLineWidth)), new Vector2(0.67f,(main_script.ui_screens.detailResultTable.yPosOfRanks_0meansLeader_array[0]-main_script.ui_screens.detailResultTable.yPosOfRanks_0meansLeader_array[5])), scoreCoursesLineWidth, false, false, true);
		
		
		//FillInCurrentScoreAndOwnScoreValues.
		// since this sets things visible, this must be done before the object's are moved into the visible area or the camera's...
		// we tried also to make another camera & screen just for the result and fill in values of it after the finish while it is offscreen, but couldn't get it running.
		main_script.ui_screens.detailResultTable.FillInCurrentValues_andSetVisible();
		
		
		// this is done after detailResultTable.FillInCurrentValues_andSetVisible() because the last line needs the player bird button's position as start, so we need the buttons...
		main_script.stage.scoreCourseMeshs.Add_lineFromCourseEnd_toMainPlayersFoto(main_script.ui_screens.detailResultTable.Get_fotoPosOfMainPlayer() );
		
		
		//der sidescrollbare bereich ist so bemessen, das die aktionslabels für den spieler (die bastelei durch den spieler) gerade noch sinnvoll scrollbar sind:
		//wir müssen nur sicher sein, das dieses xOffset kleiner ist als diejenigen xOffsets, die das viewport bei jeweils rechten (strichierten) und linken Objekten am Rand des Bildschirmes anhält.
		// => the position, at which it's restricted to a minimum size, is the last position, the UI will be scrolled from, this is set here:
		main_script.ui_screens.xOffsetOfDetailResultViewObjects_markingRightEnd = main_script.ui_screens.detailResultTable.Get_xScrollingOffsetThatRestrictsScrollableArea();
		
		
		
		// nächste 2 zeilen machen alle buttons aktiv, aber vorerst unklickbar; klickbar werden sie erst am Ende der Einblend-Animation.
		Set_allButtonsActivity_exceptForScoreExplanationButton(true);
		Set_allButtonsInteractibility_exceptForScoreTypeAndCourseExplanationButton(false);
		
		RepositionButtonsWithXOffset();
		
		StartScrollInAnimation(lenghtOf_openScreenAnim_inHorizPixels);
	}
	
	

	
	
	public override void CloseScreen () {
		
	}
	
	
	public override void ActiveUIScreens_Fupdate() {
       Ggf_incrementOpenOrCloseUIScreenAnimation ();
	   
	   CheckIfOpenOrCloseUIScreenAnimationFinishes(true);
	 
	   
	   if (scoreCourseExplanationAnim_isRunning)
	   {
		  scoreCourseExplanationAnim.IncrementAnim();
	   }
      
    }
	
	
	public override void ActiveUIScreens_Update() {
	   SetTransparenciesDuring_openAndCloseScreenAnimations();
		
	   GgfResetSidescrolledPosOfAllObjects();
	   
	   
	   if (scoreCourseExplanationAnim_isRunning)
	   {
	     scoreCourseExplanationAnim.Update_objectsWithPrecalculatedPositions();
	   }
	}
	

	
	
	
	public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		base.FinishScrollInAnimation(false);
		

		if (scoreExplanationButtonPhase_fromStartOfScrolIn_toEndOfScrollOut_isRunning)
		{
		  if (clickedButton == MyButtons.Buttons.scoreTypeExplanation)
		  {
			main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.scoreTypeExplanation, true);
		  }
		  
		  if (clickedButton == MyButtons.Buttons.scoreCourseExplanation)
		  {
			main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.scoreCourseExplanation, true);
			
			//the arrows from the elements in the course explanation are only there after the screens opening.
			scoreCourseExplanationAnim.Set_onscreen();
			scoreCourseExplanationAnim_isRunning = true;
		  }
		  
		  main_script.ui_screens.Set_transparencyOf_scoreTypeAndCourseExplanationButton(1f);	
		  
		}
		
		
		
		
		else{ // the transparency of the screen is allread set in setDuringAnimationPhase;
				
			//absolut nötig um wieder durchfassen zu können nach dem Knopf einblenden;
			main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam2();
		
			
			//the above needs to be done before this function, or the clicking still doesn't work.
			Set_allButtonsInteractibility_exceptForScoreTypeAndCourseExplanationButton(true);
		}
	}
	
	
	public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		base.FinishScrollOutAnimation(false);
		
		if (scoreExplanationButtonPhase_fromStartOfScrolIn_toEndOfScrollOut_isRunning)
		{
		  if (clickedButton == MyButtons.Buttons.scoreTypeExplanation)
		  {
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.scoreTypeExplanation);
		  }
		  
		  if (clickedButton == MyButtons.Buttons.scoreCourseExplanation)
		  {
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.scoreCourseExplanation);
		  }
		  
		  // the other buttons of this screen become clickable again once the explanation button is gone.
		  Set_allButtonsInteractibility_exceptForScoreTypeAndCourseExplanationButton(true);
		  scoreExplanationButtonPhase_fromStartOfScrolIn_toEndOfScrollOut_isRunning = false;
		  
		  main_script.ui_screens.Set_transparencyOf_scoreTypeAndCourseExplanationButton(0f);	
		}
		
		
		
		else{// the transparency of the screens is allread set in setDuringAnimationPhase;
		  
		  
		  if (clickedButton == MyButtons.Buttons.backFromDetailResultView)
		  {
			//this does no harm but supplies fast hide.
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(1);
			
			Set_allButtonsActivity_exceptForScoreExplanationButton(false);
			
			SetAllObjectsOffscreen();
			
			
			//move these above the camera switch because it's blurred there and flickeres...
			main_script.ui_screens.SwitchOff_blurredSky_actingAsDetailResultsBackgroundAtUICam2();
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelFinished); // code-wise seems stupid here, because UI_LevelFinished switches on it's camera , which can run just a frames parallel to those here.
		  }
		  
		  if (clickedButton == MyButtons.Buttons.replayLevelFromDetailResultView)
		  {
			main_script.stage.levels.Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays_ifSheduled();
				
			//this does no harm but supplies fast hide.
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(1);
			
			Set_allButtonsActivity_exceptForScoreExplanationButton(false);
			
			SetAllObjectsOffscreen();
			
				
			//move these above the camera switch because it's blurred there and flickeres...also the blurredSkyInForeground=the detailResultBackground really can be switched off in advance.
			main_script.ui_screens.SwitchOff_blurredSky_actingAsDetailResultsBackgroundAtUICam2();
			
			main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam2();
			
			
			main_script.ui_camera2_detailResultScreen.SetActive(false);
			
			//maybe the following istn't needed because these execute on the level's reDo...
			main_script.stage.leveloverviewPodiums.podiumsAreSpreadOffscreen_andCentralPodiumIsShiftedToLevelFinishPos = false;
			main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums();
			main_script.podiumAttachments.Set_buttonSymbolAndTextObscuringQuad_offscreen();
			
			main_script.podiumAttachments.Set_goAheadArrow_inLevelFinishedScreen_toParkingPos();
			
			
			main_script.stage.leveloverviewPodiums.specialScrollFromLevelFinishPosTo_DoublePodiumPos_isRunning = false; // this is needed because the scene is newly drawn, beginning from the final position.
			
				
			
			//set scorecourseMeshs offscreen. this is not done above but here, else it is nor more display at that moment when the level_finished screen's closing transparency break is shown.
			main_script.stage.scoreCourseMeshs.Set_offscreen();
			
			
			//at first call in a new game, the leveloverviewScreen is the one from the last game. (see calls with "inFirstCheckUp") (if leveloverviewScreen is active), it calls  main_script.stage.leveloverviewPodiums.UpdatePositions_forAllExceptSelectedPodii(true);		which does'nt update the scrolling, it expects an updated(scrolled) centralpodium position
			main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(0);										// this fixes the problem, sets it hard
			
			
		    //reset animation values of podiumAttachments , because they are disabled when hiding the button panel.
			main_script.podiumAttachments.Set_allAttachmentsToParkingPos();
		    
		   
		    main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
		  }
		}
		
	}
	

	
	private void SetTransparenciesDuring_openAndCloseScreenAnimations()
	{
		//after the gliding phase, we switch from sliding to transparency:
		if (openOrCloseUIScreenAnimation_isRunning)
		{
			
			if (scoreExplanationButtonPhase_fromStartOfScrolIn_toEndOfScrollOut_isRunning)
			{
				if (trueMeansScrollIn_falseMeansScrollOut )
				{	
				  main_script.ui_screens.Set_transparencyOf_scoreTypeAndCourseExplanationButton(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
				}
				else{
				  main_script.ui_screens.Set_transparencyOf_scoreTypeAndCourseExplanationButton( 1-progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
				}
			}
			
			else{
				if (trueMeansScrollIn_falseMeansScrollOut )
				{	
				  main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2( 1-progress0to1_ofCurrentOpenOrCloseUIScreenAnimation );
				}
				else{
				  main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
				}
			}
		}
	}
	
	private void GgfResetSidescrolledPosOfAllObjects()
	{
		//every time something is changed, which side scrolls:
		if (main_script.previous_xOffsetOfDetailResultViewObjects != main_script.current_xOffsetOfDetailResultViewObjects)
		{
			main_script.stage.scoreCourseMeshs.SetDrawnCourses_toNewXOffsetPos(main_script.current_xOffsetOfDetailResultViewObjects);
			
			current_XOffset_dueToSidescrolling_asVector2.x = main_script.current_xOffsetOfDetailResultViewObjects;
			main_script.ui_screens.detailResultTable.ResetAllPositions_withXOffset(main_script.current_xOffsetOfDetailResultViewObjects);
			
			RepositionButtonsWithXOffset();
			
		 }
		 
		 main_script.previous_xOffsetOfDetailResultViewObjects = main_script.current_xOffsetOfDetailResultViewObjects; 
	}
	
	private void RepositionButtonsWithXOffset()
	{
		
		//left round buttons:
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.backFromDetailResultView, main_script.ui_screens.lowLeftPos_ofBackFromDetailResultViewButton_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2, main_script.ui_screens.topRightPos_ofBackFromDetailResultViewButton_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2);
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.sendCoursesFotoToFB_FromDetailResultView, main_script.ui_screens.lowLeftPos_ofSendCoursesFotoToFB_FromDetailResultView_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2, main_script.ui_screens.topRightPos_ofSendCoursesFotoToFB_FromDetailResultView_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2);
		
		
		//explanation buttons inside opposition colums of the result viewed detail result table:
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreTypeExplanation_collGlassBall, new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[3]+vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.y), new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[3]+vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.y)); //this monster line of code is called after each sidescrolling event
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreTypeExplanation_collWhiteBall, new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[4]+vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.y), new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[4]+vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.y));
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreTypeExplanation_shootDistance, new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[5]+vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.y), new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[5]+vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.y));
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreTypeExplanation_shootWhiteBallsInRow, new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[6]+vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.y), new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[6]+vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.y));
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreTypeExplanation_shootGlass, new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[8]+vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.y), new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[8]+vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.y));
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreTypeExplanation_distanceGlassBallWhiteBall, new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[7]+vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.y), new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[7]+vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.y));
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreTypeExplanation_shootWhiteThatCameFromGlass, new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[9]+vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.y), new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[9]+vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.y));
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreTypeExplanation_shootNowhere, new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[10]+vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToLowLeftCornerOfButton.y), new Vector2(main_script.ui_screens.detailResultTable.xPosOfColumns_array[10]+vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.x+current_XOffset_dueToSidescrolling_asVector2.x, main_script.ui_screens.detailResultTable.yPos_ofScoreTypeSymbols + vector2_fromScoreTypeSymbolCenterToTopRightCornerOfButton.y));
		
		
		//right button:
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreCourseExplanation, main_script.ui_screens.lowLeftPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2, main_script.ui_screens.topRightPos_ofOpenScoreCourseExplanationButton_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2);
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.openScoreCourseExplanation_assist, main_script.ui_screens.lowLeftPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2, main_script.ui_screens.topRightPos_ofOpenScoreCourseExplanationButtonsTouchArea_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2);
		
		if (main_script.ui_screens.smallLeftButtonsAreDisplayed)// these buttons must only be repositioned, when they are actually displayed.
		{
		  main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.replayLevelFromDetailResultView, main_script.ui_screens.lowLeftPos_ofReplayLevelFromDetailResultView_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2, main_script.ui_screens.topRightPos_ofReplayLevelFromDetailResultView_atUnscrolledPos + current_XOffset_dueToSidescrolling_asVector2);
		}
	}
	
	private void SetAllObjectsOffscreen()
	{
		main_script.stage.scoreCourseMeshs.Set_offscreen();
		main_script.ui_screens.detailResultTable.SetOffscreen();
	}
	
	private void Set_allButtonsInteractibility_exceptForScoreTypeAndCourseExplanationButton(bool shouldBeInteractible)
	{
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.sidescrollDetailResultView_touchfieldButton, shouldBeInteractible);
	  	main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.backFromDetailResultView, shouldBeInteractible);
	  	main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.sendCoursesFotoToFB_FromDetailResultView, shouldBeInteractible);
		
		
		//explanation buttons inside opposition colums of the result viewed detail result table:
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreTypeExplanation_collGlassBall, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreTypeExplanation_collWhiteBall, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreTypeExplanation_shootDistance, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreTypeExplanation_distanceGlassBallWhiteBall, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreTypeExplanation_shootWhiteBallsInRow, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreTypeExplanation_shootGlass, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreTypeExplanation_shootWhiteThatCameFromGlass, shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreTypeExplanation_shootNowhere, shouldBeInteractible);
		
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreCourseExplanation, shouldBeInteractible);
		
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.openScoreCourseExplanation_assist, shouldBeInteractible);
		if (main_script.ui_screens.smallLeftButtonsAreDisplayed)
		{
		  main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.replayLevelFromDetailResultView, shouldBeInteractible);
		}
	}
	
	
	
	public override void Click_oneOfThe_openScoreTypeExplanationButtons(DetailResultTable.Columns concernedScoreType)
	{	
		
		if (!(main_script.gd.ote)){
			
			main_script.gd.ote = true;
			
			main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
		}
		

		scoreExplanationButtonPhase_fromStartOfScrolIn_toEndOfScrollOut_isRunning = true;
		clickedButton = MyButtons.Buttons.scoreTypeExplanation;
		
		
		//adjust the images:
		main_script.scoreTypeSymbolAtlas_uvSetter.Set_uvCoordsOfQuadTexHolderToACertainSymbol(main_script.myButtons.button_array[13].additionalImage_quadTexHolder, concernedScoreType);
		main_script.scoreTypeSymbolAtlas_uvSetter.Set_imageAspect_byReducingXorYExtentOfQuad(main_script.myButtons.button_array[13].additionalImage_quadTexHolder, concernedScoreType); 
		
		// explanation texts must be reset, since at an explanation button, some other button explanations quickly may be looked up.
		SetExplanationText_forTheScoreTypeExplanationButton(concernedScoreType);
		
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.scoreTypeExplanation);
		
		
		main_script.ui_screens.Set_transparencyOf_scoreTypeAndCourseExplanationButton(0);
		
		//machen wir das hier nicht im FinishScrollIn... so wie den script animation button da.
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.scoreTypeExplanation, false);// version nach Finish.. wäre aber dann während der niederdruck phase auch klickbar.
		
	
		Set_allButtonsInteractibility_exceptForScoreTypeAndCourseExplanationButton(false);
		
		StartScrollInAnimation(lenghtOf_openScoreTypeExplanationButtonAnim_inHorizPixels);
	}
	
	
	
	
	public override void Click_openScoreCourseExplanationButton()
	{		
		scoreExplanationButtonPhase_fromStartOfScrolIn_toEndOfScrollOut_isRunning = true;
		clickedButton = MyButtons.Buttons.scoreCourseExplanation;
		
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.scoreCourseExplanation);
		
		main_script.ui_screens.Set_transparencyOf_scoreTypeAndCourseExplanationButton(0);
		
		//machen wir das hier nicht im FinishScrollIn... so wie den script animation button da.
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.scoreCourseExplanation, false);// version nach Finish.. wäre aber dann während der niederdruck phase auch klickbar.
		
	
		Set_allButtonsInteractibility_exceptForScoreTypeAndCourseExplanationButton(false);
		
		StartScrollInAnimation(lenghtOf_openScoreTypeExplanationButtonAnim_inHorizPixels);
	}
	
	
	
	private void SetExplanationText_forTheScoreTypeExplanationButton(DetailResultTable.Columns concernedScoreType)
	{
	    if (concernedScoreType == DetailResultTable.Columns.scoreFrom_collisionWith_glassBall)
		{
			main_script.myButtons.Set2ndText("This is the score\nyou get for\ncollecting Birdballs.", MyButtons.Buttons.scoreTypeExplanation);
		}
		if (concernedScoreType == DetailResultTable.Columns.scoreFrom_collisionWith_whiteBall)
		{
			main_script.myButtons.Set2ndText("This is the score you\nlose for colliding\nwith Whiteballs.", MyButtons.Buttons.scoreTypeExplanation);
		}
		
		if (concernedScoreType == DetailResultTable.Columns.score_dueTo_distanceFromPlayerBirdToShotWhiteBall)
		{
			main_script.myButtons.Set2ndText("These are the extra\npoints you get for\nshooting Whiteballs\nthat are far away.", MyButtons.Buttons.scoreTypeExplanation);
		}
		
		if (concernedScoreType == DetailResultTable.Columns.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot)
		{
			main_script.myButtons.Set2ndText("These are the extra\npoints you get for\nshooting Whiteballs\nthat fly very close to\nBirdballs.", MyButtons.Buttons.scoreTypeExplanation);
		}
		
		if (concernedScoreType == DetailResultTable.Columns.score_dueTo_shootingWhiteBallsFastInARow)
		{
			main_script.myButtons.Set2ndText("These are the extra\npoints you get for\nshooting multiple\nWhiteballs in a rapid\nsequence.", MyButtons.Buttons.scoreTypeExplanation);
		}
		
		
		if (concernedScoreType == DetailResultTable.Columns.scoreFrom_shooting_glassBall)
		{
			main_script.myButtons.Set2ndText("This is your score\nloss for shooting\nBirdballs.", MyButtons.Buttons.scoreTypeExplanation);
		}
		
		if (concernedScoreType == DetailResultTable.Columns.scoreFrom_shooting_whiteBallThatCameFromGlassBall)
		{
			main_script.myButtons.Set2ndText("These are the points\nyou get for shooting\nWhiteballs that came\nout of Birdballs.They\nhave a lower reward.", MyButtons.Buttons.scoreTypeExplanation);
		}
		
		
		if (concernedScoreType == DetailResultTable.Columns.scoreFrom_shootingNowhere)
		{
			main_script.myButtons.Set2ndText("This is your score\nloss for shooting\nout of the screen.", MyButtons.Buttons.scoreTypeExplanation);
		}
	}
	
	public override void Click_button_closeScoreTypeExplanation()
	{
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.scoreTypeExplanation, false);
		
		StartScrollOutAnimation(lenghtOf_closeScoreTypeExplanationButtonAnim_inHorizPixels, 1); // priority num = 1 = do start it also if another animatin is running...arg (very few cases, yes, but it's needed here)	
	}
	
	public override void Click_button_closeScoreCourseExplanation()
	{
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.scoreCourseExplanation, false);
		
		scoreCourseExplanationAnim.Set_offscreen();
		scoreCourseExplanationAnim_isRunning = false;
		
		StartScrollOutAnimation(lenghtOf_closeScoreTypeExplanationButtonAnim_inHorizPixels, 1); // priority num = 1 = do start it also if another animatin is running...arg (very few cases, yes, but it's needed here)	
	}
	
	
	public override void Click_button_backFromDetailResultView()
	{
		clickedButton = MyButtons.Buttons.backFromDetailResultView;
		StartScrollOutAnimation(lenghtOf_closeScreenAnim_inHorizPixels, 1); // priority num = 1 = do start it also if another animatin is running...arg (very few cases, yes, but it's needed here)	
		Set_allButtonsInteractibility_exceptForScoreTypeAndCourseExplanationButton(false);
		
		
		
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam2();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(0);//absolut nötig um diesen Screen einblenden zu lassen;
	}
	
	public override void Click_button_replayLevelFromDetailResultView()
	{
		if (main_script.stage.levels.repeatLevelButton_doesntRepeatLevel_butGoesToLeveloverview_caseFreeTestFlights)
		{
			Click_button_backFromDetailResultView();
		}
		else{
		  
		  
		  clickedButton = MyButtons.Buttons.replayLevelFromDetailResultView;
		  
		  StartScrollOutAnimation(lenghtOf_closeScreenAnim_inHorizPixels, 1); // priority num = 1 = do start it also if another animatin is running...arg (very few cases, yes, but it's needed here)	
		  Set_allButtonsInteractibility_exceptForScoreTypeAndCourseExplanationButton(false);
		  
		  
		  
		  main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam2();
		  main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(0);//absolut nötig um diesen Screen einblenden zu lassen;
		}
	}

	
	private void Set_allButtonsActivity_exceptForScoreExplanationButton(bool shouldBeActive)
	{
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.sidescrollDetailResultView_touchfieldButton);
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.backFromDetailResultView);
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.sendCoursesFotoToFB_FromDetailResultView);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreTypeExplanation_collGlassBall);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreTypeExplanation_collWhiteBall);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreTypeExplanation_shootDistance);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreTypeExplanation_distanceGlassBallWhiteBall);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreTypeExplanation_shootWhiteBallsInRow);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreTypeExplanation_shootGlass);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreTypeExplanation_shootWhiteThatCameFromGlass);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreTypeExplanation_shootNowhere);
		
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreCourseExplanation);
		main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.openScoreCourseExplanation_assist);
		
		if (main_script.ui_screens.smallLeftButtonsAreDisplayed)
		{
		  main_script.myButtons.SetButtonActive(shouldBeActive, MyButtons.Buttons.replayLevelFromDetailResultView);
		}
	}
	

}
