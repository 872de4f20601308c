/*
 * Sets up an input-only button that sets no image, mesh or text flags of its own. It starts parked
 * at parkingPosAtMinusTen with a 0.1 by 0.1 size. Clicks in non-mobile builds and short touch
 * lifts in mobile builds both call Click_openScoreCourseExplanationButton. The lift path also
 * records and saves the oce game-data flag the first time.
 */
using UnityEngine;
using static MyMath;

public class Button_openScoreCourseExplanation_assist : MyButton
{
    public Button_openScoreCourseExplanation_assist() { }

    public override void Init()
    {
        FetchMainScript(false);

        lowLeftPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y);
        topRightPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x + 0.1f, Main_Script_LandeVel.parkingPosAtMinusTen.y + 0.1f);

        trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;

        base.Init();
    }
    
    public override void PerformOnClickAction(int fingerId_ofReportedTouch)
    {
        // Click path, live only when prepareForMobileBuild is false. Unlike the lift path, it does
        // not touch the oce flag.
        if (Main_Script_LandeVel.prepareForMobileBuild == false)
        {
            main_script.ui_screens.Click_openScoreCourseExplanationButton();
        }
    }

    public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
    {
        bool clickOnReportedScreen = true;

        if (Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x && Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y && Main_Script_LandeVel.prepareForMobileBuild == clickOnReportedScreen)
        {
            // The flag is set and the game data saved only on the first change. Later taps skip
            // the file write.
            if (main_script.gd.oce == false)
            {
                main_script.gd.oce = true;
                main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
            }

            // Runs on every accepted lift, whether or not the flag was just saved.
            main_script.ui_screens.Click_openScoreCourseExplanationButton();
        }
    }    
}
