/*
 * Shows the game-over screen. When it opens, it counts the game over, updates the free-test-flight
 * limit, sets up the restart, level-overview and continue buttons and starts a scroll-in, while
 * the player bird is thrown off from the edge it left and spins down under simple gravity. Init
 * and Late_Init must run before OpenScreen, because the spin mechanics and blinking mesh they
 * build are used by Update, which draws the bird and the fades each frame, and by Fupdate, which
 * advances the scroll and the physics in fixed steps. Buttons unlock and progress is saved only
 * when the scroll-in finishes. A click stores clickedButton and starts a scroll-out, and
 * FinishScrollOutAnimation reads that value to restart, go to the level overview or continue with
 * a repositioned bird.
 */
using UnityEngine;


public class UI_gameOver : UIScreen
{
    /// <summary>
    /// Length of the scroll-in that OpenScreen starts; the click handlers pass a literal 40 for the
    /// scroll-out.
    /// </summary>
    int lenghtOf_ggf_openScreenPhase_inHorizPixels = 40;
    BlinkingButtonMesh blinkingButtonMesh;
    TwoDirectionalMassMechanics spinningBird_posMechanics;
    OneDirectionalMassMechanics spinningBird_spinMechanics;
    /// <summary>
    /// Once the falling bird's y drops to -4 or lower, Iterate_birdSpinAnim stops stepping both
    /// mechanics and Set_spinningBirdsPosAndRot stops moving the bird, so the animation freezes
    /// there.
    /// </summary>
    float yHeightUnderWhich_birdSpinAnimIsStopped = -4f;
    /// <summary>
    /// Added every fixed step with mass 1, so vertical speed drops by 0.0003 per step; a bird
    /// tossed up from the bottom edge at 0.009 peaks after 30 steps.
    /// </summary>
    Vector2 gravityForce_onSpinningBird = new Vector2(0, -0.0003f);
    /// <summary>
    /// Start speed and damping of the spin angle; the angle goes into Mathf.Sin and Mathf.Cos, so
    /// it is in radians.
    /// </summary>
    float initialSpinSpeed = 0.3f;
    float spinDamping = 0.005f;
    float initialXSpeed_ofSpinningBird_forCaseGameoverBottomOrTop;

    /// <summary>
    /// Incremented on every OpenScreen, also in endless mode; this class never resets it.
    /// </summary>
    public static int numberOfGameovers_inRow_inSameLevel;

    Vector2 initialPos_ofSpinningBird = Vector2.zero;
    Vector2 initialSpeed_ofSpinningBird = Vector2.zero;
    /// <summary>
    /// x stays 0.003, while y is overwritten on each left-edge game over from the bird's height;
    /// see Start_birdSpinningAnimation.
    /// </summary>
    Vector2 initialBirdSpeed_forGameOverAtLeftScreenEdge = new Vector2(0.003f, 0f);
    /// <summary>
    /// Tosses the bird up from the bottom edge; the x override happens on a Vector2 copy, so this
    /// field keeps x 0.
    /// </summary>
    Vector2 initialBirdSpeed_forGameOverAtScreensBottomEdge = new Vector2(0f, 0.009f);
    /// <summary>
    /// Only read here: when true, the continue button is shown locked instead of offering the video
    /// continue.
    /// </summary>
    public static bool hasAlreadyUsed_continueFromRewardedVideo;
    /// <summary>
    /// The blinking frame around the restart button is shown and animated only while the saved
    /// game-over count gd.ngo is below this.
    /// </summary>
    int numberOfGameovers_afterWhichBlinkingButtonDisapears = 30;
    /// <summary>
    /// Scales the left-edge bird's upward speed by its distance to the top of the screen.
    /// </summary>
    float yUpwardSpeedOfBird_weightFactor_inCaseOfGameOverThroughLeftScreenEdge = 0.02f;

    // after continue SP
    public static bool birdIsInRecoveryPhase_afterContinueAfterGameover;
    /// <summary>
    /// Set in OpenScreen to the level progress at the moment of the game over, only outside endless
    /// mode.
    /// </summary>
    public static int horizPixel_whereGameOverHappened;
    public static int maxHorizPixels_toForceFlyHorizontal_afterContinueViaVideo = 100;
    public static int horizPixels_afterContinueAfterGamover_afterWhichForceFlyHorizontal_canBeOverridenByFlyTouch = 50;
    public static float birdRecoverySpeedUpFactor_afterContinueAfterGameover = 1.5f; // to increase gap with trail, and to balance out slower mechanic due to gravity reduce
    /// <summary>
    /// Fixed height the bird is put back at when play continues after the video.
    /// </summary>
    float vertical_posInPixels_asFloat_atContinueViaVideo = 700f;
    /// <summary>
    /// Added to the pixel offset on continue, so the bird reappears 600 pixels before the standard
    /// player position.
    /// </summary>
    int horizPixelOffset_fromMainFlightPos_toRespawnAfterContinueViaVideo = -600;
    float xOffset_ofTrail_inMomentOfContinueViaVideo_toHideTrailInteruption = -0.05f;
    float gravityReduceFactor_afterContinueAfterGameover = 0.15f;

    // ----------------------------------------------
    // internal help vars
    // ----------------------------------------------

    Vector3 currentBirdForwardDirection = Vector3.zero;

    // ----------------------------------------------
    // main methods
    // ----------------------------------------------

    public override void Init()
    {
        base.Init();
        // Built once with zero position and speed; Start_birdSpinningAnimation reinitialises both
        // mechanics on every game over.
        spinningBird_posMechanics = new TwoDirectionalMassMechanics(initialPos_ofSpinningBird, initialSpeed_ofSpinningBird, 1f, 0f);
        spinningBird_spinMechanics = new OneDirectionalMassMechanics(0f, 0f, 1f, 0f);
        // Minus twice the side-scroll speed divided by int_to_float_1multiplier times
        // pixel_per_horizon; used as the horizontal start speed for top and bottom game overs.
        initialXSpeed_ofSpinningBird_forCaseGameoverBottomOrTop = -(2f * main_script.speed_ofSidescrolling_relToPlayerSpeed) / (int_to_float_1multiplier * main_script.pixel_per_horizon);
    }
    public override void Late_Init()
    {
        // Frames the restart button using its corners, corner radius and z from myButtons, lifted
        // 0.08 in z, so myButtons must be laid out before Late_Init runs.
        blinkingButtonMesh = new BlinkingButtonMesh(main_script.stage.materials.blinkButtonForGameOverScreen,
        main_script.myButtons.Get_lowLeftPos(MyButtons.Buttons.restartLevel), main_script.myButtons.Get_topRightPos(MyButtons.Buttons.restartLevel),
        main_script.myButtons.Get_radiusForCornersOfRoundedButtonMesh(MyButtons.Buttons.restartLevel), main_script.myButtons.Get_zPos(MyButtons.Buttons.restartLevel) + 0.08f, 0.015f);
    }
    public override void OpenScreen()
    {
        // Endless mode leaves the stored game-over count unchanged, so achievements and the
        // blinking limit count only level game overs.
        if (!main_script.endlessFlowModeIsActive)
        {
            main_script.gd.ngo++;
        }

        main_script.podiumAttachments.Set_allAttachmentsToParkingPos(); // in onClick_pauseButton this is set off, hence here on again

        numberOfGameovers_inRow_inSameLevel++;

        // Game overs in a still locked levelpack count toward the free-test-flight limit.
        if (main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].isUnlocked == false)
        {
            ++main_script.stage.levels.numberOfGameOversInTestFlights_sinceThisTestFlightCycleStarted;
        }
        // Checked on every game over: once the count reaches the allowed number, the phase becomes
        // questionMark and the restart button leads to the level overview instead (see
        // Click_button_RestartLevel).
        if (main_script.stage.levels.numberOfGameOversInTestFlights_sinceThisTestFlightCycleStarted >= main_script.stage.levels.numberOfAllowedGameOvers_perTestFlightCycle)
        {
            main_script.stage.levels.Set_new_freeTestFlightPhase(Levels.FreeTestFlightPhase.questionMark);
            main_script.stage.levels.repeatLevelButton_doesntRepeatLevel_butGoesToLeveloverview_caseFreeTestFlights = true;
        }

        main_script.camera_forFillingCinemaBars.SetActive(true);

        main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam1();
        main_script.ui_screens.SwitchOff_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1();

        // Clears main_script.gameOver now that this screen has taken over.
        main_script.gameOver = false;

        main_script.stage.uiTappingTouchFinger.Set_activeStateOfQuadGameObject(false);
        main_script.stage.uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_activeStateOfMeshGameObject(false);

        // buttons on screen
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.toLeveloverview);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.restartLevel);
        if (main_script.endlessFlowModeIsActive)
        {
            main_script.stage.scoreCourseMeshs.Set_offscreen();
        }
        else
        {
            horizPixel_whereGameOverHappened = main_script.passedHorizPixelsSinceLevelstart;
            // A continue was already used: the continue button stays visible but locked, with only
            // its main image on screen, and the score course meshes are redrawn at fixed screen
            // coordinates.
            if (hasAlreadyUsed_continueFromRewardedVideo == true)
            {
                main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.continueFromPauseScreen);
                main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.continueFromPauseScreen, false);
                main_script.myButtons.SetEverythingExceptMainButtonImageOffscreen(MyButtons.Buttons.continueFromPauseScreen);
                main_script.stage.scoreCourseMeshs.RedrawMeshs(new Vector2(0.08f, 0.33f), new Vector2(0.19f, 0.095f), 0.003f, false, true, false);
            }
            else
            {
                // Otherwise the continue button is offered with the video symbol, and the score
                // meshes stay hidden.
                main_script.stage.materials.playButtonSymbol_forInGameInteruptingUI.mainTexture = main_script.stage.images.videoForFlags_symbol; // sets as soon as GameOver ui is opened
                main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.continueFromPauseScreen);
                main_script.stage.scoreCourseMeshs.Set_offscreen();
            }
        }

        main_script.ui_camera2_detailResultScreen.SetActive(true);
        main_script.ui_screens.SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen(0f, false);

        // show GAME OVER in middle of screen
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.textDisplay_duringInGameInteruptingUI);
        main_script.myButtons.SetText("GAME OVER", MyButtons.Buttons.textDisplay_duringInGameInteruptingUI);
        // All four screen buttons stay locked until FinishScrollInAnimation, so nothing can be
        // clicked during the scroll-in.
        Set_buttonInteractibility(false);

        // camera
        main_script.ui_camera.SetActive(true);

        // other
        main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts(0f, 2.5f, true);

        // not needed
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton); // if a level is ended through gameOver, there's no bird change
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds); // if a level is ended through gameOver, ads are not available
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds_touchAreaAssist);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview); // if a level is ended through gameOver, gpg is not available
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview_touchAreaAssist);

        // The spin mechanics are reinitialised before the scroll-in starts, so the first Update
        // already places the bird from the new state.
        Start_birdSpinningAnimation();
        StartScrollInAnimation(lenghtOf_ggf_openScreenPhase_inHorizPixels);
    }
    public override void ActiveUIScreens_Update()
    {
        // Runs every frame: the fades follow scroll progress, and the bird is drawn from the
        // mechanics state that Fupdate advances.
        Set_blurredBackgroundImageTransparency_durningScrollInAndOut();
        // animation (buttons don't need this)
        if (main_script.gd.ngo < numberOfGameovers_afterWhichBlinkingButtonDisapears)
        {
            blinkingButtonMesh.UpdateVticesAccordingToCurrentAnimProgress();
        }
        Set_spinningBirdsPosAndRot();
        ManuallyUpdateNearerScrollClouds_duringOpenScreenPhase();
    }
    public override void ActiveUIScreens_Fupdate()
    {
        Ggf_incrementOpenOrCloseUIScreenAnimation();
        SetCloudSpeed_duringOpenOrCloseUIScreenAnimation();
        CheckIfOpenOrCloseUIScreenAnimationFinishes(true);

        // Same blinking limit as in Update, so the mesh is neither animated nor drawn once 30 game
        // overs are saved.
        if (main_script.gd.ngo < numberOfGameovers_afterWhichBlinkingButtonDisapears)
        {
            blinkingButtonMesh.IterateAnimation();
        }
        Iterate_birdSpinAnim();
    }
    public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {
        base.FinishScrollInAnimation(true);
        main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts(1f, 2.5f, true);
        if (main_script.gd.ngo < numberOfGameovers_afterWhichBlinkingButtonDisapears)
        {
            blinkingButtonMesh.Set_onScreen();
        }
        // The main camera stays off while the screen is fully open; Click_button_RestartLevel
        // turns it back on.
        main_script.main_camera.SetActive(false);
        Set_buttonInteractibility(true);
        main_script.ui_screens.SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen(1f, false);

        // The report and both saves happen once the screen is fully open, not in OpenScreen.
        Report_numberOfGameOvers_toAchievements();
        Ggf_saveEndlessFlownMeters();
        Ggf_saveLeveloverviewPos_forNextAppLaunch();
    }
    public override void CloseScreen()
    {
        main_script.ui_screens.Deactivate_inGameInterupting_buttonsAndTexts();
        main_script.ui_camera2_detailResultScreen.SetActive(false);
        main_script.stage.scoreCourseMeshs.Set_offscreen();
        // buttons here for obsolence check purpose
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds_touchAreaAssist);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview_touchAreaAssist);
    }
    public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {
        base.FinishScrollOutAnimation(true);

        // clickedButton was set by the click handler that started this scroll-out.
        if (clickedButton == MyButtons.Buttons.continueFromPauseScreen)
        {
            main_script.stage.uiTappingTouchFinger.Set_activeStateOfQuadGameObject(true);
            main_script.stage.uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_activeStateOfMeshGameObject(true);

            // player pos
            main_script.current_vertical_posInPixels_asFloat = vertical_posInPixels_asFloat_atContinueViaVideo;
            // Both height histories at the current column get the new height, as a float and
            // rounded, so the drawn track and the bird restart from the same point.
            main_script.vert_values_analog_array[main_script.current_pixel_horizontal] = main_script.current_vertical_posInPixels_asFloat;
            main_script.vert_values_pixel_array[main_script.current_pixel_horizontal] = Mathf.RoundToInt(main_script.current_vertical_posInPixels_asFloat);
            // Zero vertical change makes the bird restart facing straight forward.
            main_script.yPixel_analog_diff_during_current_pixeldraw = 0f;
            main_script.stage.playerBird.ForceSet_forwardDirection_dueToContinueAfterGameover(main_script.yPixel_analog_diff_during_current_pixeldraw);
            // Offset from the main flight position in world units: (standard pixel - initial pixel
            // - 600) times the pixel-to-world multiplier, e.g. standard 300, initial 100,
            // multiplier 0.01 gives (300-100-600)*0.01 = -4.
            main_script.playerLocalXPosRelToMainFlightPos_mechanics.Reinit(
                (main_script.pixelworld_to_coordworld_multiplier * (main_script.horizXPixelMarkingStandardPlayerPos - main_script.initial_current_pixel_horizontal + horizPixelOffset_fromMainFlightPos_toRespawnAfterContinueViaVideo))
            , 0f, 1f, 0.01f);
            // Converted back to whole pixels (-4 / 0.01 = -400 in that example) to place the
            // player's column relative to the scrolled column.
            main_script.currentXPixelsThatPlayerPosDiffersFromMainFlightPos =
                Mathf.RoundToInt(main_script.playerLocalXPosRelToMainFlightPos_mechanics.GetPos() / main_script.pixelworld_to_coordworld_multiplier);
            main_script.current_pixel_horizontal_ofPlayer = main_script.current_sidescrolledPixel_horizontal + main_script.currentXPixelsThatPlayerPosDiffersFromMainFlightPos;
            main_script.stage.cloudtrailMesh.ReportContinueAfterGameOver(xOffset_ofTrail_inMomentOfContinueViaVideo_toHideTrailInteruption);
            main_script.stage.Set_birdPosAndRot_onContinueAfterGameover();

            // The game resumes at once, with the player made invincible for the recovery.
            main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
            main_script.MakePlayerInvincible_afterContinueAfterGameover();
        }
        // Only the screen switch is needed here, because Click_button_RestartLevel already started
        // the level.
        if (clickedButton == MyButtons.Buttons.restartLevel)
        {
            main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
        }
        if (clickedButton == MyButtons.Buttons.toLeveloverview)
        {
            main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);
        }
    }
    public override void Click_button_ChangeToLevelOverview()
    {
        // Set before the scroll-out so that FinishScrollOutAnimation knows where to go.
        clickedButton = MyButtons.Buttons.toLeveloverview;
        Set_buttonInteractibility(false);
        main_script.ui_screens.SwitchOn_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1(); // done here coz of back button function during GameOver screen, which wants to switch from leveloverview back to GameOver
        blinkingButtonMesh.Set_offscreen();
        main_script.stage.SetAllFlyingObjectsToLevelStart();
        // The scroll-out lasts 40 and moves by the current level's horizontal pixel step per fixed
        // update.
        StartScrollOutAnimation(40, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
    }
    public override void Click_button_RestartLevel()
    {
        // After too many test-flight game overs, the restart button acts as the level-overview
        // button.
        if (main_script.stage.levels.repeatLevelButton_doesntRepeatLevel_butGoesToLeveloverview_caseFreeTestFlights == true)
        {
            Click_button_ChangeToLevelOverview();
        }
        else
        {
            main_script.stage.SetAllFlyingObjectsToLevelStart();
            clickedButton = MyButtons.Buttons.restartLevel;
            blinkingButtonMesh.Set_offscreen();
            Set_buttonInteractibility(false);
            // Turns the main camera and game mechanics back on and starts the level right away, so
            // it already runs behind the scroll-out.
            main_script.main_camera.SetActive(true);
            main_script.processGameMechanics = true;
            main_script.StartLevel();
            StartScrollOutAnimation(40, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
        }
    }
    public override void Click_button_EndPauseAndContinueGame()
    {
        // Only opens a prompt saying no video could be loaded, and only outside endless mode and
        // before a continue was used; it sets no clickedButton and starts no scroll-out.
        if (main_script.endlessFlowModeIsActive == false && hasAlreadyUsed_continueFromRewardedVideo == false)
        {
            main_script.ui_promt.Open();
            main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton("'Continue for watching a video'\nis currently not available,\nbecause no video could be loaded.\nMaybe it is still loading or\nthere is no internet connection.");
        }
    }

    // ----------------------------------------------
    // enable
    // ----------------------------------------------

    void Set_blurredBackgroundImageTransparency_durningScrollInAndOut()
    {
        if (openOrCloseUIScreenAnimation_isRunning == true)
        {
            // In the scroll-in, the background follows progress and the left-side buttons run 2.5
            // times faster (progress 0.2 gives 0.2 and 0.5); the scroll-out reverses both, so at
            // progress 0.4 the buttons reach 1 - 1 = 0 while the background is at 0.6.
            if (trueMeansScrollIn_falseMeansScrollOut == true)
            {
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts(
                progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 2.5f, true);
                main_script.ui_screens.SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen(2.5f * progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, false);
            }
            else
            {
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1_andInGameInteruptingButtonsWithTexts(
                1f - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 2.5f, false);
                main_script.ui_screens.SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen(1f - 2.5f * progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, false);
            }
        }
    }

    /// <summary>
    /// Locks or unlocks the GAME OVER text and the three action buttons together.
    /// </summary>
    void Set_buttonInteractibility(bool shouldTheyBeInteractible)
    {
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.textDisplay_duringInGameInteruptingUI, shouldTheyBeInteractible);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toLeveloverview, shouldTheyBeInteractible);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.restartLevel, shouldTheyBeInteractible);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.continueFromPauseScreen, shouldTheyBeInteractible);
    }

    void Start_birdSpinningAnimation()
    {
        if (main_script.reasonForGameOver_meaningSideWhereBirdWentOutOfScreen == Main_Script_LandeVel.side.left)
        {
            initialPos_ofSpinningBird = main_script.stage.currentPlayerBirdPos_vector2;
            // The lower the bird was, the higher the throw: screen height 10 and bird y 4 give
            // 0.02 * 6 = 0.12 upward speed, written into the field itself.
            initialBirdSpeed_forGameOverAtLeftScreenEdge.y = yUpwardSpeedOfBird_weightFactor_inCaseOfGameOverThroughLeftScreenEdge * (main_script.yHeight_ofScreen - initialPos_ofSpinningBird.y);
            initialSpeed_ofSpinningBird = initialBirdSpeed_forGameOverAtLeftScreenEdge;
        }
        // Top edge: starts at the top with no vertical speed, so gravity alone pulls it down while
        // it drifts sideways.
        if (main_script.reasonForGameOver_meaningSideWhereBirdWentOutOfScreen == Main_Script_LandeVel.side.up)
        {
            initialPos_ofSpinningBird = main_script.stage.currentPlayerBirdPos_vector2;
            initialPos_ofSpinningBird.y = main_script.yHeight_ofScreen;
            initialSpeed_ofSpinningBird.x = initialXSpeed_ofSpinningBird_forCaseGameoverBottomOrTop;
            initialSpeed_ofSpinningBird.y = 0f;
        }
        // Bottom edge: starts at y 0 and is tossed up at 0.009 while drifting sideways.
        if (main_script.reasonForGameOver_meaningSideWhereBirdWentOutOfScreen == Main_Script_LandeVel.side.down)
        {
            initialPos_ofSpinningBird = main_script.stage.currentPlayerBirdPos_vector2;
            initialPos_ofSpinningBird.y = 0f;
            initialSpeed_ofSpinningBird = initialBirdSpeed_forGameOverAtScreensBottomEdge;
            initialSpeed_ofSpinningBird.x = initialXSpeed_ofSpinningBird_forCaseGameoverBottomOrTop;
        }
        // For any other side, no branch runs and the position and speed from the previous game
        // over, or zero the first time, are reused.
        spinningBird_posMechanics.Reinit(initialPos_ofSpinningBird, initialSpeed_ofSpinningBird, 1f, 0f);
        // The spin starts at angle 0, with speed 0.3 and damping 0.005.
        spinningBird_spinMechanics.Reinit(0f, initialSpinSpeed, 1f, spinDamping);
        main_script.stage.playerBird.Set_Schieflage(0f);
    }
    void Set_spinningBirdsPosAndRot()
    {
        // The bird is moved only during the scroll-in and above the stop height; during the
        // scroll-out it keeps its last pose.
        if (spinningBird_posMechanics.GetPos().y > yHeightUnderWhich_birdSpinAnimIsStopped && trueMeansScrollIn_falseMeansScrollOut == true)
        {
            main_script.stage.playerBird.SetPos(spinningBird_posMechanics.GetPos().x, spinningBird_posMechanics.GetPos().y, main_script.stage.zPos_ofSpinningBirdInGameOverAnim);
            // Turns the spin angle into a unit direction: angle 0 gives (0, 1) and pi/2 gives (-1,
            // 0).
            currentBirdForwardDirection.x = Mathf.Sin(-spinningBird_spinMechanics.GetPos());
            currentBirdForwardDirection.y = Mathf.Cos(spinningBird_spinMechanics.GetPos());
            main_script.stage.playerBird.Set_forwardDirection(currentBirdForwardDirection); // sets rot
        }
    }
    void Iterate_birdSpinAnim()
    {
        // Stepped in fixed updates regardless of scroll direction, until the bird falls to the
        // stop height.
        if (spinningBird_posMechanics.GetPos().y > yHeightUnderWhich_birdSpinAnimIsStopped)
        {
            spinningBird_posMechanics.AddForce(gravityForce_onSpinningBird);
            spinningBird_posMechanics.IterateOneTimestep();
            spinningBird_spinMechanics.IterateOneTimestep();
        }
    }

    void ManuallyUpdateNearerScrollClouds_duringOpenScreenPhase()
    {
        if (openOrCloseUIScreenAnimation_isRunning == true && trueMeansScrollIn_falseMeansScrollOut == true)
        {
            main_script.stage.nearScrollclouds_mesh.UpdateMesh(); // nearScrollclouds_meshs.UpdateMesh when game is paused moved here, because it happens now that uiscreen GameOver is faster opened than the fadeout of these clouds
        }
    }
    void Ggf_saveLeveloverviewPos_forNextAppLaunch()
    {
        // gd.pol is compared as an int, so the file is written only when the overview position
        // actually changes; both branches log the values.
        if (main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex != (int)main_script.gd.pol)
        {
            main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;
            main_script.gd.pol = main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen;
            main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();

            DebugGraphs.Log("save gd on gameOver, coz podiumPosForLeveloveriew needs it: " + main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex + " / " + (int)main_script.gd.pol + " / " + main_script.gd.pol);
        }
        else
        {
            DebugGraphs.Log("DONT save gd on gameOver, coz podiumPosForLeveloveriew DOESNT need it: " + main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex + " / " + (int)main_script.gd.pol + " / " + main_script.gd.pol);
        }
    }
    void Ggf_saveEndlessFlownMeters()
    {
        if (main_script.endlessFlowModeIsActive == true)
        {
            // Overwrites the saved endless distance with the current flown meters and saves it at
            // once.
            main_script.gd.efm = Level_endlessFlight.flownMeters;
            main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
        }
    }
    void Report_numberOfGameOvers_toAchievements()
    {
        // Endless-mode game overs are not reported, matching the count that OpenScreen leaves
        // unchanged there.
        if (main_script.endlessFlowModeIsActive == false)
        {
            main_script.achievementsAndLeaderboards.Ggf_reportAchievementFor_numberOfGameovers(main_script.gd.ngo);
        }
    }
}
