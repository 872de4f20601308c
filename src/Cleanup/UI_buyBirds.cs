using System;
using UnityEngine;


public class UI_buyBirds : UIScreen
{
	bool firstScrollInPhase_whichIsObscuringRunningGame_isRunning;
	int lenghtOf_firstScrollInPhase_whichIsObscuringPreviousUIScreen_inHorizPixels = 30;
	int lenghtOf_secondScrollInPhase_whichIsFadeInVisibleElements_inHorizPixels = 30;
	int lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels = 30;

	TextLineDividingLine_forResultTable upperTextDividingLine;

	bool explanationTextScaleAnim_isRunning;
	int progressOfScaleExplanationTextAnim_inIncrements;
	int durationOfScaleExplanationTextAnim_inIncrements = 42;
	float progress0to1_ofScaleExplanationTextAnim;
	float maxSizeHub_forExplanationText_inSizeScaleAnim = -0.0038f;
	float textDividingLine_widthSizeChangeDurinAnim = 190;

	string textToDisplay_inExplanationText_atMiddleOfScaleAnim;
	bool textContentHasAlreadyBeenUpdatedDuringThisAnim;

	CallReducer refillVidCountdown_callReducer = new CallReducer(10);

	public static DateTime dateTime_whenLastRewardFromVideoWasGranted;
	TimeSpan timeSpan_leftTillVidIsAvailableAgain;
	public static TimeSpan timeSpan_afterRewardFromVid_tillNextVidIsViewable = new TimeSpan(2,0,0);

    public static float currentHalfSizeOfFlagSymbol;
    float halfSizeOfFlagSymbol_nonAnimState = 0.0105f;
    MyAnim flagPulsingAnim = new MyAnim();
    int duration_ofFlagPulsingAnim_inIterations = 130;
    int flagPulseAnim_numberOfPulses = 3;
    float flagPulseAnim_sizeHub = 12;
    float textDividingLine_widthInNonAnimState = 0.001f;

    public static bool first_automaticOpenBuyBirdsScreen_alreadyHappened;
    public static bool second_automaticOpenBuyBirdsScreen_alreadyHappened;
    public static bool third_automaticOpenBuyBirdsScreen_alreadyHappened;


    public  UI_buyBirds() : base () 
	{
	}
	public override void Init()
	{
		base.Init();

		upperTextDividingLine = new TextLineDividingLine_forResultTable(0.353f, 0.604f,0.05f, textDividingLine_widthInNonAnimState, true);
		upperTextDividingLine.Set_material(main_script.stage.materials.textDividingLine_inBuyLevelsScreen); 

		currentHalfSizeOfFlagSymbol = halfSizeOfFlagSymbol_nonAnimState;
	}
	public override void OpenScreen()
	{
		explanationTextScaleAnim_isRunning = false;

		main_script.myButtons.SetTextObjectSize(MyButtons.Buttons.buyBirdsScreenExplanationTexts, main_script.ui_screens.nonAnimScaleSizeOf_explanationTextInBuyBirdsScreen);
		main_script.myButtons.SetText("Buy birds with your flags.", MyButtons.Buttons.buyBirdsScreenExplanationTexts);
		Update_textThatDisplaysYourCurrentSpendableFlags();

		main_script.stage.GgfChangeAllInGameGraphicsToCurrentSkySkin(); 

		main_script.myButtons.UpdateTextColor(main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor,  MyButtons.Buttons.watchVideoForFlagsLocked);
        main_script.myButtons.UpdateTextColor(main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor,  MyButtons.Buttons.watchVideoForFlags);
        main_script.myButtons.Update2ndTextColor(main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor,  MyButtons.Buttons.watchVideoForFlags);
        main_script.myButtons.UpdateTextColor(main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].gameInteruptingButtons_secondaryColor,  MyButtons.Buttons.buyAllBirdSkins);

        main_script.ui_camera7_buyBirds.SetActive(true);
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam7();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam7(0);
		upperTextDividingLine.Set_lineWidth(textDividingLine_widthInNonAnimState);
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam7(1);

		Set_allScreenElementsVisible(true);
		Set_interactibilityOfAllButtonsInScreen(false);
		main_script.ui_camera.SetActive(false);
		main_script.main_camera.SetActive(false);
		
		firstScrollInPhase_whichIsObscuringRunningGame_isRunning = false;
		StartScrollInAnimation(lenghtOf_firstScrollInPhase_whichIsObscuringPreviousUIScreen_inHorizPixels);


        Fill_text_toBuyAllButton_ggfNotNRExeptProof();
    }


	public override void ActiveUIScreens_Update()
	{
		Set_transparencies_durningScrollInAndOut();
		GgfResetVertscrolledPosOfAllObjects();

        Set_content_of_watchVideoForFlagsLockedButton_andGgfSwitchButtons();
		Ggf_updateAndFinishFlagPulsingAnim();
	}
	public override void ActiveUIScreens_Fupdate()
	{
		Ggf_incrementOpenOrCloseUIScreenAnimation();
		CheckIfOpenOrCloseUIScreenAnimationFinishes(false);

		main_script.ui_screens.buyBirdsScrollTable.Iterate_flight();

		Ggf_scaleAnimTheExplanationText();

		flagPulsingAnim.Increment_ifRunning();
	}


	public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
	{
		if (firstScrollInPhase_whichIsObscuringRunningGame_isRunning)
		{
			base.FinishScrollInAnimation(true);
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam7(1);
			Set_allScreenElementsVisible(true);
			Set_interactibilityOfAllButtonsInScreen(false);
			
			main_script.ui_camera.SetActive(false);
			main_script.main_camera.SetActive(false);
			
			firstScrollInPhase_whichIsObscuringRunningGame_isRunning = false;
			StartScrollInAnimation(lenghtOf_secondScrollInPhase_whichIsFadeInVisibleElements_inHorizPixels);
		}
		else
		{
			base.FinishScrollInAnimation(true);
			main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam7();
			Set_interactibilityOfAllButtonsInScreen(true);
		}
	}
	public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
	{
		base.FinishScrollOutAnimation(true);

		if (main_script.ui_screens.previousUIScreenIndex == 4)
		{
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelFinished);
		}
		else
		{
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);
		}
	}

	public override void Click_button_backFromBuyBirds()
	{
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam7();
		main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam7(0);
		Set_interactibilityOfAllButtonsInScreen(false);
		StartScrollOutAnimation(lenghtOf_scrollOutPhase_whichIsObscuringVisibleElements_inHorizPixels, 
                main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
    }
    public override void Click_button_watchVideoForFlags()
	{
        bool currentOS_is_notAndroid_oriOS_MetroPlayer = true;
        #if UNITY_ANDROID 
        currentOS_is_notAndroid_oriOS_MetroPlayer = false;
        #endif 
        #if UNITY_IOS 
        currentOS_is_notAndroid_oriOS_MetroPlayer = false;
        #endif 
        #if UNITY_WP_8_1 
        currentOS_is_notAndroid_oriOS_MetroPlayer = false;
        #endif 

        if (!currentOS_is_notAndroid_oriOS_MetroPlayer)
        {
            main_script.ui_promt.Open();
            main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("I'm sorry.\nThere is no video available at the moment.\nMaybe it is still loading\nor there is no internet connection.\n\nPlease try again in some moments.");
        }
	}
    public override void Click_button_buyAllBirdSkins()
    {
        if (Iap_handler.bypassPurchase_andImmediatelyUnlockFunctionalityOnButtonClick)
        {
            main_script.iap_handler.Unlock_product(Iap_handler.productID_allbirds);
        }
        else if (main_script.iap_handler.Check_ifProductIsAvailable(Iap_handler.productID_allbirds))
        {
            main_script.iap_handler.Buy_product(Iap_handler.productID_allbirds);
        }
        else
        {
            main_script.ui_promt.Open();
            main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("I'm sorry.\nBuying birds via money is currently not available.\nMaybe there is no internet connection.\n\nPlease try again later.");
        }
    }


    public override void CloseScreen()
	{
		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam7();
		main_script.ui_camera7_buyBirds.SetActive(false);
		Set_allScreenElementsVisible(false);
	}
	
	
	void Set_transparencies_durningScrollInAndOut()
	{
		bool isScrollInPhase = true;
		
		if (openOrCloseUIScreenAnimation_isRunning)
		{
			if (trueMeansScrollIn_falseMeansScrollOut & (firstScrollInPhase_whichIsObscuringRunningGame_isRunning == isScrollInPhase))
			{
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam7(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
			if (trueMeansScrollIn_falseMeansScrollOut & !firstScrollInPhase_whichIsObscuringRunningGame_isRunning)
			{
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam7(1-progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
			if (!trueMeansScrollIn_falseMeansScrollOut)
			{
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam7(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
		}
	}
	void GgfResetVertscrolledPosOfAllObjects()
	{
		if (!openOrCloseUIScreenAnimation_isRunning & !(main_script.current_yOffsetOfBuyBirdsScreen_scrollableObjects ==  main_script.previous_yOffsetOfBuyBirdsScreen_scrollableObjects))
		{
			main_script.ui_screens.buyBirdsScrollTable.Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState();
		}
		main_script.previous_yOffsetOfBuyBirdsScreen_scrollableObjects = main_script.current_yOffsetOfBuyBirdsScreen_scrollableObjects;
	}
	
	
	void Set_allScreenElementsVisible(bool shouldBeVisible)
	{
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.backFromBuyBirds);
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.vertScroll_inBuyBirdsScreen);
		main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.buyBirdsScreenExplanationTexts);

        if (main_script.stage.birdSkins.Check_ifThereAreBirdsLeftToUnlock())
        {
            main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.buyAllBirdSkins);
        }
        else
        {
            main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.buyAllBirdSkins);
        }

        if (shouldBeVisible)
        {
            if (Check_ifVidIsAllowedToWatch())
            {
                main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.watchVideoForFlags);
                main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.watchVideoForFlagsLocked);
            }
            else
            {
                main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.watchVideoForFlags);
                main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.watchVideoForFlagsLocked);
            }
        }
        else
        {
            main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.watchVideoForFlags);
            main_script.myButtons.SetButtonActive(shouldBeVisible, MyButtons.Buttons.watchVideoForFlagsLocked);
        }



        if (shouldBeVisible)
		{
			main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam7();
            upperTextDividingLine.SetCentralLeftPos(0.376f, 0.33f, main_script.stage.zPos_buttons_forUICam7);
			main_script.current_yOffsetOfBuyBirdsScreen_scrollableObjects = -main_script.ui_screens.buyBirdsScrollTable.ySpan_betweenLines * (main_script.stage.birdSkins.currentlyActiveBirdSkinIndex);
			main_script.Limit_yOffsetOfBuyBirdsView();
			main_script.ui_screens.buyBirdsScrollTable.Set_onScreen();
			main_script.ui_screens.buyBirdsScrollTable.Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState();
        }
		else
		{
			main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam7();
			upperTextDividingLine.Set_posOffscreen();
			main_script.ui_screens.buyBirdsScrollTable.Set_offScreen();
		}
	}
	void Set_interactibilityOfAllButtonsInScreen(bool shouldBeInteractable)
	{
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.backFromBuyBirds, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.vertScroll_inBuyBirdsScreen, shouldBeInteractable);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.buyBirdsScreenExplanationTexts, shouldBeInteractable);
		main_script.myButtons.Set_interactibilityOfBuyBirdsButtons(shouldBeInteractable);

        if (main_script.stage.birdSkins.Check_ifThereAreBirdsLeftToUnlock())
        {
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.buyAllBirdSkins, shouldBeInteractable);
        }
        else
        {
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.buyAllBirdSkins, false);
        }

        if (shouldBeInteractable)
		{
			if (Check_ifVidIsAllowedToWatch())
                main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.watchVideoForFlags, shouldBeInteractable);
		}
		else
			main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.watchVideoForFlags, shouldBeInteractable);
	}


	public override void Click_button_buyBird(int concernedBirdSkin, bool trueForCalledAtProgramStart_falseForCalledFromUIScreen)
	{
		bool anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction = false;


		if (main_script.stage.birdSkins.birdSkins_array[concernedBirdSkin].state == BirdSkins.State.isNotUnlockableYet &&  !anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction)
		{
			textToDisplay_inExplanationText_atMiddleOfScaleAnim = "You can't buy this bird yet.\nYou can only buy birds with a\nprice tag. This bird will get a\nprice tag after you buy the\nupper birds.";
			
			main_script.audioPlayMagazine.Play_gameOver(); 
			StartExplanationTextSizeScaleAnim();
			
			anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction = true;
		}
		
		if (main_script.stage.birdSkins.birdSkins_array[concernedBirdSkin].state == BirdSkins.State.isUnlockableButNotUnlocked)
		{
			if (main_script.currentSpendableFlags >= main_script.stage.birdSkins.birdSkins_array[concernedBirdSkin].priceInFlags) 
			{
				main_script.currentSpendableFlags = main_script.currentSpendableFlags - main_script.stage.birdSkins.birdSkins_array[concernedBirdSkin].priceInFlags;
				main_script.fileSaverAndLoader_forGameData.Convert_currentSpendableFlagCount_andWriteItTo_gd();
				main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
				Update_textThatDisplaysYourCurrentSpendableFlags();
				
				main_script.stage.birdSkins.birdSkins_array[concernedBirdSkin].state = BirdSkins.State.isUnlockedButNotActive ;
				main_script.stage.birdSkins.AddAPriceTagToTheNextBird_soHeIsReadyToBeBought();
				main_script.podiumAttachments.Set_overAllFlagCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive(main_script.currentSpendableFlags);
				
				if (!anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction)
				{
					textToDisplay_inExplanationText_atMiddleOfScaleAnim = "Congratulations!\nYou bought a new bird.";
					
					main_script.audioPlayMagazine.Play_bulletShotOffscreen();
					StartExplanationTextSizeScaleAnim();
					
					anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction = true;
				}

	            int numberOfPurchasedBirds_exceptForFirstFreeBird = main_script.stage.birdSkins.Get_numberOfPurchasedBirds_exceptForFirstFreeBird();
	            main_script.achievementsAndLeaderboards.Ggf_reportAchievementFor_unlockedBirds(numberOfPurchasedBirds_exceptForFirstFreeBird);
			}
			else if (!anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction)
			{
				textToDisplay_inExplanationText_atMiddleOfScaleAnim = "You don't have enough flags to\nbuy this bird. You can earn flags\nby finishing levels, by repeating\nlevels or by watching a video.";
				
				main_script.audioPlayMagazine.Play_gameOver();
				StartExplanationTextSizeScaleAnim();
				
				anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction = true;
			}
		}
		
		
		if (main_script.stage.birdSkins.birdSkins_array[concernedBirdSkin].state == BirdSkins.State.isUnlockedButNotActive)
		{
			for (int i = 0; i < BirdSkins.numberOfBirdSkins; i++)
			{
				if (main_script.stage.birdSkins.birdSkins_array[i].state == BirdSkins.State.isActiveBirdSkin)
				{
					main_script.stage.birdSkins.birdSkins_array[i].state = BirdSkins.State.isUnlockedButNotActive;
				}
			}
			
			main_script.stage.birdSkins.birdSkins_array[concernedBirdSkin].state = BirdSkins.State.isActiveBirdSkin;
			main_script.stage.birdSkins.currentlyActiveBirdSkinIndex = concernedBirdSkin;
			
			main_script.stage.ChangeBirdColorsAccordingTo_currentBirdSkin();
			
			if (!trueForCalledAtProgramStart_falseForCalledFromUIScreen)
			{
				BirdSkins.birdSkin_atProgramStart = concernedBirdSkin;
				
				main_script.gd.bap = BirdSkins.birdSkin_atProgramStart;
				
				for (int i = 0; i < BirdSkins.numberOfBirdSkins; i++)
				{
					main_script.gd.bss[i] = (int)main_script.stage.birdSkins.birdSkins_array[i].state;
				}
			

				main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
			}


			if (!anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction &  !trueForCalledAtProgramStart_falseForCalledFromUIScreen)
			{
				textToDisplay_inExplanationText_atMiddleOfScaleAnim = "You activated another bird.";
				
				main_script.audioPlayMagazine.Play_bulletShotOffscreen();
				StartExplanationTextSizeScaleAnim();
				
				anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction = true;
			}
		}
		
		
		if ((main_script.stage.birdSkins.birdSkins_array[concernedBirdSkin].state == BirdSkins.State.isActiveBirdSkin) & !anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction  &  !trueForCalledAtProgramStart_falseForCalledFromUIScreen)
		{
			textToDisplay_inExplanationText_atMiddleOfScaleAnim = "This is your currently active bird.";
			
			main_script.audioPlayMagazine.Play_bulletShotOffscreen();
			StartExplanationTextSizeScaleAnim();
			
			anExplanationTextScaleAnim_hasBeenStartedDuringThisFunction = true;
		}


		
		if (!trueForCalledAtProgramStart_falseForCalledFromUIScreen)
		{
			main_script.ui_screens.buyBirdsScrollTable.Set_showOrHideAttachmentsState_accordingToBirdSkinState_forAllBirdSkinCompounds();
			main_script.ui_screens.buyBirdsScrollTable.Set_objectsToCurrentScrollPos_andSetAttachmentsAccordingToState();
		}
	}
	
	void Update_textThatDisplaysYourCurrentSpendableFlags()
	{
		main_script.myButtons.Set2ndText("You have " + main_script.currentSpendableFlags,  MyButtons.Buttons.buyBirdsScreenExplanationTexts);
	}

	void StartExplanationTextSizeScaleAnim()
	{
		explanationTextScaleAnim_isRunning = true;
		textContentHasAlreadyBeenUpdatedDuringThisAnim = false;
		
		progressOfScaleExplanationTextAnim_inIncrements = 0;
	}
	void Ggf_scaleAnimTheExplanationText()
	{
		if (explanationTextScaleAnim_isRunning)
		{
			progressOfScaleExplanationTextAnim_inIncrements = progressOfScaleExplanationTextAnim_inIncrements + 1;
			
			progress0to1_ofScaleExplanationTextAnim =  ((MyMath.int_to_float_1multiplier * progressOfScaleExplanationTextAnim_inIncrements) / (MyMath.int_to_float_1multiplier * durationOfScaleExplanationTextAnim_inIncrements));
			
			main_script.myButtons.SetTextObjectSize(MyButtons.Buttons.buyBirdsScreenExplanationTexts, main_script.ui_screens.nonAnimScaleSizeOf_explanationTextInBuyBirdsScreen + maxSizeHub_forExplanationText_inSizeScaleAnim*MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofScaleExplanationTextAnim));
			upperTextDividingLine.Set_lineWidth(textDividingLine_widthInNonAnimState*(1 + textDividingLine_widthSizeChangeDurinAnim*MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofScaleExplanationTextAnim)));
			
			if (progress0to1_ofScaleExplanationTextAnim >= 0.5f  &  !textContentHasAlreadyBeenUpdatedDuringThisAnim)
			{
				main_script.myButtons.SetText(textToDisplay_inExplanationText_atMiddleOfScaleAnim, MyButtons.Buttons.buyBirdsScreenExplanationTexts);
				
				textContentHasAlreadyBeenUpdatedDuringThisAnim = true;
			}
			
			if (progressOfScaleExplanationTextAnim_inIncrements >= durationOfScaleExplanationTextAnim_inIncrements)
			{
				explanationTextScaleAnim_isRunning = false;
				
				main_script.myButtons.SetTextObjectSize(MyButtons.Buttons.buyBirdsScreenExplanationTexts, main_script.ui_screens.nonAnimScaleSizeOf_explanationTextInBuyBirdsScreen);
				upperTextDividingLine.Set_lineWidth(textDividingLine_widthInNonAnimState);
			}
		}
	}

    public override void RewardFromWatchingVideoForFlagsArrived()
    {
        dateTime_whenLastRewardFromVideoWasGranted = DateTime.Now;
        main_script.gd.dtv = dateTime_whenLastRewardFromVideoWasGranted.ToBinary();
        main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();

        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.watchVideoForFlags);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.watchVideoForFlagsLocked);

        Start_flagPulsingAnim_andDeliverTheCoinsAtTheEnd();
    }

    void Set_content_of_watchVideoForFlagsLockedButton_andGgfSwitchButtons()
    {
        if (main_script.myButtons.button_array[(int)MyButtons.Buttons.watchVideoForFlagsLocked].optionalTextMesh_object.transform.position != Main_Script_LandeVel.parkingPosAtMinusTen)
        {
            timeSpan_leftTillVidIsAvailableAgain = dateTime_whenLastRewardFromVideoWasGranted + timeSpan_afterRewardFromVid_tillNextVidIsViewable - DateTime.Now;

            refillVidCountdown_callReducer.Call();
            if (refillVidCountdown_callReducer.Get_currentCallWillBeExecuted())
            {
                main_script.myButtons.SetText("<size=99>Video available\nin " + timeSpan_leftTillVidIsAvailableAgain.Hours + ":" + MyMath.Get_numberString_withLeadingZeroTillHundred (timeSpan_leftTillVidIsAvailableAgain.Minutes)  + ":" + MyMath.Get_numberString_withLeadingZeroTillHundred (timeSpan_leftTillVidIsAvailableAgain.Seconds) + "</size>", MyButtons.Buttons.watchVideoForFlagsLocked);

                if (!openOrCloseUIScreenAnimation_isRunning & timeSpan_leftTillVidIsAvailableAgain < TimeSpan.Zero)
                {
                    main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.watchVideoForFlags);
                    main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.watchVideoForFlagsLocked);
                }
            }
        }
    }
    bool Check_ifVidIsAllowedToWatch()
    {
        if (DateTime.Now > dateTime_whenLastRewardFromVideoWasGranted + timeSpan_afterRewardFromVid_tillNextVidIsViewable)
        {
            return true;
        }
        return false;
    }

    void Start_flagPulsingAnim_andDeliverTheCoinsAtTheEnd()
    {
        flagPulsingAnim.Start(duration_ofFlagPulsingAnim_inIterations);
		Set_interactibilityOfAllButtonsInScreen(false);
        main_script.audioPlayMagazine.Play_finishLine();
	}
    void Ggf_updateAndFinishFlagPulsingAnim()
    {
        flagPulsingAnim.Recalc_progressAndState_ifRunning();
        if (flagPulsingAnim.isRunning)
        {
			currentHalfSizeOfFlagSymbol = halfSizeOfFlagSymbol_nonAnimState * (1 + flagPulseAnim_sizeHub * MyMath.Get_jumpFlyCurve_via2DegParabola_loopingOutside0to1(flagPulsingAnim.progress_0to1 * flagPulseAnim_numberOfPulses));
			
            main_script.myButtons.Reset_buttonsSizePosContent_accordingToHisCurrentSpecs(MyButtons.Buttons.buyBirdsScreenExplanationTexts);
        }
        if (flagPulsingAnim.Get_true_onlyOnceAtFinished())
        {
            Finish_flagPulsingAnim();
        }
    }
    void Finish_flagPulsingAnim()
    {
        Set_interactibilityOfAllButtonsInScreen(true);
        currentHalfSizeOfFlagSymbol = halfSizeOfFlagSymbol_nonAnimState;
		main_script.myButtons.Reset_buttonsSizePosContent_accordingToHisCurrentSpecs(MyButtons.Buttons.buyBirdsScreenExplanationTexts);

        main_script.currentSpendableFlags = main_script.currentSpendableFlags + 25;
        main_script.fileSaverAndLoader_forGameData.Convert_currentSpendableFlagCount_andWriteItTo_gd();
        main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
        Update_textThatDisplaysYourCurrentSpendableFlags();
        main_script.podiumAttachments.Set_overAllFlagCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive(main_script.currentSpendableFlags);
    }

    void Fill_text_toBuyAllButton_ggfNotNRExeptProof()
    {
        if (main_script.iap_handler.Check_ifProductIsAvailable(Iap_handler.productID_allbirds))
        {
            main_script.myButtons.SetText("Buy all birds for " + main_script.iap_handler.Get_price_localizedWithCurrencySymbol_ggfNotNRExeptProof(Iap_handler.productID_allbirds), MyButtons.Buttons.buyAllBirdSkins); 
        }
        else
        {
            main_script.myButtons.SetText("<size=52>Buying all birds at once via money is\ncurrently not available. Try again later.</size>", MyButtons.Buttons.buyAllBirdSkins); 

        }
    }
}
