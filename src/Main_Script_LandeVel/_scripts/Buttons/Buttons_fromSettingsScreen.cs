/*
 * Builds the settings-screen log-out button: a fixed rounded rectangle carrying a main text and a
 * second text. Both touch handlers pass to the UI screens' log-out handler, on desktop at
 * touch-down and on mobile only at lift after a short swipe. Neither fires while the button's text
 * equals the processing label.
 */
using UnityEngine;


public class Button_logout_from_fb :MyButton 
{
	/// <summary>
	/// These are public statics, so other code can swap the label. The click handlers compare
	/// textContent against the processing string to block repeated log-outs.
	/// </summary>
	public static string buttonText_forLoggingOut = "YES, LOG OUT";
	public static string buttonText_forLoggingIn = "LOG IN";
	public static string buttonText_forProcessingAfterLogout = "processing...";

	float buttonWidth = 0.41f;

	public override void Init ()
	{
		FetchMainScript (false);

		lowLeftPos = new Vector2 (0.48f, 0.055f);
		// Worked example: (0.48, 0.055) + (0.41, 0.0772) gives a top-right corner of (0.89,
		// 0.1322).
		topRightPos = lowLeftPos +
			new Vector2(
				buttonWidth,
				0.0772f
			);

		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasTextmesh = true;
		fontSize = 95;
		textObjectSize = 0.0052f;
		textContent = buttonText_forLoggingOut;

		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;

		has2ndTextmesh = true;
		fontSizeOf2ndText = 55;
		text2ndObjectSize = 0.0052f;
		height_0to1_of2ndTextAnchor = 3.67f;
		xPos_0to1_of2ndTextAnchor = 0.5f;
		textAnchorOf2ndText = TextAnchor.MiddleCenter;
		textAlignmentOf2ndText = TextAlignment.Center;

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam12b4_fb_logout;

		base.Init ();
	}

	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		if (!Main_Script_LandeVel.prepareForMobileBuild 
			&& textContent != buttonText_forProcessingAfterLogout)
		{
			main_script.ui_screens.Click_button_logout_from_fb ();
		}
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
	{
		// Fires on lift only if both swipe axes stay strictly below the allowed distances, so a
		// drag in a swipeable view is not taken as a tap.
		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x &&
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y &&
			Main_Script_LandeVel.prepareForMobileBuild &&
			textContent != buttonText_forProcessingAfterLogout)
		{
			main_script.ui_screens.Click_button_logout_from_fb ();
		}
	}
}
