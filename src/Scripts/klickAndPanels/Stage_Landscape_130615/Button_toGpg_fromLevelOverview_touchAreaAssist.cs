/*
 * Invisible touch area over the Google Play Games button of the level overview, which opens that
 * options submenu. It acts on touch-down when prepareForMobileBuild is false. When
 * prepareForMobileBuild is true, it acts on a lift with only a small movement instead. In both
 * cases nothing happens while the sky skin fade is running.
 */
using UnityEngine;

public class Button_toGpg_fromLevelOverview_touchAreaAssist : MyButton {

	
	public override void Init(){
		
		FetchMainScript(false);
		
		lowLeftPos = new Vector2(0.64f, 0.89f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.94f, 1f * main_script.yHeight_ofScreen);
		hasCustomZPos = true;
		current_zPos = -15.15f;
	
		base.Init();
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
	
		if(
			 Main_Script_LandeVel.prepareForMobileBuild == false
			 &&
			 main_script.stage.skySkinFade_isRunning == false
		){
			main_script.ui_screens.Click_button_levelOverview_toOptionsSubmenuGpg();
		}
	
	}
	
	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift){
		
		bool _callPerformOnClickAction = true;
		
		// Every operand is joined with &, so all four conditions are evaluated. The submenu opens
		// only if the movement stays within the allowed distance on both axes,
		// prepareForMobileBuild is true and no fade is running.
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
			main_script.ui_screens.Click_button_levelOverview_toOptionsSubmenuGpg();
		}
		
	}
	
}
