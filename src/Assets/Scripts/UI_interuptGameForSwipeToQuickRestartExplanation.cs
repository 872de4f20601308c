/*
 * Pauses the game with a tutorial screen that shows a finger swiping from startPos to finishPos,
 * trailed by a mesh, then hidden during a pause before the loop repeats. It uses the same two-step
 * scroll-in and scroll-out sequence as the other interrupting tutorial screens. When the first
 * scroll-in finishes, it records the display time and display count in static fields and in gd,
 * then saves gd to a local file. Fixed updates advance the loop counter, while Update turns that
 * counter into the finger position and the trail head.
 */
using UnityEngine;

public class UI_interuptGameForSwipeToQuickRestartExplanation : UIScreen 
{

    /// <summary>
    /// True only during the first scroll-in. That scroll-in fades the background in and records the
    /// display.
    /// </summary>
    private bool firstScrollInAnimationIsRunning;

    // static: global access, not deleted when file gets reload via hotReload
    public static System.TimeSpan minTimeSpan_betweenTwoDisplays = new System.TimeSpan(4, 0, 0, 0);
    /// <summary>
    /// TimeSpan(days, hours, minutes, seconds), so this is 3 days and the field above is 4 days.
    /// </summary>
    public static System.TimeSpan requiredTimeSpan_withoutSwipes_forScreenToOpen = new System.TimeSpan(3, 0, 0, 0);
    /// <summary>
    /// Set from local DateTime.Now when the first scroll-in finishes.
    /// </summary>
    public static System.DateTime dateTime_whenScreenWasDisplayedTheLastTime;
    /// <summary>
    /// Incremented once per opening, when the first scroll-in finishes, and mirrored into gd.ts.
    /// </summary>
    public static int numberOfTimes_howOftenScreenWasAlreadyDisplayed;
    public static int numberOfGameovers_inRow_tillScreenIsDisplayed_caseLevelWasAlreadyFinished = 5;
    public static int numberOfGameovers_inRow_tillScreenIsDisplayed_caseLevelWasntFinishedYet = 15;
    /// <summary>
    /// Given in relative screen coordinates and recomputed every Update from the loop progress. It
    /// starts at the screen center.
    /// </summary>
    public static Vector2 currentPosOfSwipingFingerSymbol = new Vector2(0.5f, 0.5f);

    /// <summary>
    /// Cycles through 0 to 75 in fixed updates: 40 steps of swipe, then the pause.
    /// </summary>
    private int currentInc_ofAnim;
    private float progress0to1_ofAnim;
    private SwipeAnimTrailMesh swipeAnimTrailMesh;

    // variables which didn't change any time
    private Vector2 startPos = new Vector2(0.740f, 0.1292f); // relative screen positions
    private Vector2 finishPos = new Vector2(0.8686f, 0.1647f); // relative screen positions
    private int animSpeed_invAsDurationIncs = 40;
    private int animPause_AsIncs = 35;
    /// <summary>
    /// Offset from the finger center to the trail head. It is added both when placing the trail and
    /// when moving its head.
    /// </summary>
    private Vector2 vector2_fromFingerCenter_toTrailHead = new Vector2(-0.03f, 0.022f);


    public override void OpenScreen()
    {
        main_script.ui_camera3_forGameInteruptingTutExplanations.SetActive(true);
        main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam3();
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForSwipeRestartExplanation);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForSwipeRestartExplanation_assist);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForSwipeRestartExplanation, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForSwipeRestartExplanation_assist, false);
        main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(0.0f, 2.5f, true);
        // Reuses the rapid-fire tutorial's slow-finger material, set to the down image so the
        // finger looks pressed while swiping. The trail mesh is built with the same material.
        main_script.stage.materials.slowTappingTutFinger_forRapidFireTut.mainTexture = main_script.stage.images.tappingDownUIFinger_forRapidFireTut;

        swipeAnimTrailMesh = new SwipeAnimTrailMesh(main_script.stage.materials.slowTappingTutFinger_forRapidFireTut, 0.001f, main_script.stage.zPos_ofMyButtons_forUICam3);
        swipeAnimTrailMesh.Set_onscreen(startPos + vector2_fromFingerCenter_toTrailHead, 0.01f);

        UI_gameOver.numberOfGameovers_inRow_inSameLevel = 0; // so next gameover would not display this screen at once

        // Each opening restarts the swipe loop at the start position.
        currentInc_ofAnim = 0;
        firstScrollInAnimationIsRunning = true;
        StartScrollInAnimation(60);
    }

    public override void ActiveUIScreens_Update()
    {
        Set_blurredBackgroundImageTransparency_durningScrollInAndOut();
        main_script.stage.nearScrollclouds_mesh.UpdateMesh();

        // The finger position must be computed before Set_trail, which reads both it and
        // progress0to1_ofAnim.
        Calc_fingerSymbolPos_accordingToAnimProgress();
        Set_trail();
        main_script.myButtons.Reset_buttonsSizePosContent_accordingToHisCurrentSpecs(MyButtons.Buttons.interuptGameForSwipeRestartExplanation);
    }

    public override void ActiveUIScreens_Fupdate()
    {
        Ggf_incrementOpenOrCloseUIScreenAnimation(); // update alpha value
        CheckIfOpenOrCloseUIScreenAnimationFinishes(false);
        Inc_anim();
    }

    public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {

        // Only the first branch records and saves the display, so each opening counts once. The
        // second branch only makes the buttons clickable.
        if (firstScrollInAnimationIsRunning)
        {
            // case it's the first scroll in
            base.FinishScrollInAnimation(true);
            main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(1.0f, 2.5f, true);
            dateTime_whenScreenWasDisplayedTheLastTime = System.DateTime.Now; // save screen display time to variable
            // ToBinary packs the DateTime, including its Kind, into a long that
            // DateTime.FromBinary can restore.
            main_script.gd.dts = dateTime_whenScreenWasDisplayedTheLastTime.ToBinary(); // save screen display time to gd
            numberOfTimes_howOftenScreenWasAlreadyDisplayed++; // increment counter of how often screen was displayed
            main_script.gd.ts = numberOfTimes_howOftenScreenWasAlreadyDisplayed; // save counter of how often screen was displayed to gd

            main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile(); // save gd instantly to local file
           
            firstScrollInAnimationIsRunning = false;
            StartScrollInAnimation(60);
        }
        else
        {
            // case it's the second scroll in (after the first one, to fade in the buttons)
            base.FinishScrollInAnimation(true);
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForSwipeRestartExplanation, true);
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForSwipeRestartExplanation_assist, true);
        }
    }

    public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation) 
    {
        base.FinishScrollOutAnimation(true);
        main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
    }


    public override void Click_button_returnFromGameInteruptingExplanationScreen()
    {
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForSwipeRestartExplanation, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForSwipeRestartExplanation_assist, false);
        main_script.flyButtonPressed_QND = false;
        main_script.shootButtonPressed_QND = false;

        // The scroll-out speed comes from the current level, so its indexes must be valid.
        StartScrollOutAnimation(50, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
    }

    public override void CloseScreen()
    {
        main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam3();

        main_script.ui_camera3_forGameInteruptingTutExplanations.SetActive(false);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForSwipeRestartExplanation);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForSwipeRestartExplanation_assist);

        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.flyUpwardIngame);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.shootIngame);

        // Hides the trail mesh, which would otherwise stay on screen after the screen closes.
        swipeAnimTrailMesh.Set_offscreen();
    }


    private void Set_blurredBackgroundImageTransparency_durningScrollInAndOut()
    {
        if (openOrCloseUIScreenAnimation_isRunning)
        {
            if(trueMeansScrollIn_falseMeansScrollOut & firstScrollInAnimationIsRunning)
            {
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 2.5f, true); // fade in
            }

            if (!trueMeansScrollIn_falseMeansScrollOut)
            {
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(1.0f - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 1.0f, false); // fade out
            }
        }
    }

    private void Inc_anim()
    {
        currentInc_ofAnim = currentInc_ofAnim + 1;
        // The counter resets only once it exceeds 75, so one cycle covers the values 0 to 75.
        if(currentInc_ofAnim > animSpeed_invAsDurationIncs + animPause_AsIncs)
        {
            currentInc_ofAnim = 0;
        }
    }
    private void Calc_fingerSymbolPos_accordingToAnimProgress()
    {

        progress0to1_ofAnim = MyMath.Calc_progress0to1_fromInts(currentInc_ofAnim, animSpeed_invAsDurationIncs);

        if (progress0to1_ofAnim > 1.0f)
        {
            // With a progress of 10 the finger lands at startPos + 10 × (0.1286, 0.0355) ≈ (2.03,
            // 0.48). At a progress of 0.5 it sits at about (0.804, 0.147).
            progress0to1_ofAnim = 10.0f; // during the pause move the finger far offscreen; the trail shrinks because progress is above 1
        }


        currentPosOfSwipingFingerSymbol = startPos + (finishPos - startPos) * progress0to1_ofAnim;
    }

    private void Set_trail()
    {
        // Both bounds are strict, so at a progress of exactly 0, exactly 1 or the pause value 10,
        // the trail shrinks instead of following the finger.
        if(progress0to1_ofAnim > 0.0f & progress0to1_ofAnim < 1.0f)
        {
            swipeAnimTrailMesh.Set_headPos(currentPosOfSwipingFingerSymbol + vector2_fromFingerCenter_toTrailHead);
        }
        else
        {
            // case animation shall be paused
            swipeAnimTrailMesh.ShrinkToInvisible(); 
        }
    }

}
