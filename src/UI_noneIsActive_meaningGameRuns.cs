/*
 * Runs the in-game phase, when no menu screen is shown. OpenScreen turns on game mechanics, wind
 * audio, the main camera and the in-game buttons. It then either fades the blurred sky background
 * out over a scroll-in animation or switches it off at once, depending on the previous screen.
 * Per-frame and fixed updates drive that fade until FinishScrollInAnimation turns off the UI
 * camera. CloseScreen undoes the buttons, mechanics and wind.
 */
using UnityEngine;

public class UI_noneIsActive_meaningGameRuns : UIScreen
{
    /// <summary>
    /// Length handed to StartScrollInAnimation for the blurred-to-sharp fade;
    /// ActiveUIScreens_Fupdate advances that animation.
    /// </summary>
    int numberOfHorizPixelThat_blurToSharpBackgroundFade_atStartupFromOverview_lasts = 40;

    public UI_noneIsActive_meaningGameRuns() { }

    /// <summary>
    /// StartLevel runs at the end unless previousUIScreenIndex is 3, 5, 7, 10, 15 or 17, so
    /// returning from those screens does not start the level again.
    /// </summary>
    public override void OpenScreen()
    {
        main_script.podiumAttachments.Set_allAttachmentsToParkingPos();
        main_script.audioPlayMagazine.FadeInWind();
        // Resets the static screenshot flag and counter shared with Button_inGameScreenshot, so
        // each opening of this screen starts them from false and zero.
        Button_inGameScreenshot.fotoHasBeenTriggerd_sinceInGamePhaseStarted = false;
        Button_inGameScreenshot.horizPixels_sinceInGamePhaseStarted = 0;
        main_script.main_camera.SetActive(true);
        main_script.ui_screens.SwitchOff_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1();
        // Set true here and false in CloseScreen, so game mechanics are processed only while this
        // screen is open.
        main_script.processGameMechanics = true;
        // The same five buttons are disabled in DeactivateButtons; a button added here must be
        // added there too.
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.flyUpwardIngame);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.swipeToQuickRestart);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.shootIngame);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.pauseRunningGame);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.inGameScreenshot);
        // Reads previousUIScreenIndex and acts only when it is 2.
        GgfDisable_jumpingTendencyArrowsThatHaveBeenSeen();
        // comingFromLevelFinishedRepeatLevelButton is checked as well, because the level finished screen now goes directly to the pause screen.
        if (main_script.ui_screens.previousUIScreenIndex == 2 || main_script.ui_screens.previousUIScreenIndex == 8 || main_script.ui_screens.previousUIScreenIndex == 6 || main_script.ui_screens.comingFromLevelFinishedRepeatLevelButton)
        {
            // Cleared so a later opening takes the fade path only if the flag is set again.
            main_script.ui_screens.comingFromLevelFinishedRepeatLevelButton = false;
            main_script.ui_camera.SetActive(true);
            main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam1();
            // The blur starts fully shown and fades as the animation runs; FinishScrollInAnimation
            // then turns the UI camera and blur off.
            StartScrollInAnimation(numberOfHorizPixelThat_blurToSharpBackgroundFade_atStartupFromOverview_lasts);
        }
        else
        {
            // Without a fade, the UI camera and blurred background go off immediately, matching
            // the state FinishScrollInAnimation leaves.
            main_script.ui_camera.SetActive(false);
            main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam1();
        }

        // ********** Thats it - now start the level ******
        if (!((main_script.ui_screens.previousUIScreenIndex == 3) ||
              (main_script.ui_screens.previousUIScreenIndex == 5) ||
              (main_script.ui_screens.previousUIScreenIndex == 7) ||
              (main_script.ui_screens.previousUIScreenIndex == 10) ||
              (main_script.ui_screens.previousUIScreenIndex == 15) ||
              (main_script.ui_screens.previousUIScreenIndex == 17)
         ))
            main_script.StartLevel();
    }

	public override void ActiveUIScreens_Update()
    {
        Set_blurredBackgroundImageTransparency_durningScrollInAndOut();
    }

    public override void CloseScreen()
    {
        DeactivateButtons();
        main_script.processGameMechanics = false;
        main_script.audioPlayMagazine.FadeOutWind();
    }

    public override void Click_button_PauseRunningGame()
    {
        main_script.ui_screens.ChangeUIScreen(UIScreens.Type.pauseRunningGame);
    }

    private void DeactivateButtons()
    {
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.flyUpwardIngame);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.swipeToQuickRestart);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.shootIngame);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.pauseRunningGame);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.inGameScreenshot);
    }

    public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {
        // The incoming argument is not passed on; the base always receives false.
        base.FinishScrollInAnimation(false);
        main_script.ui_camera.SetActive(false);
        main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam1();
    }

    public override void ActiveUIScreens_Fupdate()
    {
        Ggf_incrementOpenOrCloseUIScreenAnimation();
        // Advances the animation on the fixed step and checks for its end, which leads to
        // FinishScrollInAnimation.
        CheckIfOpenOrCloseUIScreenAnimationFinishes(false);
    }

    void Set_blurredBackgroundImageTransparency_durningScrollInAndOut()
    {
        // Outside a running animation the last set color is left unchanged.
        if (openOrCloseUIScreenAnimation_isRunning)
        {
            if (trueMeansScrollIn_falseMeansScrollOut)
            {
                // Scroll-in fades the blur away: progress 0.25 gives 0.75, and progress 1 gives 0.
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1(1 - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
            }
            else
            {   // ScrollOut
                // Scroll-out fades the blur in, the value rising with progress from 0 to 1.
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
            }
        }
    }

    private void GgfDisable_jumpingTendencyArrowsThatHaveBeenSeen() // Stops the jumping of tendency arrows whose podium has been seen, so they don't keep jumping after scrolling out of the overview
    {
        if (main_script.ui_screens.previousUIScreenIndex == 2)
        {
            // The current level is marked first so the loop below also stops its arrow if it is
            // jumping.
            main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).podiumHasBeenInScreenCenter_sinceTendencyArrowStartedJumping = true;
            for (int l = 0; l < main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels; l++)
            {
                // An arrow stops only when it is jumping and its podium has also been marked as
                // seen in the screen center.
                if (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(l).tendencyArrowIsJumping && main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(l).podiumHasBeenInScreenCenter_sinceTendencyArrowStartedJumping)
                    main_script.podiumAttachments.Mark_levelAs_stopJumpingTendencyArrow_andGgfUseArrowSymbolAgainInsteadOfCoinSymbol(l);
            }
        }
    }
}
