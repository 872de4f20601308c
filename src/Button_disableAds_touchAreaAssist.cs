/*
 * Covers the disable-ads button's rectangle at the same depth and forwards taps to
 * ui_screens.Click_button_disableAds. Non-mobile builds forward on click, and mobile builds
 * forward on a lift that stayed within the swipe limits. Neither path forwards while the stage's
 * sky-skin fade is running.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_disableAds_touchAreaAssist : MyButton 
{
	public Button_disableAds_touchAreaAssist() { }

	public override void Init() 
	{
        this.FetchMainScript (false); 


		lowLeftPos = new Vector2 (0.64f, 0.89f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2	(0.94f, 1f * main_script.yHeight_ofScreen);

        hasCustomZPos = true;
        current_zPos = -15.15f;


        base.Init (); 
	}



	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
        if (!Main_Script_LandeVel.prepareForMobileBuild & !main_script.stage.skySkinFade_isRunning)
            main_script.ui_screens.Click_button_disableAds ();
	}



    /// <summary>
    /// The single &amp; binds tighter than &amp;&amp; and groups with the build test. Every term is
    /// ANDed, so the call needs all four: small x, small y, a mobile build and no running fade.
    /// </summary>
    public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
    {
        // User needs to lift (swipe or not) from touchdown to get to here. So this methods is a alternative to PerformOnClickAction

        if (   
             MyMath.Abs (swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x 
             &&
             MyMath.Abs (swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
             &&
             Main_Script_LandeVel.prepareForMobileBuild == true
             & !main_script.stage.skySkinFade_isRunning
            )
            main_script.ui_screens.Click_button_disableAds ();
    }

}
