/*
 * Invisible touch area from x 0.45 to 0.63 at the top of the level-finished screen, which opens
 * the buy-levels screen. When prepareForMobileBuild is false, the switch happens on touch-down.
 * When it is true, the switch happens on lift, and only if the finger moved less than the allowed
 * swipe distance on both axes.
 */
using UnityEngine;

public class Button_toBuyLevelsScreen_fromLevelFinished_touchAreaAssist : MyButton {

	
	public override void Init(){
		
		FetchMainScript(false);
		
		lowLeftPos = new Vector2(0.45f, 0.89f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.63f, 1f * main_script.yHeight_ofScreen);
		hasButtonImage = false;
		hasTextmesh = false;
		hasCustomZPos = true;
		current_zPos = -15.15f;
	
		base.Init();
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
		
		if(
			Main_Script_LandeVel.prepareForMobileBuild == false
		){
			main_script.ui_screens.Click_button_toBuyLevelsScreen_fromLevelFinished();
		}
		
		
	}
	
	
	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift){
		
		// Holds true, so the last condition below requires prepareForMobileBuild to be true.
		bool _callPerformOnClickAction = true;
		
		// Example: with a limit of (0.05, 0.05), a lift after moving (0.02, -0.03) opens the
		// screen, while a move of (0.08, 0) does not, so a swipe across the view does not trigger
		// it.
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
		){
			main_script.ui_screens.Click_button_toBuyLevelsScreen_fromLevelFinished();
		}
		
		
	}
	
}
