/*
 * Defines a back button that closes the UI prompt. Init places it near the upper-left, sized from
 * screen height, with a rounded mesh and a centered arrow image, then calls the base Init. Desktop
 * builds close the prompt on touch down and mobile builds on a short lift, both only once the
 * prompt has been open past a set increment count.
 */
using UnityEngine;

public class Button_backFromUIpromt : MyButton {
	//--- Properties ---
	float sizeFactor_buttonToButtonSymbol = 0.8f;
	//--- Methods ---
	public override void Init() {
		FetchMainScript(false); 
		// Both axes scale with screen height, so the button is square: a height of 1000 gives
		// corners (40,750) and (250,960).
		lowLeftPos = new Vector2	(	0.04f * main_script.yHeight_ofScreen, 
										0.75f * main_script.yHeight_ofScreen
									);
		topRightPos = new Vector2	(	0.25f * main_script.yHeight_ofScreen, 
										0.96f * main_script.yHeight_ofScreen
									);
		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.goBackArrowSymbol_fromBuyLevelsScreen;
		// The arrow is centered on the button at 0.8 of its size: with the 210-unit square above,
		// it spans (61,771) to (229,939).
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-sizeFactor_buttonToButtonSymbol *0.5f * (topRightPos.x - lowLeftPos.x), -sizeFactor_buttonToButtonSymbol *0.5f * (topRightPos.y - lowLeftPos.y));
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(sizeFactor_buttonToButtonSymbol *0.5f * (topRightPos.x - lowLeftPos.x), sizeFactor_buttonToButtonSymbol *0.5f * (topRightPos.y - lowLeftPos.y));
		//--- The button is assigned a z-position with a custom value below. This allows setting the actual value somewhere else independent from any constants. ---
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam14;
		// Called last so the base sees every field set above.
		base.Init();
	}
	//--- Inherited from MyButton, called on touch down ---
	public override void PerformOnClickAction(int fingerId_ofReportedTouch) {
		if(	Main_Script_LandeVel.prepareForMobileBuild == false
			&& UI_promt.increments_sincePromptOpened
			   > UI_promt.increments_afterWhichButtonsBecomeInteractable
		) {
			main_script.ui_promt.Close();
		}
	}
	//--- Inherited from MyButton, called on touch lift ---
	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift) {
		// The distance limit stops a swipe of the view from counting as a tap.
		if(	MyMath.Abs(swipeDistance_fromTouchDown_toLift.x)
		   < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
		   && MyMath.Abs(swipeDistance_fromTouchDown_toLift.y)
		   < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
		   && Main_Script_LandeVel.prepareForMobileBuild
		   && UI_promt.increments_sincePromptOpened
		   > UI_promt.increments_afterWhichButtonsBecomeInteractable
		) {
			main_script.ui_promt.Close();
		}
	}
}
