/*
 * Builds the "DETAILS" button on the left side of the level-finished screen, which opens the
 * result details screen. Its rectangle comes from a position and size kept in ui_screens, and the
 * magnifier symbol and a thin stripe are placed from that rectangle. The label uses a z-tested
 * text material, and the button uses the second UI camera's z position. Touch-down triggers the
 * action when prepareForMobileBuild is false; when it is true, a lift within the allowed swipe
 * distance triggers it.
 */
using UnityEngine;

public class Button_toResultDetails_fromLevelFinishedScreen : MyButton {

	
	
	
	public override void Init(){
		
		FetchMainScript(false);
		
		// The top right is the low-left corner plus the configured size, so changing the size
		// keeps the low-left corner fixed.
		lowLeftPos = main_script.ui_screens.lowLeftPos_of_toDetailResultScreenButton_inLevelFinishedScreen;
		topRightPos =
			lowLeftPos + main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen;
		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofLeftButtons_inLevelFinishedScreen; 
		radiusForCornersOfRoundedButtonMesh = 0.006f; 
		hasTextmesh = true;
		fontSize = 120;
		textObjectSize = 0.0027f;
		textContent = "DETAILS"; 
		text_material = main_script.stage.materials.text_zTested;
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.2205f;
		xPos_0to1_ofTextAnchor = 0.596f;
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.magnifierUISymbol; 
		
		// A square symbol 0.037 wide, centered 25.5 percent of the button width left of, and 37.8
		// percent of its height below, the button's center. Example: a button 0.2 wide and 0.1
		// tall puts the symbol center 0.051 left of and 0.0378 below the middle.
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)  +  new Vector2(-0.0185f - 0.255f * (topRightPos.x-lowLeftPos.x), -0.0185f - 0.378f * (topRightPos.y-lowLeftPos.y)); 
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos)  +  new Vector2(0.0185f - 0.255f * (topRightPos.x-lowLeftPos.x), 0.0185f - 0.378f * (topRightPos.y-lowLeftPos.y)); 
		
		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.levelFinishedScreensLeftButtons_horizStripe; 
		// A full-width stripe between 25.2 and 25.95 percent of the button height above its
		// bottom.
		lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.252f * (topRightPos.y-lowLeftPos.y)); 
		topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.2595f * (topRightPos.y-lowLeftPos.y)); 
		// False selects the second UI camera's z position for this button.
		trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
		base.Init();
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
		 
		 // Touch-down path, used when prepareForMobileBuild is false.
		 if(
			 Main_Script_LandeVel.prepareForMobileBuild == false
		 ){
		 	main_script.ui_screens.Click_button_ToResultDetails_fromLevelFinishedScreen();
		 }
	
	}
	
	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift){
		
		// True, so the lift condition below requires prepareForMobileBuild to be true.
		bool _callPerformOnClickAction = true;
		
		// All three operands are joined with &, so all are evaluated. The details screen opens
		// only if the movement is below the limit on both axes.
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
			main_script.ui_screens.Click_button_ToResultDetails_fromLevelFinishedScreen();
		}
		
		
	}
}
