/*
 * Places a rounded box right of the sound label button and toggles the sound option from it.
 * Non-mobile builds toggle on click; mobile builds toggle on a lift that barely moved.
 */
using UnityEngine;

public class Button_soundOption_state : MyButton
{
	private float buttonWidth = 0.14f;

	
	public override void Init()
	{
		FetchMainScript(false);

		// Derived from the label's static values: x = 0.505 + 0.2 + the gap, so moving or widening
		// the label shifts this box too. The gap named for y is used here as horizontal spacing.
		lowLeftPos = Button_soundOption_text.lowLeftRefPos
						+ new Vector2(Button_soundOption_text.buttonRefWidth
									  + main_script.ui_screens.yGap_betweenButtons_inOptionsCreditsCanvas
									  , 0f);
		topRightPos = lowLeftPos + new Vector2(buttonWidth, main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas);
		
		hasButtonImage = false;

		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasTextmesh = true;
		
		fontSize = 100;
		textObjectSize = 0.0052f;
		
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;
		

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam12b1_options;
		

		base.Init();
	}

	/// <summary>
	/// This click path and the lift path below exclude each other through prepareForMobileBuild, so
	/// only one of them can toggle on a given build.
	/// </summary>
	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		if(Main_Script_LandeVel.prepareForMobileBuild == false)
		{
			UI_optionsCredits_canvas.uiSubscreen_options.Toggle_soundOption();
		}
	}
	
	
	
	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
		if( MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
		   & MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
		   & Main_Script_LandeVel.prepareForMobileBuild)
		{
			UI_optionsCredits_canvas.uiSubscreen_options.Toggle_soundOption();
		}
	}
}
