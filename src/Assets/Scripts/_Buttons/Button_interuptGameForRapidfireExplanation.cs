/*
 * Shows the OK panel of the rapid-fire explanation: a rounded mesh over most of the screen, a thin
 * horizontal stripe, the OK label and a centered caption. A qualifying click returns through
 * ui_screens.Click_button_returnFromGameInteruptingExplanationScreen. The assist classes place
 * their symbols at the same z depth on this panel.
 */
using UnityEngine;

public class Button_interuptGameForRapidfireExplanation : MyButton {

	public override void Init () {
		FetchMainScript(false);

		custom_additionalZOffset = -0.3f;
		
		lowLeftPos = new Vector2(0.06f,0.1f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.94f,0.9f * main_script.yHeight_ofScreen);
		
		hasRoundedButtonMesh = true;
		radiusForCornersOfRoundedButtonMesh = 0.01f;
		roundedButtonMeshMaterial = main_script.stage.materials.bulletTut_meshButton;

		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.uiButton_horizStripe;
		// A stripe across the full panel width, from 18% to 18.5% of its height, with the OK label
		// centered just below it at 17.6%.
		lowLeftPos_ofAdditionalImage2 = new Vector2(
			lowLeftPos.x
			, lowLeftPos.y +(0.18f)*(topRightPos.y-lowLeftPos.y)
			);
		topRightPos_ofAdditionalImage2 = new Vector2(
			topRightPos.x
			,lowLeftPos.y +(0.185f)*(topRightPos.y-lowLeftPos.y)
			);

		hasTextmesh = true;
		fontSize = 120;
		textObjectSize = 0.005f;
		textContent = "OK";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.176f;

		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		text2ndObjectSize = 0.0037f;
		textContentOf2ndText = "Tap and hold for rapid shots:";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_of2ndTextAnchor = 0.5f;
		xPos_0to1_of2ndTextAnchor = 0.39f;
		textAnchorOf2ndText = TextAnchor.MiddleCenter;
		textAlignmentOf2ndText = TextAlignment.Center;
		
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_ofMyButtons_forUICam3;
		
		base.Init();
	}	

	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {
		bool prepareForMobileBuild = true;
		// & binds tighter than |, so the test reads as (touch count changed & mobile) | not
		// mobile. Non-mobile builds accept any click. Mobile builds accept a click only when
		// currentTouchCount differs from previousTouchCount, e.g. 0 to 1.
		if (main_script.currentTouchCount != main_script.previousTouchCount
		    & Main_Script_LandeVel.prepareForMobileBuild == prepareForMobileBuild
		    | !Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_returnFromGameInteruptingExplanationScreen();
		}
	}
}
