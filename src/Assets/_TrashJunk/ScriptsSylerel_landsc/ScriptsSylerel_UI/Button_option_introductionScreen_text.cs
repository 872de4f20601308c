/*
 * Builds a text button with a two-line caption that toggles the introduction-screen option, laid
 * out one button row below the sound option button in the options canvas. Its rectangle is derived
 * from the sound button's reference position and width, and base.Init runs after all fields are
 * set. Clicks act on desktop builds, and short touch lifts act on mobile builds.
 */
using UnityEngine;

public class Button_option_introductionScreen_text : MyButton {

	/// <summary>
	/// Moves the left edge 0.09 left of the sound button; topRightPos subtracts it again so the
	/// right edges still line up.
	/// </summary>
	private float xDeviation_ofLeftEgde_comparedToSoundButton = -0.09f;

	public Button_option_introductionScreen_text () {
	}

	public override void Init () {
		
		FetchMainScript(false);

		// Drops by one line gap plus one button height so this row sits directly below the sound
		// row.
		lowLeftPos                     = Button_soundOption_text.lowLeftRefPos + new Vector2 (
			xDeviation_ofLeftEgde_comparedToSoundButton , 
			-1f * (UISubscreen_options.yDistance_betweenButtonLines + main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas) );
		// Width is the reference width plus 0.09, so the right edge lands at refPos.x +
		// buttonRefWidth, the same as the sound button's right edge.
		topRightPos                    = lowLeftPos + new Vector2 (Button_soundOption_text.buttonRefWidth - xDeviation_ofLeftEgde_comparedToSoundButton  , main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas );
		hasButtonImage                                       = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial              = main_script.stage.materials.buttonMeshBackground_goBackFromDetailResultView;
		radiusForCornersOfRoundedButtonMesh    = 0.006f;
		hasTextmesh                    = true;
		fontSize                       = 45;
		textObjectSize                 = 0.0052f;
		textContent = "WHEN A NEW FRIEND\nJOINS THE GAME";

		height_0to1_ofTextAnchor  = 0.5f;
		xPos_0to1_ofTextAnchor    = 0.5f;
		textAnchor                     = TextAnchor.MiddleCenter;
		textAlignment                  = TextAlignment.Center;
		hasCustomZPos                           = true;
		// Uses the options-canvas z depth instead of the default one.
		current_zPos = main_script.stage.zPos_buttons_forUICam12b1_options;

		base.Init();
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {
		if (!Main_Script_LandeVel.prepareForMobileBuild) {
			UI_optionsCredits_canvas.uiSubscreen_options.Toggle_option_introductionScreen ();
		}
	}
	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift) {
		bool temp_bool = true;
		// The same rule as the other buttons applies: the toggle runs only on a mobile build and
		// only when the lift is strictly inside the swipe limit on both axes.
		if ((MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x) &
			(MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y) &
			(Main_Script_LandeVel.prepareForMobileBuild == temp_bool)) {
			UI_optionsCredits_canvas.uiSubscreen_options.Toggle_option_introductionScreen ();
		}
	}



}
