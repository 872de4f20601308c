/*
 * Runs the level overview screen, where the player scrolls a circle of level podiums sideways and
 * starts a level or opens a shop, options or prompt screen. OpenScreen resets the per-visit state,
 * turns on this screen's buttons and either starts a scroll-in animation or, when coming straight
 * from the running game, enables the podium buttons at once. The fixed-update and per-frame
 * callbacks then advance the open/close animation, reposition podiums and attachments whenever the
 * centre position changes, animate jumping tendency arrows and may start automatic transitions.
 * Each click handler stores clickedButton and starts a scroll-out, and FinishScrollOutAnimation
 * reads clickedButton to pick the next screen. CloseScreen turns the buttons off again and parks
 * the attachments.
 */
using UnityEngine;

public class UI_levelOverview : UIScreen {

	/// <summary>
	/// Scroll-in length, in fixed updates, used when the screen is reached from another UI screen.
	/// </summary>
	int lenghtOfFadeIn_inFupdates = 40;
	/// <summary>
	/// Longer scroll-in length, used only when the previous screen index still holds the
	/// program-start value, which is the first opening after launch.
	/// </summary>
	public static int lenghtOfFadeInAtApplaunch_inFupdates = 50;
	/// <summary>
	/// Length, in fixed updates, of every scroll-out started by the click handlers and by the
	/// earned-coins transition.
	/// </summary>
	int numberOfFupdates_thatCloseThisScreenAnimationsLasts = 25;

	/// <summary>
	/// Centre position seen in the previous Update, compared with the shared current one to detect
	/// scrolling. OpenScreen sets it to -111.111f so that, unless the centre happens to equal that
	/// value, the first Update repositions everything.
	/// </summary>
	float previous_leveloverviewPodiumPos_thatMarksCenterOfScreen;
	/// <summary>
	/// Set when a level start button is clicked and reset in OpenScreen. While it is set,
	/// GgfStartSkySkinFade stops reporting the centred levelpack, so the clicked level's sky skin
	/// request is not overwritten.
	/// </summary>
	bool buttonToStartLevelHasBeenClicked;

	/// <summary>
	/// Component added to scriptHolder in Init and configured for the vertical podium slide.
	/// </summary>
	MyUI_scrollOnOrOffscreen_movementController scrollMovementController_thatParksPodiumCircleOffscreen;

	/// <summary>
	/// Clock for the tendency arrow jump animation. It is reset in OpenScreen, so all jumping
	/// arrows share one time base and restart at their own offsets on each opening.
	/// </summary>
	int fupdates_sinceScreenOpened;

	/// <summary>
	/// Scratch value holding the jump progress of the level currently handled in the loop of
	/// Calculate_current_yOffsets_ofTendencyArrowRespCoinSymbol_duringTheirJumpAnims.
	/// </summary>
	float current_0to1AnimCycleSpanIndependentProgress_ofTendencyArrowJumpAnim;
	/// <summary>
	/// Set outside this class. It is checked every Update and cleared only once the transition to
	/// the earned-coins screen has actually started.
	/// </summary>
	public static bool show_earnedCoinsSinceLastSessionScreen_atNextOpportunity;

	/// <summary>
	/// Gates the seen-check: Call is made every Update, and the check runs only when
	/// Get_currentCallWillBeExecuted then returns true.
	/// </summary>
	CallReducer skipUpdateFrames_forCheckingIfJumpingTendencyArrowHasBeenSeen_callReducer = new CallReducer (20);




	/// <summary>
	/// Calls the base first, then adds and configures the scroll controller component on
	/// scriptHolder.
	/// </summary>
	public override void Init () {
		base.Init ();

		scrollMovementController_thatParksPodiumCircleOffscreen = scriptHolder.AddComponent<MyUI_scrollOnOrOffscreen_movementController> ();
		scrollMovementController_thatParksPodiumCircleOffscreen.Init(MyUI_scrollOnOrOffscreen_movementController.ScrollableObjects.LeveloverviewPodiums_vertSlideFromBottomToNormalPos);
	}

	public override void OpenScreen () {
		// Rankings are recalculated first, so the podium displays are current before the buttons
		// and attachments below read them.
		main_script.stage.levels.Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays_ifSheduled ();

		// Entering the overview ends any streak of game overs in one level.
		UI_gameOver.numberOfGameovers_inRow_inSameLevel = 0;

        // Restarts the jump animation clock for this visit.
        fupdates_sinceScreenOpened = 0;

		main_script.sideScrolling_inLevelOverview_isAllowed_meaningButtonBlinkerAnimAtChangeModes_isNotRunning = true;
		// Cleared so the repeat button repeats the level again instead of redirecting here.
		main_script.stage.levels.repeatLevelButton_doesntRepeatLevel_butGoesToLeveloverview_caseFreeTestFlights = false;

		main_script.podiumAttachments.Set_allBlinkingButtons_offscreen ();
		main_script.podiumAttachments.podiumObscuringSkyMesh.Set_shapeToSlim_obscuringOnlyPodiumCircle ();
		buttonToStartLevelHasBeenClicked = false;

		// See the field: this forces a full reposition on the first Update.
		previous_leveloverviewPodiumPos_thatMarksCenterOfScreen = -111.111f;

		// Switches from the game camera to the UI camera while this screen is open.
		main_script.ui_camera.SetActive (true);

		main_script.main_camera.SetActive (false);
		
		main_script.ui_screens.SwitchOn_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1 ();
		main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam1 ();

		// Position and velocity of the side-scroll mechanics both start at zero on each opening.
		main_script.currentLeveloverviewSidescrollSpeed_mechanics.SetPos(0);
		main_script.currentLeveloverviewSidescrollSpeed_mechanics.SetVelocity(0);
		
		main_script.leveloverviewPodiumSwipeIsTouched = false;


		// Coming from any UI screen plays a scroll-in, the longer one on the first opening after
		// launch. Coming directly from the running game skips the animation, so the podium buttons
		// are enabled here, because FinishScrollInAnimation, which otherwise enables them, is
		// never reached.
		if (main_script.ui_screens.previousUIScreenIndex != (int)UIScreens.Type.noneIsActive_meaningGameRuns) {
			if (main_script.ui_screens.previousUIScreenIndex == (int)UIScreens.Type.undefinedAtProgramStart)
				StartScrollInAnimation (lenghtOfFadeInAtApplaunch_inFupdates);
			else
				StartScrollInAnimation (lenghtOfFadeIn_inFupdates);
		} else {
			main_script.myButtons.SetPodiumButtonsActive (true);
		}


			// Everything from here on runs in both cases.
			main_script.podiumAttachments.SetActiveStateOf_overallCoinAndFlagCountDisplay_forLevelOverview (true);

			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.sidescrollLeveloverview_touchfieldButton);
			// The same order as in StartScrollInAnimation and UpdatePodiumPosAndAllAttachments:
			// fetch the five central podiums, update their start buttons, then reposition the
			// attachments.
			main_script.FetchThe5CentralPodiumsInLeveloverview ();
			main_script.myButtons.UpdateLevelstartButtonsAtPodiums ();
			main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview ();
			main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums ();

			main_script.stage.levels.Check_freeTestFlightPodiumButtons_forCountingProgressAndPhaseChange_duringLevelOverview();
			
			// The unlock-all debug buttons appear only in non-release builds.
			if (!Main_Script_LandeVel.isRelease) {
				main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.unlockAllLevelsDebug);
				main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.unlockAllLevelsDebug2);
			}


			// Each visible button is enabled together with its touchAreaAssist partner.
			// CloseScreen disables the same pairs.
			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton);
			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton_touchAreaAssist);
			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton);
			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist);



			// The invite button only opens a message prompt; see
			// Click_button_invite_fbFriends_fromLeveloverview.
			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.invite_fbFriends_fromLeveloverview);
			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.invite_fbFriends_fromLeveloverview_touchAreaAssist);

			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.toOptionsAndCredits);
			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.toOptionsAndCredits_touchAreaAssist);
			

			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview);
			main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview_touchAreaAssist);


			// The mode buttons appear if a save file existed at program start or the tutorial went
			// far enough. Either condition is enough.
			if (main_script.fileSaverAndLoader_forGameData.localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall | Level_flyTut_viaZigZag.playerProceededFarEnough_forEndlessFlowModeButtonsToAppear) {
				main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.selectNormalMode);
				main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.selectEndlessFlowMode);
				main_script.myButtons.SetButtonActive (true, MyButtons.Buttons.selectModes_touchAssist);
			}

	
	}


	/// <summary>
	/// The order matters: advance the animation, set the cloud speed from it, then check for the
	/// end, which may call FinishScrollInAnimation or FinishScrollOutAnimation.
	/// </summary>
	public override void ActiveUIScreens_Fupdate () {
		Ggf_incrementOpenOrCloseUIScreenAnimation ();
		
		SetCloudSpeed_duringOpenOrCloseUIScreenAnimation ();

		CheckIfOpenOrCloseUIScreenAnimationFinishes (true);
		
		//if no animation is running, then play blinker animations
		if (!(openOrCloseUIScreenAnimation_isRunning & (trueMeansScrollIn_falseMeansScrollOut == true))) {
			main_script.podiumAttachments.IterateBlinkingButtonsAnimations ();
		}


        // Incremented last, so the arrow animation in Update reads 0 until the first fixed update
        // after opening has finished.
        fupdates_sinceScreenOpened++;
	}


	/// <summary>
	/// Places the podium circle on screen at the current centre, sets its vertical scroll to 1
	/// (screen centre) and positions the podiums before the buttons and attachments are refreshed.
	/// </summary>
	public override void StartScrollInAnimation (int given_numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast) {
		base.StartScrollInAnimation (given_numberOfFupdates_thatOpenOrCloseUIScreenAnimationsLast);

		main_script.stage.leveloverviewPodiums.Set_onScreen (true, main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter (1);
		main_script.stage.leveloverviewPodiums.Set_podiumPositions (main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		main_script.FetchThe5CentralPodiumsInLeveloverview ();
		main_script.myButtons.UpdateLevelstartButtonsAtPodiums ();

		main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview ();
		
		// The foreground blur starts fully shown. Set_transparencyOfForegroundSky then fades it
		// out as the scroll-in progresses.
		main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam1();
	}
	

	/// <summary>
	/// Called every Update. Until a level is clicked, it keeps requesting the sky skin of the
	/// levelpack in the screen centre, so scrolling to another pack changes the sky.
	/// </summary>
	void GgfStartSkySkinFade () {
    	if(!buttonToStartLevelHasBeenClicked) {
			//Change skyskin back to skyskin of currently picked levelpack, relevant is here leveloverview midscreen position
	    	main_script.stage.Report_levelpackThatsCurrentlyInScreenCentre_forGgfSkySkinFade(main_script.ui_screens.Get_levelpackThatsCurrentlyInScreenCentre() ); 
	    	//triggerts Stage_Script.UpdateSkySkinDef()
	    									
	    	//Also prepare splashscreen of new area as cinemabar-borders preview that fade in			
			main_script.splashScreen_fadeOut.Ggf_set_uv_and_image_ofCinemaBars_copyForTargetSky();
    	}
	}


	public override void ActiveUIScreens_Update () {
		// Repositions when the centre moved since the last frame or when any open/close animation
		// is running. Otherwise only the jumping arrow positions are refreshed.
		if ((previous_leveloverviewPodiumPos_thatMarksCenterOfScreen != main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen) | openOrCloseUIScreenAnimation_isRunning)
		 	UpdatePodiumPosAndAllAttachments ();
    	else
		 	main_script.podiumAttachments.Update_jumpingTendencyArrowPositions_ifPodiumCirclePosHasNotBeenUpdated ();

		GgfStartSkySkinFade();

		//Below: Calls and listener must be placed in screen update() functions instead of in fupdate functions.
		//       Otherwise there is a delay for them of 1 frame, which is visible, when animating a screen closing with a withdrawing blurry forebackground
		//Set percental transparency of blurred-bluesky-foreground. Transparency IS NOT CHANGED THROUGH BLACK, since foreground is shown above background.
		Set_transparencyOfForegroundSky ();

		//only on background levelpack-skysky the freeTestFlight infos can live
		main_script.stage.levels.Check_freeTestFlightPodiumButtons_forCountingProgressAndPhaseChange_duringLevelOverview();

		// Recomputed every frame from the fixed-update counter, so the arrows advance only as that
		// counter grows.
		Calculate_current_yOffsets_ofTendencyArrowRespCoinSymbol_duringTheirJumpAnims();


		//if no animation is running, then play blinker animations
		if (!(openOrCloseUIScreenAnimation_isRunning & (trueMeansScrollIn_falseMeansScrollOut == true)))
			main_script.podiumAttachments.Update_blinkingButtonsVtices_accordingToCurrentAnimProgress ();


		// The automatic buy-birds switch waits until no screen animation and no sky skin fade is
		// running.
		if ((!openOrCloseUIScreenAnimation_isRunning) & (!main_script.stage.skySkinFade_isRunning) )
			Ggf_autoSwitch_toBuyBirdsScreen();



		// The seen-marking and the earned-coins transition below are both suspended while a screen
		// animation runs.
		if (!openOrCloseUIScreenAnimation_isRunning) {
			Check_ifPodiumsWithJumpingArrowsOrCoins_areInScreenCenter_meaningTheyCanBeMarkedAsHaveBeenSeen();
		}		


		if (!openOrCloseUIScreenAnimation_isRunning) {
			if(show_earnedCoinsSinceLastSessionScreen_atNextOpportunity) {
				Go_fromLeveloverview_toEarnedCoinsSinceLastSessionScreen();
			}
		}




		// Stored after all the checks above, so
		// Go_fromLeveloverview_toEarnedCoinsSinceLastSessionScreen compares against the previous
		// frame's position.
		previous_leveloverviewPodiumPos_thatMarksCenterOfScreen = main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen;
		
		// Only on the first opening after launch with levelpack 0 centred, the cinema bar copies
		// fade along a curve of the animation progress.
		if( (main_script.ui_screens.previousUIScreenIndex == (int)UIScreens.Type.undefinedAtProgramStart) &&   (main_script.ui_screens.Get_levelpackThatsCurrentlyInScreenCentre() == 0)  )
			main_script.splashScreen_fadeOut.Set_transparencyOfCinemaBarCopysForTargetSky_Quads ( MyMath.Get_wallToWallRise_viaTwoJoined2DegParabolas_notAllowedOutside0to1Range(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation) );

	}




	/// <summary>
	/// Always passes true to the base, whatever argument was given.
	/// </summary>
	public override void FinishScrollInAnimation (bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		base.FinishScrollInAnimation (true);

		//also start playability of main_script.myButtons, since entering the screen after beginning of loadApp_Screen has Simulated_Buttons
		main_script.myButtons.SetPodiumButtonsActive(true);

		// The podiums and start buttons are fetched again now that the podium buttons are active.
		main_script.FetchThe5CentralPodiumsInLeveloverview ();
		main_script.myButtons.UpdateLevelstartButtonsAtPodiums ();

		// Once the scroll-in is done, the blurred foreground is switched off entirely.
		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam1();

		//Show larger foreground wall instead of simple black one (at loadscreen with only 4 flag thingies)
		main_script.camera_forFillingCinemaBars.SetActive(true);
	
		//Deactivate splashscreens fadeOut and associated grafics, after they played fade-in to target skyskin
		main_script.splashScreen_fadeOut.camera_grafics.SetActive(false);
		
		//Set positions of cinemabar-overlays that enhance the fade-in-overlay area for initialize overlap distance, since it will be moved to the borders 
		main_script.splashScreen_fadeOut.Set_CinemaBar_fadeInFromSplashScreenAssists_offscreen();
	}

	/// <summary>
	/// Passes true to the base, then lowers the whole podium circle below the screen (0). Each
	/// branch below matches a clickedButton value stored by one handler in this class. If none
	/// matches, no next screen is chosen here.
	/// </summary>
	public override void FinishScrollOutAnimation (bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		base.FinishScrollOutAnimation (true);


		main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter (0);
		
		//Play the remove animation, which flys podiums offscreen, then clear 5centralPodium Informations
		//after finishing podium animation switch to new screen, assigned to clicked button




		//Return to passivePlay
		if (clickedButton == MyButtons.Buttons.textDisplay_levelFinished)
			main_script.stage.Change_uiScreen_toPlayGame_asSoonAsSkySkinFadeIsReady();

		//goto buy birds screen
		if (clickedButton == MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton)
			main_script.ui_screens.ChangeUIScreen (UIScreens.Type.buyBirds);

		//goto buy levels screen
		if (clickedButton == MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview)
			main_script.ui_screens.ChangeUIScreen (UIScreens.Type.buyLevels);

		// Value stored by Go_fromLeveloverview_toEarnedCoinsSinceLastSessionScreen.
		if (clickedButton == MyButtons.Buttons.textDisplay_duringInGameInteruptingUI)
			main_script.ui_screens.ChangeUIScreen (UIScreens.Type.earnedCoinsSinceLastSession);
		
		//goto options/credits
		if (clickedButton == MyButtons.Buttons.toOptionsAndCredits)
			main_script.ui_screens.ChangeUIScreen (UIScreens.Type.optionsCredits_canvas);

		// Value stored by Click_button_disableAds.
		if (clickedButton == MyButtons.Buttons.disableAds)
			main_script.ui_screens.ChangeUIScreen (UIScreens.Type.buyDisableAds);
	}




	/// <summary>
	/// Turns off the blurred foreground and the podium interaction, parks the attachments and
	/// disables this screen's buttons and their touch-assist partners.
	/// </summary>
	public override void CloseScreen () {
		main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam1();

		//Deactivate tap and swipe interaction to electrify and slide levelpodium circle
		main_script.myButtons.SetPodiumButtonsActive (false);
		// All things named podiumThings are animated and hence park in blender editor outside screen.
		// Only level numbers and smileys that ARE NOT animated, that needs now to be parked

		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.sidescrollLeveloverview_touchfieldButton);

		// Non-animated attachments have to be moved to their parking spots explicitly.
		main_script.podiumAttachments.Set_allAttachmentsToParkingPos();

		main_script.podiumAttachments.SetActiveStateOf_overallCoinAndFlagCountDisplay_forLevelOverview(false);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.unlockAllLevelsDebug);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.unlockAllLevelsDebug2);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton_touchAreaAssist);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist);
			
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.disableAds);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.disableAds_touchAreaAssist);
			
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toGpg_fromLevelOverview);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toGpg_fromLevelOverview_touchAreaAssist);

	  	main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.invite_fbFriends_fromLeveloverview);
      	main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.invite_fbFriends_fromLeveloverview_touchAreaAssist);

		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toOptionsAndCredits);
		main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toOptionsAndCredits_touchAreaAssist);

	  	main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview);
      	main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview_touchAreaAssist);
	
	   	main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.selectNormalMode);
	   	main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.selectEndlessFlowMode);
	   	main_script.myButtons.SetButtonActive (false, MyButtons.Buttons.selectModes_touchAssist);

		main_script.podiumAttachments.Set_allBlinkingButtons_offscreen ();
	}





	/// <summary>
	/// Ignored while an open/close animation runs, so a second tap cannot restart the scroll-out.
	/// The current level's horizontal pixel steps per fixed update are passed to the scroll-out
	/// with the length.
	/// </summary>
	public override void Click_buttonOnLevelOverviewPodiums () {
		if(!openOrCloseUIScreenAnimation_isRunning) {
							
			clickedButton = MyButtons.Buttons.textDisplay_levelFinished;
			main_script.myButtons.Set_interactibilityOfPodiumButtons (false);
			StartScrollOutAnimation(numberOfFupdates_thatCloseThisScreenAnimationsLasts,  main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
	
			// Set before the sky skin report below, so the next Update's GgfStartSkySkinFade does
			// not replace the clicked levelpack with the centred one.
			buttonToStartLevelHasBeenClicked = true;

			//Change skyskin to skyskin of currently picked level, relevant is here levelpack of level whose startButton has been clicked
	   		main_script.stage.Report_levelpackOfLevelWhoseButtonHasBeenClickedToStartIt_forSkySkinDef (main_script.stage.levels.currentLevelpackIndex);
		   											//triggerts Stage_Script.UpdateSkySkinDef()

			main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam1();
		}
	}

//modified to open buyBirds screen
	public override void Click_button_toBuyBirdsScreen_fromLevelOverview () {
		// Same pattern as the level click: guard, store clickedButton, lock podium buttons, scroll
		// out, show the blurred foreground. Ggf_autoSwitch_toBuyBirdsScreen also calls this.
		if(!openOrCloseUIScreenAnimation_isRunning) {
			clickedButton = MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton;
			main_script.myButtons.Set_interactibilityOfPodiumButtons (false);
			StartScrollOutAnimation(numberOfFupdates_thatCloseThisScreenAnimationsLasts,  main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
			
			main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam1();
		}
	}

//modified to open buyLevels screen	
	public override void Click_button_toBuyLevelsScreen_fromLevelOverview () {
		// Same guarded scroll-out pattern. FinishScrollOutAnimation then opens the buy-levels
		// screen.
		if(!openOrCloseUIScreenAnimation_isRunning) {
			clickedButton = MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview;
			main_script.myButtons.Set_interactibilityOfPodiumButtons (false);
			StartScrollOutAnimation(numberOfFupdates_thatCloseThisScreenAnimationsLasts,  main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
			
			main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam1();
		}
	}

	/// <summary>
	/// Same guarded scroll-out pattern. FinishScrollOutAnimation then opens the disable-ads screen.
	/// </summary>
	public override void Click_button_disableAds () {
		if(!openOrCloseUIScreenAnimation_isRunning) {
			clickedButton = MyButtons.Buttons.disableAds;
			main_script.myButtons.Set_interactibilityOfPodiumButtons (false);
			StartScrollOutAnimation(numberOfFupdates_thatCloseThisScreenAnimationsLasts,  main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
			
			main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam1();
		}
	}


	/// <summary>
	/// Has no animation guard and does not leave the screen. It only logs and opens a prompt with a
	/// back button and a fixed message.
	/// </summary>
	public override void Click_button_invite_fbFriends_fromLeveloverview () {
		DebugGraphs.Log ("Click Button: INIVTE FROM lOverview");
		main_script.ui_promt.Open (45);
        main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("Sorry, Multiplayer mode currently not available.");
	}



	/// <summary>
	/// Same guarded scroll-out pattern. It also marks the options screen as reached via the
	/// question mark. Click_button_levelOverview_toOptionsSubmenuGpg overrides that afterwards.
	/// </summary>
	public override void Click_button_toOptionsAndCredits () {
		if(!openOrCloseUIScreenAnimation_isRunning) {
			clickedButton = MyButtons.Buttons.toOptionsAndCredits;
			main_script.myButtons.Set_interactibilityOfPodiumButtons (false);
			StartScrollOutAnimation(numberOfFupdates_thatCloseThisScreenAnimationsLasts,  main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);

			main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam1();

			UI_optionsCredits_canvas.true_meansAccessedViaQuestionMark_false_meansAccessedViaGpgButton = true;
		}
	}	



	/// <summary>
	/// Needs three things: no screen animation, no sky skin fade, and a centre position equal to
	/// last frame's. Called from Update before the previous position is stored, so any frame with
	/// scrolling postpones it. The static flag stays set until a call gets through.
	/// </summary>
	public override void Go_fromLeveloverview_toEarnedCoinsSinceLastSessionScreen () {
		if( (!openOrCloseUIScreenAnimation_isRunning) & (!main_script.stage.skySkinFade_isRunning) & (main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen == previous_leveloverviewPodiumPos_thatMarksCenterOfScreen)  ) {
			clickedButton = MyButtons.Buttons.textDisplay_duringInGameInteruptingUI;
			main_script.myButtons.Set_interactibilityOfPodiumButtons (false);
			StartScrollOutAnimation(numberOfFupdates_thatCloseThisScreenAnimationsLasts,  main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
			
			main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam1();
			show_earnedCoinsSinceLastSessionScreen_atNextOpportunity = false;
		}		 
	}





	/// <summary>
	/// Moves all podiums, not just the visible ones, to the current centre. Then it refetches the
	/// five central podiums and their buttons and repositions the attachments and the
	/// blinking-button holes.
	/// </summary>
	void UpdatePodiumPosAndAllAttachments () {
		//ok for now, since there are only 5 podiums, which will get visible probably
		//in best case should recognize where podiums are and if they are now central-visible-it only moves the visible/central once)
		main_script.stage.leveloverviewPodiums.Set_podiumPositions (main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		
		main_script.FetchThe5CentralPodiumsInLeveloverview ();
		main_script.myButtons.UpdateLevelstartButtonsAtPodiums ();
		
		main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview ();

		main_script.podiumAttachments.ResetPosAndSizeOfStaticHole_ofBlinkingButtonMeshs();
	}




	/// <summary>
	/// Resets the podium button content of the two levels that most recently showed the replay and
	/// play-next symbols. A negative stored index means there is no such level and it is skipped.
	/// </summary>
	public override void ClearTheTwoPodiumButtonSymbols_replayAndNext_withNormalPlaySymbol () {
		if (main_script.stage.levels.levelpackIndependentIndex_ofLevelThatHad_replayPodiumSymbol_mostRecently >= 0)
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.levelpackIndependentIndex_ofLevelThatHad_replayPodiumSymbol_mostRecently).Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight();

		if (main_script.stage.levels.levelpackIndependentIndex_ofLevelThatHad_playNextPodiumSymbol_mostRecently >= 0)
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.levelpackIndependentIndex_ofLevelThatHad_playNextPodiumSymbol_mostRecently).Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight();
	}

	/// <summary>
	/// During a scroll-in the value passed is 1 - progress; during a scroll-out it is the progress
	/// itself. For example, at progress 0.3 it is 0.7 entering and 0.3 leaving. With no animation
	/// running, nothing is set.
	/// </summary>
	void Set_transparencyOfForegroundSky () {
		if(openOrCloseUIScreenAnimation_isRunning & (trueMeansScrollIn_falseMeansScrollOut == true) ) {
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam1 ( 1-progress0to1_ofCurrentOpenOrCloseUIScreenAnimation );
		}
		
		if(openOrCloseUIScreenAnimation_isRunning & (trueMeansScrollIn_falseMeansScrollOut == false) ) {
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam1 ( progress0to1_ofCurrentOpenOrCloseUIScreenAnimation );
		}
	}

	/// <summary>
	/// Body is empty, so calling it has no effect.
	/// </summary>
	void Set_activity_ofFbSignInFromRoundFotos_buttons (bool shouldBeActive) {
		//legacy, when we showed button to start fb-signin from leeveloverview  round fotos, which is first shown to usser after x maxed-out levls
	}

	/// <summary>
	/// Body is empty, so calling it has no effect.
	/// </summary>
	void Set_interactibilityOf_fbSignInFromRoundFotos_buttons (bool shouldBeInteractible) {
		//legacy, when we showed button to start fb-signin from leeveloverview  round fotos, which is first shown to usser after x maxed-out levls
	}
	

	/// <summary>
	/// On each gated call, marks the levels at the floor and the ceiling of the centre position as
	/// seen. For example, 3.4 marks levels 3 and 4, and exactly 3.0 marks level 3 twice.
	/// </summary>
	void Check_ifPodiumsWithJumpingArrowsOrCoins_areInScreenCenter_meaningTheyCanBeMarkedAsHaveBeenSeen () {
		skipUpdateFrames_forCheckingIfJumpingTendencyArrowHasBeenSeen_callReducer.Call();		
		if (skipUpdateFrames_forCheckingIfJumpingTendencyArrowHasBeenSeen_callReducer.Get_currentCallWillBeExecuted()) {
			//FloorToInt and CeilToInt command used, since all ints will be centered at some overlap, and evtl. skipping some would create an index out of range error
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(Mathf.FloorToInt(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen)).podiumHasBeenInScreenCenter_sinceTendencyArrowStartedJumping = true;
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(Mathf.CeilToInt(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen)).podiumHasBeenInScreenCenter_sinceTendencyArrowStartedJumping = true;
		}
	}

	/// <summary>
	/// For each level with a jumping arrow: progress = speed × fixed updates since opening + that
	/// level's offset, so different offsets put the arrows at different phases. For example, 0.02 ×
	/// 60 + 0.25 = 1.45; the curve loops outside 0..1, so values above 1 are valid. Height = max
	/// jump height × the arrow's x scale × curve. tendencyArrows_array is indexed by the level
	/// index.
	/// </summary>
	void Calculate_current_yOffsets_ofTendencyArrowRespCoinSymbol_duringTheirJumpAnims () {
		for (int n = 0; n < main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels; n++) {
			if (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(n).tendencyArrowIsJumping) {
				current_0to1AnimCycleSpanIndependentProgress_ofTendencyArrowJumpAnim = main_script.podiumAttachments.speedOfTendencyArrowJumpAnim*fupdates_sinceScreenOpened + main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(n).offsetOfJumpingTendencyArrow_toLevel0_producingLaolaEffect_expressedAsJumpAnimCycles;
				main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(n).current_yOffset_ofTendencyArrowRespCoinSymbol_duringItsJumpAnim = main_script.podiumAttachments.maxJumpHeightOfTendencyArrows_relToHisSize*main_script.podiumAttachments.tendencyArrows_array[n].Get_localScale().x*MyMath.Get_jumpFlyCurve_via2DegParabola_loopingOutside0to1(  current_0to1AnimCycleSpanIndependentProgress_ofTendencyArrowJumpAnim  );
			}
		}
	}





	/// <summary>
	/// Three one-time automatic openings of the buy-birds screen. The first needs one bird's price
	/// in flags and no purchased bird beyond the free one; the second needs one bird's price and
	/// exactly one purchased; the third needs four times the price and at most one purchased. With
	/// price p, flags of 4p or more and no purchase match both the first and the third in one call.
	/// </summary>
	void Ggf_autoSwitch_toBuyBirdsScreen () {

		//Switch at 0 or 1
		//BuyBirdsScreen is nested in the system Screens of levelOverview and GetBackCoins: levelOverview/buyBirds/getCoins
		//If user slides to GetBackCoins via the pay back coins button, he returns to birds, if user slides to BuyBieds from levelOverview its exit goes to level overview 
		
		if( !UI_buyBirds.first_automaticOpenBuyBirdsScreen_alreadyHappened  &&  main_script.currentSpendableFlags >= BirdSkins.pricePerBird_inFlags   &&   main_script.stage.birdSkins.Get_numberOfPurchasedBirds_exceptForFirstFreeBird() == 0 ) {
			// The flag is copied into gd and saved before the switch starts, so it is already on
			// file when the screen changes.
			UI_buyBirds.first_automaticOpenBuyBirdsScreen_alreadyHappened = true;
			main_script.gd.bs1 = UI_buyBirds.first_automaticOpenBuyBirdsScreen_alreadyHappened;
			main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
			
			Click_button_toBuyBirdsScreen_fromLevelOverview ();
		}
		
		
		
		//Switch at 100
		if( !UI_buyBirds.second_automaticOpenBuyBirdsScreen_alreadyHappened  &&  main_script.currentSpendableFlags >= BirdSkins.pricePerBird_inFlags   &&   main_script.stage.birdSkins.Get_numberOfPurchasedBirds_exceptForFirstFreeBird() == 1 ) {
			UI_buyBirds.second_automaticOpenBuyBirdsScreen_alreadyHappened = true;
			main_script.gd.bs2 = UI_buyBirds.second_automaticOpenBuyBirdsScreen_alreadyHappened;
			main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
			
			Click_button_toBuyBirdsScreen_fromLevelOverview ();
		}
		
		
		
		//Last switch at 400!!! to prevent annoying user
		if( !UI_buyBirds.third_automaticOpenBuyBirdsScreen_alreadyHappened   &&   main_script.currentSpendableFlags >= (BirdSkins.pricePerBird_inFlags*4)   &&   main_script.stage.birdSkins.Get_numberOfPurchasedBirds_exceptForFirstFreeBird() <= 1 ) {
			UI_buyBirds.third_automaticOpenBuyBirdsScreen_alreadyHappened = true;
			main_script.gd.bs3 = UI_buyBirds.third_automaticOpenBuyBirdsScreen_alreadyHappened;
			main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
			
			Click_button_toBuyBirdsScreen_fromLevelOverview ();
		}
	}

	/// <summary>
	/// Click_button_toOptionsAndCredits sets the access flag to true, so this must come after it to
	/// leave it false. The flag is set even if the click was ignored because an animation was
	/// running.
	/// </summary>
	public override void Click_button_levelOverview_toOptionsSubmenuGpg() {
		Click_button_toOptionsAndCredits();
		UI_optionsCredits_canvas.true_meansAccessedViaQuestionMark_false_meansAccessedViaGpgButton = false;
	}




}
