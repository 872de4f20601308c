/*
 * Places a rounded "SIGN IN" button with a second label. On mobile builds it signs in to
 * achievements and leaderboards when a touch lifts after barely moving.
 */
using UnityEngine;

public class Button_signIn_toAchievementsAndLeaderboards : MyButton
{
	/// <summary>
	/// Public statics, so the size and corner can be read without an instance; the top right comes
	/// out at (0.48 + 0.41, 0.29 + 0.0772) = (0.89, 0.3672).
	/// </summary>
	public static float buttonWidth = 0.41f;
	public static float buttonHeight = 0.0772f;

	public static float yDistanceBetween_buttons = 0.025f;
	public static Vector2 lowLeftCorner = new Vector2(0.48f, 0.29f);
	

	
	public override void Init()
	{
		FetchMainScript(false);

		lowLeftPos = lowLeftCorner;
		topRightPos = lowLeftPos + new Vector2(buttonWidth, buttonHeight);
		
		hasButtonImage = false;

		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasTextmesh = true;
		fontSize = 75;
		textObjectSize = 0.0052f;
		
		textContent = "SIGN IN";
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;
		

		has2ndTextmesh = true;
		text2ndObjectSize = 0.0052f;
		fontSizeOf2ndText = 70;
		
		textContentOf2ndText = "GOOGLE PLAY GAMES";
		height_0to1_of2ndTextAnchor = 2f;
		xPos_0to1_of2ndTextAnchor = 0.5f;
		textAnchorOf2ndText = TextAnchor.MiddleCenter;
		textAlignmentOf2ndText = TextAlignment.Center;



		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam12b3_achievementsAndLeaderboards;
		

		base.Init();
	}

	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		if(Main_Script_LandeVel.prepareForMobileBuild == false)
		{
		}
	}
	
	
	
	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
		// Fires only on a mobile build, and only if the move from touch down to lift stayed
		// strictly under the allowed distance on both axes. The single & evaluates every part.
		// E.g. a lift after moving 0.03 in x passes only if the x limit is above 0.03.
		if( MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
		   & MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
		   & Main_Script_LandeVel.prepareForMobileBuild)
		{
			main_script.achievementsAndLeaderboards.SignIn();
		}
	}
}
