/*
 * Places the rounded "Sound" label button in the options screen and toggles the sound option from
 * it. It splits click and lift by build type, the same way as the state box beside it.
 */
using UnityEngine;

public class Button_soundOption_text : MyButton
{
	/// <summary>
	/// Shared reference values: the state button derives its own position from them, so changes
	/// here move both buttons.
	/// </summary>
	[HideInInspector]
	public static float buttonRefWidth = 0.2f;
	public static Vector2 lowLeftRefPos = new Vector2(0.505f, 0.43f);
	

	
	public override void Init()
	{
		FetchMainScript(false);

		lowLeftPos = lowLeftRefPos;
		// The top right x is 0.505 + 0.2 = 0.705; the height comes from the shared options button
		// height.
		topRightPos = lowLeftPos + new Vector2(buttonRefWidth, main_script.ui_screens.yHeight_ofButtons_inOptionsCreditsCanvas);
		
		hasButtonImage = false;

		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMeshBackground_goBackFromDetailResultView;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasTextmesh = true;
		
		fontSize = 100;
		textObjectSize = 0.0052f;
		
		textContent = "Sound";
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;
		

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam12b1_options;
		

		base.Init();
	}

	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		if(Main_Script_LandeVel.prepareForMobileBuild == false)
		{
			UI_optionsCredits_canvas.uiSubscreen_options.Toggle_soundOption();
		}
	}
	
	
	
	/// <summary>
	/// Toggles only on mobile builds, and only when the finger moved less than the allowed distance
	/// on each axis.
	/// </summary>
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
