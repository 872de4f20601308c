/*
 * Defines a rounded background panel filling the options-credits canvas to the right of its button
 * column. Both press handlers evaluate the same build and swipe checks as the other buttons but
 * run nothing when those checks pass, so a press on the area triggers no action.
 */
using UnityEngine;

public class Button_optionsCredits_subscreenArea : MyButton {

	public Button_optionsCredits_subscreenArea () {
	}

	public override void Init () {
		
		FetchMainScript(false);

		// Starts one button gap right of the column's right edge and spans 4% to 96% of screen
		// height, so a screen height of 0.5625 gives y from 0.0225 to 0.54.
		lowLeftPos                     = new Vector2 (
			main_script.ui_screens.xPos_ofRightEdge_ofButtonsInOptionsCreditsCanvas + main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas ,
			0.04f * main_script.yHeight_ofScreen);
		// The right edge stops one gap short of x = 1, which gives the panel the same horizontal
		// margin on both sides.
		topRightPos                    = new Vector2 (
			1f -main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas ,
			0.96f * main_script.yHeight_ofScreen);
		hasButtonImage                                       = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial              = main_script.stage.materials.buttonMeshBackground_goBackFromDetailResultView;
		radiusForCornersOfRoundedButtonMesh    = 0.006f;
		hasCustomZPos                           = true;
		// This is the same z depth the OPTIONS button uses.
		current_zPos = main_script.stage.zPos_buttons_forUICam12a;


		base.Init();
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {
		if (!Main_Script_LandeVel.prepareForMobileBuild) {
		}
	}
	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift) {
		bool temp_bool = true;
		if ((MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x) &
			(MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y) &
			(Main_Script_LandeVel.prepareForMobileBuild == temp_bool)) {
		}
	}



}
