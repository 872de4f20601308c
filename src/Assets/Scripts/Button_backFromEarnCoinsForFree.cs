/*
 * Builds the "Maybe later" button of the earn coins screen: a rounded mesh in the sky skin color
 * with centred text, drawn at the screen's UI cam 5 depth. Outside mobile builds a touch down
 * leaves the screen through Click_button_backFromEarnCoinsForFree; in mobile builds only a lift
 * whose swipe stays under both limits does.
 */
using UnityEngine;

public class Button_backFromEarnCoinsForFree : MyButton {

	public override void Init() {
		FetchMainScript(true);

		//below the invite button of the earn coins screen - its text is set when the screen opens ("Maybe later")
		lowLeftPos = new Vector2(0.385f, 0.66f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.98f, 0.80f * main_script.yHeight_ofScreen);

		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasTextmesh = true;
		fontSize = 90;
		textObjectSize = 0.0043f;
		textContent = "Maybe later";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;

		hasCustomZPos = true;
		// The custom z position places the button at the depth of the earn coins screen's buttons.
		current_zPos = main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5;

		base.Init();
	}

	public override void PerformOnClickAction(int fingerId_ofReportedTouch) {
		if (!Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_backFromEarnCoinsForFree();
		}
	}

	/// <summary>
	/// Both swipe components must stay strictly below the allowed distances; otherwise the lift
	/// counts as a swipe and nothing happens.
	/// </summary>
	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift) {
		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x &&
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y &&
			Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_backFromEarnCoinsForFree();
		}
	}
}
