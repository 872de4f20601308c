/*
 * Builds the "MENU" button of the in-game interrupting screens, which switches to the level
 * overview. The button is a rounded mesh with a three-podiums symbol, a thin horizontal stripe and
 * a label, centered horizontally. Touch-down triggers the switch when prepareForMobileBuild is
 * false. When it is true, a lift after a movement within the allowed swipe distance triggers it.
 */
using UnityEngine;

public class Button_toLeveloverview : MyButton {

	
	
	
	public override void Init(){
		
		FetchMainScript(false);
		
		// Spans x 0.375 to 0.625 and y 0.45h to 0.89h, so the button is 0.44h tall.
		lowLeftPos = new Vector2(0.375f, 0.45f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.625f, 0.89f * main_script.yHeight_ofScreen);
		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.inGameInteruptingButtonMeshs; 
		hasTextmesh = true;
		fontSize = 140;
		textObjectSize = 0.0025f;
		textContent = "MENU"; 
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.2f;
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.threePodiumsButtonSymbol; 
		
		// The symbol is 0.19 by 0.096, centered horizontally and raised by 20 percent of the
		// button height. With button height 0.44h, its center moves up 0.088h, from 0.67h to
		// 0.758h.
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)  +  new Vector2(-0.095f, -0.048f + 0.2f * (topRightPos.y-lowLeftPos.y)); 
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)  +  new Vector2(0.095f, 0.048f + 0.2f * (topRightPos.y-lowLeftPos.y)); 
		
		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.uiButton_horizStripe_overlay; 
		// The stripe covers the full button width in a band from 22 to 23 percent of the button
		// height above its bottom, which is 0.0044h thick.
		lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.22f * (topRightPos.y-lowLeftPos.y)); 
		topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.23f * (topRightPos.y-lowLeftPos.y)); 
		
		base.Init();
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
		 
		 // Touch-down path, used when prepareForMobileBuild is false.
		 if(
			 Main_Script_LandeVel.prepareForMobileBuild == false
		 ){
		 	main_script.ui_screens.Click_button_ChangeToLevelOverview();
		 }
	
	}
	
	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift){
		
		// True, so the lift path requires prepareForMobileBuild to be true, the opposite of the
		// touch-down path. For either setting, one of the two paths can fire.
		bool _callPerformOnClickAction = true;
		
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
			main_script.ui_screens.Click_button_ChangeToLevelOverview();
		}
		
		
	}
	
}
