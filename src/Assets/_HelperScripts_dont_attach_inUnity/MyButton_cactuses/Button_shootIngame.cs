/*
 * Provides the imageless, textless shoot area: x from 0 to 0.49 and y from 0 to 80% of the screen
 * height. Touches are first reported as flags on main_script.myButtons. PerformOnClickAction marks
 * a finger on the button, and Perform_screenIsTouchedButDoesntHitThisButton_action marks a finger
 * elsewhere on the screen. PostTouchesProcessing_operations then turns the two flags into enabling
 * or disabling shooting.
 */
using UnityEngine;

public class Button_shootIngame : MyButton
{
    /// <summary>
    /// Holds the finger id last reported on this button. It is copied to myButtons only when
    /// shooting is enabled.
    /// </summary>
    private int fingerId_ofReportedTouch_onShootButton;

    public override void Init()
    {
        FetchMainScript();

        lowLeftPos = new Vector2(0f, 0f);
        topRightPos = new Vector2(0.49f, 0.8f*main_script.yHeight_ofScreen);
        hasButtonImage = false;
        hasTextmesh = false;

        base.Init();
    }//end of Init()


    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        fingerId_ofReportedTouch_onShootButton = fingerId_ofReportedTouch;
        main_script.myButtons.oneFingerIsOnShootButton = true;
    }//end of PerformOnClickAction()

    public override void Perform_screenIsTouchedButDoesntHitThisButton_action()
    {
        main_script.myButtons.oneFingerIsOnScreen_butNotOnShootButton = true;
    }


    public override void PostTouchesProcessing_operations()
    {
        // With no finger anywhere on the screen, shooting is disabled.
        if (!main_script.myButtons.oneFingerIsOnShootButton && !main_script.myButtons.oneFingerIsOnScreen_butNotOnShootButton)
        {
            main_script.Shootbutton_QND_disable();
        }

        // With a finger on the shoot area only, shooting starts when it is not already pressed and
        // not blocked by a finger still resting after Continue on the pause screen.
        if (main_script.myButtons.oneFingerIsOnShootButton == true && !main_script.myButtons.oneFingerIsOnScreen_butNotOnShootButton
            && !main_script.shootButtonPressed_QND
            && !main_script.shootingIsForbidden_becauseFingerStillTouchesScreen_afterPressingContinueInPauseScreen)
        {
            main_script.myButtons.fingerId_ofCurrentShootButtonTouch = fingerId_ofReportedTouch_onShootButton;
            main_script.Shootbutton_QND_enable();
        }

        // With only a finger outside the shoot area, shooting is disabled.
        if (!main_script.myButtons.oneFingerIsOnShootButton && main_script.myButtons.oneFingerIsOnScreen_butNotOnShootButton==true)
        {
            main_script.Shootbutton_QND_disable();
        }


        // With fingers both on and off the button, shooting still starts under the same checks, so
        // a second finger elsewhere does not stop shooting.
        if (main_script.myButtons.oneFingerIsOnShootButton == true 
            && main_script.myButtons.oneFingerIsOnScreen_butNotOnShootButton == true
            && !main_script.shootButtonPressed_QND
            && !main_script.shootingIsForbidden_becauseFingerStillTouchesScreen_afterPressingContinueInPauseScreen)
        {
            main_script.myButtons.fingerId_ofCurrentShootButtonTouch = fingerId_ofReportedTouch_onShootButton;
            main_script.Shootbutton_QND_enable();
        }



    }//end of PostTouchesProcessing_operations()
}
