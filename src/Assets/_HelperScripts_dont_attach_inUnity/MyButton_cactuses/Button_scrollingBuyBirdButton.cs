/*
 * Provides an imageless purchase button for a bird skin in a scrollable view, sized in units of
 * screen height. It passes its assigned index to Click_button_buyBird. Desktop builds act on
 * click. Mobile builds act on touch lift, and only if the finger moved less than the allowed swipe
 * distance on both axes, so scrolling through the view does not trigger a purchase.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;
public class Button_scrollingBuyBirdButton : MyButton
{

    /// <summary>
    /// This overload records the custom z and flags it, then runs the shared Init below, which ends
    /// in base.Init.
    /// </summary>
    public override void Init(float given_customZPos)
    {
        hasCustomZPos = true;
        current_zPos = given_customZPos;
        Init();

    }//end of Init()

    public override void Init()
    {
        FetchMainScript(true);

        // Both corners are multiplied by yHeight_ofScreen, so the button is a square 0.21 screen
        // heights on each side, near the top-left corner.
        lowLeftPos = new Vector2(0.04f * main_script.yHeight_ofScreen, 0.75f * main_script.yHeight_ofScreen);
        topRightPos = new Vector2(0.25f * main_script.yHeight_ofScreen, 0.96f * main_script.yHeight_ofScreen);

        hasButtonImage = false;
      

        base.Init();
    }//end of Init()


    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        if (!Main_Script_LandeVel.prepareForMobileBuild)
        {
            // The false argument is passed to Click_button_buyBird identically on both input
            // paths.
            main_script.ui_screens.Click_button_buyBird(indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone, false);

        }
    }//end of PerformOnClickAction()


    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        // Each axis must stay under its own limit. For example, a lift 0.01 right of the
        // touch-down point passes only if 0.01 is below the x limit and the vertical movement is
        // below the y limit.
        if (Mathf.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
        && Mathf.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
        && Main_Script_LandeVel.prepareForMobileBuild)
        {
            main_script.ui_screens.Click_button_buyBird(indexOfAssignedLevelpackOrBirdSkin_minus1MeansNone, false);
        }
           
    }//end of PerformOnSingleTouchLiftAction()



}
