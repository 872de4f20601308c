/*
 * Sets up the OPTIONS text button on a rounded mesh with a sky-colour material and forwards
 * presses to the UI screens object. Init sets no corner positions, so lowLeftPos and topRightPos
 * keep whatever values they hold when base.Init runs. Desktop builds react on click, and mobile
 * builds react on a short touch lift.
 */
using UnityEngine;

public class Button_options : MyButton {

	public Button_options () {
	}

	public override void Init () {
		
		FetchMainScript(false);

		hasButtonImage                                       = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial              = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh    = 0.006f;
		hasTextmesh                    = true;
		fontSize                       = 100;
		textObjectSize                 = 0.0052f;
		textContent = "OPTIONS";
		height_0to1_ofTextAnchor  = 0.5f;
		xPos_0to1_ofTextAnchor    = 0.5f;
		textAnchor                     = TextAnchor.MiddleCenter;
		textAlignment                  = TextAlignment.Center;
		hasCustomZPos                           = true;
		// Shares this z depth with the options-credits subscreen area button.
		current_zPos = main_script.stage.zPos_buttons_forUICam12a;



		base.Init();
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {
		if (!Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_options ();
		}
	}
	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift) {
		bool temp_bool = true;
		// The click is forwarded only on a mobile build when the lift moved strictly less than the
		// limit on both axes.
		if ((MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x) &
			(MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y) &
			(Main_Script_LandeVel.prepareForMobileBuild == temp_bool)) {
			main_script.ui_screens.Click_button_options ();
		}
	}



}
