/*
 * Provides an invisible hit area on the level-finished screen that forwards taps to
 * ui_screens.Click_button_goAheadFromLevelFinishedScreen: by click in non-mobile builds and by a
 * near-stationary lift in mobile ones.
 */
using UnityEngine;

public class Button_goAheadFromLevelFinishedScreen : MyButton {

	public override void Init () {
		FetchMainScript(false);
		
		// The x bounds are absolute while the y bounds scale with yHeight_ofScreen, so the box
		// covers x 0.46 to 0.94 and 2% to 17.5% of the screen height.
		lowLeftPos = new Vector2(0.46f,0.02f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.94f,0.175f * main_script.yHeight_ofScreen);

		hasButtonImage = false;

		hasTextmesh = false;

		base.Init();
	}
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {		
		if (! Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_goAheadFromLevelFinishedScreen();
		}
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift) {
		bool prepareForMobileBuild = true;
		// The swipe limit on both axes keeps a drag from counting as a tap.
		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
		    &
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
		    & 
		    Main_Script_LandeVel.prepareForMobileBuild == prepareForMobileBuild) {
				
			main_script.ui_screens.Click_button_goAheadFromLevelFinishedScreen();
		}
	}
}
