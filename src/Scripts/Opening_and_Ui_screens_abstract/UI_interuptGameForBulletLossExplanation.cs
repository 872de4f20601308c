/*
 * Interrupts play to show the bullet-loss explanation on the third UI camera. Opening runs two
 * 60-step scroll-ins in a row: the first fades in the blurred background and the explanation, and
 * the second only waits, after which the button and its assist become clickable. A tap locks them
 * again, clears the fly and shoot flags and starts a 50-step scroll-out that fades everything
 * away. When it ends the game resumes, and CloseScreen hides the explanation and brings back the
 * in-game fly and shoot buttons.
 */
using UnityEngine;

public class UI_interuptGameForBulletLossExplanation : UIScreen
{
    // internal
    bool firstScrollInAnimationIsRunning;


    public override void OpenScreen()
    {
        main_script.ui_camera3_forGameInteruptingTutExplanations.SetActive(true);

        main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam3();

        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForBulletLossExplanation);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.interuptGameForBulletLossExplanation_assist);
        // Both stay locked until the second scroll-in finishes, so the explanation cannot be
        // skipped early.
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForBulletLossExplanation, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForBulletLossExplanation_assist, false);

        // udpate animation
        main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(0f,
        2.5f, true);

        firstScrollInAnimationIsRunning = true;
        StartScrollInAnimation(60);
    }

    public override void ActiveUIScreens_Update()
    {
        Set_blurredBackgroundImageTransparency_durningScrollInAndOut();
        // The near clouds are redrawn every frame while this screen is up.
        main_script.stage.nearScrollclouds_mesh.UpdateMesh();
    }
    public override void ActiveUIScreens_Fupdate()
    {
        Ggf_incrementOpenOrCloseUIScreenAnimation();
        CheckIfOpenOrCloseUIScreenAnimationFinishes(false);
    }

    public override void FinishScrollInAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {
        // The first finish forces the full fade and starts the second scroll-in at once; the
        // second finish unlocks the button.
        if (firstScrollInAnimationIsRunning == true)
        {
            base.FinishScrollInAnimation(true);
            // update animation
            main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(1f,
            2.5f, true);
            firstScrollInAnimationIsRunning = false;
            StartScrollInAnimation(60);
        }
        else
        {
            base.FinishScrollInAnimation(true);
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForBulletLossExplanation, true);
            main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForBulletLossExplanation_assist, true);
        }
    }
    public override void FinishScrollOutAnimation(bool thisFinishesAlsoCloudScrollSpeedTranslation)
    {
        base.FinishScrollOutAnimation(true);
        main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
    }

    public override void Click_button_returnFromGameInteruptingExplanationScreen()
    {
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForBulletLossExplanation, false);
        main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.interuptGameForBulletLossExplanation_assist, false);
        // Cleared so the resumed game doesn't start with fly or shoot still registered as pressed.
        main_script.flyButtonPressed_QND = false;
        main_script.shootButtonPressed_QND = false;
        StartScrollOutAnimation(50, main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].levelsArray[main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].thisLevels_horizXPixelSteps_perFupdate);
    }

    public override void CloseScreen()
    {
        main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam3();
        main_script.ui_camera3_forGameInteruptingTutExplanations.SetActive(false);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForBulletLossExplanation);
        main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.interuptGameForBulletLossExplanation_assist);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.flyUpwardIngame);
        main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.shootIngame);
    }


    void Set_blurredBackgroundImageTransparency_durningScrollInAndOut()
    {
        if (openOrCloseUIScreenAnimation_isRunning == true)
        {
            // The fade runs only during the first scroll-in, because the second keeps everything
            // at full; the scroll-out fades from 1 down to 0.
            if (trueMeansScrollIn_falseMeansScrollOut == true && firstScrollInAnimationIsRunning == true)
            {
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(
                progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 2.5f, true);
            }
            if (trueMeansScrollIn_falseMeansScrollOut == false)
            {
                main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam3_andInGameInteruptingButtonWithText(
                1f - progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, 1f, false);
            }
        }
    }
}
