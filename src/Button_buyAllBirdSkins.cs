/*
 * Configures a wide, rounded, text-only button on the bird purchase screen and routes its
 * activation to ui_screens.Click_button_buyAllBirdSkins. Init fetches main_script first, because
 * every position and material is read from it, then fills the visual fields and calls base.Init()
 * last. Two input paths lead to the same action: PerformOnClickAction acts only when
 * Main_Script_LandeVel.prepareForMobileBuild is false, and PerformOnSingleTouchLiftAction only
 * when it is true. So for a given flag value, only one of them can trigger the purchase.
 */
using UnityEngine;

public class Button_buyAllBirdSkins: MyButton {

	public Button_buyAllBirdSkins () {}

	override public void Init() {
		FetchMainScript(true);

		//    V I S U A L S
		lowLeftPos = new Vector2(0.376f, main_script.myButtons.yGapBetweenTheTwoBig_buyBirdsScreenButtons_abs); 
		// The top edge sits one lower-button height above the bottom edge; that height is a
		// fraction of screen height scaled by yHeight_ofScreen, e.g. 0.1 × 0.5625 gives 0.05625.
		topRightPos = new Vector2(0.98f, main_script.myButtons.yGapBetweenTheTwoBig_buyBirdsScreenButtons_abs + main_script.myButtons.yHeightOfTheLowerOfTheTwoBig_buyBirdsScreenButtons_relToScreenHeight * main_script.yHeight_ofScreen);

		hasButtonImage = false;

		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;




		hasTextmesh = true;
		fontSize = 81;
		textObjectSize = 0.005f;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;



		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam7;

		base.Init();
	}



	override public void PerformOnClickAction (int fingerId_ofReportedTouch) {
		//ausnahmsweise schon hier prüfen, da die dann gleich ausfallenden methodenaufrufe sonst auch in profiler auftauchen
		if (!Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_buyAllBirdSkins();
		}
	}


	/// <summary>
	/// Acts only for a near-stationary touch: both axes must be strictly under the ui_screens
	/// limit, e.g. with a limit of (0.02, 0.02) a lift after (0.01, -0.03) is ignored because 0.03
	/// is not below 0.02.
	/// </summary>
	override public void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift) {

		// A local constant, so the last operand simply requires prepareForMobileBuild to be true;
		// the non-short-circuit & evaluates every operand.
		bool buildForRelease = true; 

		//reaktion nur, wenn es keine swipeGeste war
		if (
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x	&  
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y	&	
			Main_Script_LandeVel.prepareForMobileBuild == buildForRelease
			)
		{
			main_script.ui_screens.Click_button_buyAllBirdSkins();
		}		
	}

	
	
	
	
}
