/*
 * Pauses the game with a tutorial screen that shows a slowly tapping finger and a quickly tapping
 * finger, each animated by switching a material texture between an up image and a down image.
 * Opening enables UI camera 3, the blurred background and four buttons that are shown but cannot
 * be clicked, then runs two 60-step scroll-ins in a row: the first fades the background in, and
 * the second ends by making the buttons clickable. Fixed updates advance the open or close
 * animation and the finger counters, while Update applies the background fade. The return click
 * starts a scroll-out, and when it finishes the screen switches back to the running game.
 */
using UnityEngine;

public class UI_interuptGameForExplaningRapidFire : UIScreen
{

    /// <summary>
    /// True only during the first of the two scroll-ins. It decides which branch
    /// FinishScrollInAnimation takes and whether Update fades the background in.
    /// </summary>
    private bool firstScrollInAnimationIsRunning;
    private int frameChangeCounter_forSlowTappingFinger;
    private int frameChangeCounter_forFastTappingFinger;

    /// <summary>
    /// The counter must pass this value before the frame flips, so each fast-finger frame lasts 9
    /// fixed updates.
    /// </summary>
    private int numberOfIncrements_thatFastTappingFingerFrameLasts = 8;
    /// <summary>
    /// The slow finger stays down for 91 fixed updates and, per the next field, up for 16, giving a
    /// long hold and a short lift.
    /// </summary>
    private int numberOfIncrements_thatSlowTappingFingerStaysDown = 90;
    private int numberOfIncrements_thatSlowTappingFingerStaysUp = 15;

    // frame 1 == fingerUp; frame 2 == fingerDown
    private int currentFrame_forSlowTappingFinger = 1;
    private int currentFrame_forFastTappingFinger = 1;

    public override void OpenScreen()
    {
        main_script.ui_camera3_forGameInteruptingTutExplanations.SetActive(true);

        // reset tapping fingers to first frame
        frameChangeCounter_forSlowTappingFinger = 0;
        frameChangeCounter_forFastTappingFinger = 0;
        currentFrame_forSlowTappingFinger = 1;
        currentFrame_forFastTappingFinger = 1;
        main_script.stage.materials.fastTappingTutFinger_forRapidFireTut.mainTexture = main_script.stage.images.tappingUpUIFinger_forRapidFireTut;
        main_script.stage.materials.slowTappingTutFinger_forRapidFireTut.mainTexture = main_script.stage.images.tappingUpUIFinger_forRapidFireTut;

        main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam3();
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForRapidfireExplanation);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForRapidfireExplanation_assist1);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForRapidfireExplanation_assist2);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForRapidfireExplanation_assist3);
        // The buttons are visible at once but cannot be clicked until the second scroll-in
        // finishes.
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist1, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist2, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist3, false);
        // Starts the background fully transparent so the first scroll-in can fade it from 0.
        main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(0.0f, 2.5f, true);

        // The flag is set before the scroll-in starts so that the first Update already takes the
        // fade-in branch.
        firstScrollInAnimationIsRunning = true;
        StartScrollInAnimation(60);
    }

    public override void ActiveUIScreens_Update()
    {
        Set_blurredBackgroundImageTransparency_durningScrollInAndOut();
        main_script.stage.nearScrollclouds_mesh.UpdateMesh();
    }

    public override void ActiveUIScreens_Fupdate()
    {
        Ggf_incrementOpenOrCloseUIScreenAnimation(); // update alpha value
        CheckIfOpenOrCloseUIScreenAnimationFinishes(false);
        // The finger animation runs in fixed updates, so the field counts above are fixed-update
        // steps, not rendered frames.
        Increment_fingerTappingAnim();
    }

    public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) 
    {

        // In the first branch the fade is pinned at exactly 1, because the last interpolated value
        // may fall short. The flag is then cleared, so during the second scroll-in the fade
        // routine leaves the background at 1. Only the second branch makes the buttons clickable.
        if (firstScrollInAnimationIsRunning)
        {
            // case it's the first scroll in
            base.FinishScrollInAnimation(true);
            main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(1.0f, 2.5f, true);
            firstScrollInAnimationIsRunning = false;
            StartScrollInAnimation(60);
        }
        else
        {
            // case it's the second scroll in (after the first one, to fade in the buttons)
            base.FinishScrollInAnimation(true);
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation, true);
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist1, true);
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist2, true);
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist3, true);
        }
    }

    public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {
        base.FinishScrollOutAnimation(true);
        // Leaving for the no-screen state hands control back to the running game.
        main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
    }

    public override void Click_button_returnFromGameInteruptingExplanationScreen()
    {
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist1, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist2, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForRapidfireExplanation_assist3, false);
        // Clears both pressed flags so the game resumes with neither fly nor shoot held.
        main_script.flyButtonPressed_QND = false;
        main_script.shootButtonPressed_QND = false;

        // The scroll-out uses the current level's horizontal pixel steps per fixed update, so the
        // level-pack and level indexes must be valid here.
        StartScrollOutAnimation(50, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
    }

    public override void CloseScreen()
    {
        main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam3();
        main_script.ui_camera3_forGameInteruptingTutExplanations.SetActive(false);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForRapidfireExplanation);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForRapidfireExplanation_assist1);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForRapidfireExplanation_assist2);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForRapidfireExplanation_assist3);

        // Re-enables the in-game fly and shoot buttons that the running game uses.
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.flyUpwardIngame);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.shootIngame);
    }

    private void Set_blurredBackgroundImageTransparency_durningScrollInAndOut()
    {
        if (openOrCloseUIScreenAnimation_isRunning)
        {
            // The fade-in applies only to the first scroll-in. For example, a progress of 0.4
            // gives an alpha of 0.4.
            if (trueMeansScrollIn_falseMeansScrollOut & firstScrollInAnimationIsRunning)
            {
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 2.5f, true); // fade in
            }

            if (!trueMeansScrollIn_falseMeansScrollOut)
            {
                // Scrolling out inverts the progress, so a progress of 0.25 gives an alpha of
                // 0.75. It also passes 1.0 and false instead of 2.5 and true.
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(1.0f - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 1.0f, false); // fade out
            }
        }
    }

    private void Increment_fingerTappingAnim()
    {
        frameChangeCounter_forSlowTappingFinger = frameChangeCounter_forSlowTappingFinger + 1;
        frameChangeCounter_forFastTappingFinger = frameChangeCounter_forFastTappingFinger + 1;

        // The up check runs before the down check. Each switch resets the counter to 0, so the
        // other check cannot fire in the same tick.
        GgfChangeFrameForSlowFinger_whenHeIsUp();
        GgfChangeFrameForSlowFinger_whenHeIsDown();
        GgfChangeFrameForFastFinger();
    }
    
    
    private void GgfChangeFrameForSlowFinger_whenHeIsUp()
    {
         // For example, the counter goes 1, 2, … 16; at 16 it exceeds 15, so the finger goes down
         // and the counter restarts at 0.
         if(frameChangeCounter_forSlowTappingFinger > numberOfIncrements_thatSlowTappingFingerStaysUp && currentFrame_forSlowTappingFinger == 1)
        {
            frameChangeCounter_forSlowTappingFinger = 0;
            currentFrame_forSlowTappingFinger = 2;
            main_script.stage.materials.slowTappingTutFinger_forRapidFireTut.mainTexture = main_script.stage.images.tappingDownUIFinger_forRapidFireTut;
        }
    }
    private void GgfChangeFrameForSlowFinger_whenHeIsDown()
    {

        if (frameChangeCounter_forSlowTappingFinger > numberOfIncrements_thatSlowTappingFingerStaysDown && currentFrame_forSlowTappingFinger == 2)
        {
            frameChangeCounter_forSlowTappingFinger = 0;
            currentFrame_forSlowTappingFinger = 1;
            main_script.stage.materials.slowTappingTutFinger_forRapidFireTut.mainTexture = main_script.stage.images.tappingUpUIFinger_forRapidFireTut;
        }

    }
    private void GgfChangeFrameForFastFinger()
    {
        // Unlike the slow finger, a single threshold toggles between both frames, so up and down
        // each last 9 fixed updates.
        if (frameChangeCounter_forFastTappingFinger > numberOfIncrements_thatFastTappingFingerFrameLasts)
        {
            frameChangeCounter_forFastTappingFinger = 0;

            if (currentFrame_forFastTappingFinger == 1)
            {
                currentFrame_forFastTappingFinger = 2;
                main_script.stage.materials.fastTappingTutFinger_forRapidFireTut.mainTexture = main_script.stage.images.tappingDownUIFinger_forRapidFireTut;
            }
            else
            { 
                currentFrame_forFastTappingFinger = 1;
                main_script.stage.materials.fastTappingTutFinger_forRapidFireTut.mainTexture = main_script.stage.images.tappingUpUIFinger_forRapidFireTut;
            }
        }
    }

}
