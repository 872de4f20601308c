/*
 * Invisible touch area for the question-mark button of the level overview, which opens the options
 * and credits screen. It shares that button's x range. Vertically it runs from the coin-count
 * touch-assist bottom up to the full screen height. It acts on touch-down when
 * prepareForMobileBuild is false, and on a short lift when it is true, but never while the sky
 * skin fade is running.
 */
using UnityEngine;

public class Button_toOptionsAndCredits_touchAreaAssist : MyButton {

	
	public override void Init(){
		
		FetchMainScript(false);
		
		lowLeftPos = new Vector2();
		topRightPos = new Vector2();
		lowLeftPos.x = main_script.ui_screens.xPos_leftWall_ofOptionsAndCreditsButton_inLevelOverview;
		// The bottom comes from the coin-count touch-assist area rather than from the visible
		// coin-count button.
		lowLeftPos.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist.y;
		topRightPos.x = main_script.ui_screens.xPos_leftWall_ofInviteFBFriendsButton_inLevelOverview - main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
		// Reaches the screen top instead of the visible button's upper edge.
		topRightPos.y = main_script.yHeight_ofScreen;
		
		hasCustomZPos = true;
		current_zPos = -15.15f;
	
		base.Init();
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
	
		// Touch-down path: acts when prepareForMobileBuild is false and no sky skin fade is
		// running.
		if(
			 Main_Script_LandeVel.prepareForMobileBuild == false
			 &&
			 main_script.stage.skySkinFade_isRunning == false
		){
			main_script.ui_screens.Click_button_toOptionsAndCredits();
		}
	
	}
	
	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift){
		
		// True, so the lift path below requires prepareForMobileBuild to be true.
		bool _callPerformOnClickAction = true;
		
		// Each of the four conditions must hold. For example, if the fade is still running, even a
		// lift with zero movement does not open the screen.
		if(
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.x)
			<
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
			&
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) 
			<
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
			&
			Main_Script_LandeVel.prepareForMobileBuild == _callPerformOnClickAction
			&
			main_script.stage.skySkinFade_isRunning == false
		){
			main_script.ui_screens.Click_button_toOptionsAndCredits();
		}
		
		
	}
	
}
