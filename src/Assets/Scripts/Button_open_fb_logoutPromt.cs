/*
 * Configures a rounded, text-labelled button whose label starts as the logout text, drawn at
 * zPos_buttons_forUICam12a. Clicks in non-mobile builds and short touch lifts in mobile builds
 * both call Click_button_open_fb_logoutPromt on ui_screens.
 */
using UnityEngine;
using static MyMath;

public class Button_open_fb_logoutPromt : MyButton
{
    /// <summary>
    /// Public static label strings that other code can read or swap in. Init starts the button with
    /// the logout one.
    /// </summary>
    public static string buttonText_forLogOut = "FACEBOOK LOGOUT";
    public static string buttonText_forLogIn = "FACEBOOK LOGIN";
    public Button_open_fb_logoutPromt() { }

    public override void Init()
    {
        FetchMainScript(false);

        hasButtonImage = false;

        hasRoundedButtonMesh = true;
            roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
            radiusForCornersOfRoundedButtonMesh = 0.006f;

        hasTextmesh = true;
            fontSize = 67;
            textObjectSize = 0.0043f;
            // The initial label. Any later change to the text is made outside this method.
            textContent = buttonText_forLogOut;

            height_0to1_ofTextAnchor = 0.5f; xPos_0to1_ofTextAnchor = 0.5f;
            textAnchor = TextAnchor.MiddleCenter; textAlignment = TextAlignment.Center;

        hasCustomZPos = true;
            // A custom z position, so this button draws at the depth set for that UI camera rather
            // than a default one.
            current_zPos = main_script.stage.zPos_buttons_forUICam12a;

        base.Init();
    }
    
    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        if (Main_Script_LandeVel.prepareForMobileBuild == false)
        {
            main_script.ui_screens.Click_button_open_fb_logoutPromt();
        }
    }

    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        bool clickOnReportedScreen = true;

        // Opens the prompt only on a lift that moved less than the swipe limit on both axes, and
        // only in mobile builds.
        if (Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x && Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y && Main_Script_LandeVel.prepareForMobileBuild == clickOnReportedScreen)
        {
            main_script.ui_screens.Click_button_open_fb_logoutPromt();
        }
    }    
}
