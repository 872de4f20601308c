/*
 * Defines buttons for the in-level interrupt screens, the earn-coins screen, the level overview,
 * the level-finished screen and the like-page screen. Each Init fetches the main script, sets the
 * rectangle, meshes, images and texts through base-class fields, and then calls base.Init. Symbol
 * rectangles come from the button centre plus an offset and a half extent. Most touch handling
 * follows one pattern: desktop builds act at touch-down, and mobile builds act at lift when the
 * swipe was short. The swipe-restart buttons share a static flag on Button_swipeToQuickRestart
 * that records whether the current swipe began on the button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A full-screen interrupt panel that is closed by swiping it on mobile or by clicking it on
/// desktop.
/// </summary>
public class Button_interuptGameForSwipeRestartExplanation :MyButton 
{ 
	float halfWidthOfSymbol = 0.045f;
	/// <summary>
	/// Minimum length of the touch-down-to-lift vector for a lift to close the panel.
	/// </summary>
	float requiredSwipeDistance_toTrigger = 0.1f;

	public override void Init ()
	{
		FetchMainScript (false);

		custom_additionalZOffset = -0.30f;
		// The panel spans x 0.06 to 0.94 and 10% to 90% of the screen height; the other interrupt
		// panels below use the same rectangle.
		lowLeftPos = new Vector2 (0.06f,0.1f *
		                          main_script.yHeight_ofScreen);
		topRightPos = new Vector2 (0.94f, 0.9f *
		                           main_script.yHeight_ofScreen);

		hasRoundedButtonMesh = true;
		radiusForCornersOfRoundedButtonMesh = 0.01f;
		roundedButtonMeshMaterial  = main_script. stage.materials.bulletTut_meshButton;

		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.slowTappingTutFinger_forRapidFireTut;

		hasTextmesh = true;
		fontSize = 95;
		textObjectSize = 0.00333f;
		textContent = "Swipe to close this window";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.163f;
		xPos_0to1_ofTextAnchor = 0.074f;
		textAnchor = TextAnchor.MiddleLeft;
		textAlignment = TextAlignment.Left;

		has2ndTextmesh = true;
		fontSizeOf2ndText = 150;
		text2ndObjectSize = 0.00333f;
		textContentOf2ndText = "Do you want quicker restarts?";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_of2ndTextAnchor = 0.822f;
		xPos_0to1_of2ndTextAnchor = 0.074f;
		textAnchorOf2ndText = TextAnchor.MiddleLeft;
		textAlignmentOf2ndText = TextAlignment.Center;

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_ofMyButtons_forUICam3;

		// Called before base.Init so that the finger symbol's rectangle is set when the base setup
		// runs.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ();

		base.Init ();
	}

	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ()
	{
		// Centres a 0.09-wide square (half width 0.045) on the static finger-symbol position, so
		// the image follows that position whenever this method is called again.
		lowLeftPos_ofAdditionalImage = 
			UI_interuptGameForSwipeToQuickRestartExplanation.currentPosOfSwipingFingerSymbol + 
			new Vector2 (-halfWidthOfSymbol,-halfWidthOfSymbol);
		topRightPos_ofAdditionalImage = 
			UI_interuptGameForSwipeToQuickRestartExplanation.currentPosOfSwipingFingerSymbol + 
			new Vector2  (halfWidthOfSymbol,halfWidthOfSymbol);
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
		if (Main_Script_LandeVel.prepareForMobileBuild)
		{
			// Arms the swipe only for a single touch that follows a frame with no touch, so a
			// multi-touch or a finger sliding in does not start it.
			if (main_script.currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch)
			{
				Button_swipeToQuickRestart.currentSwipe_startedAndStayedOnSwipeButton = true;
			}
		}
		else if (!Main_Script_LandeVel.prepareForMobileBuild)
		{
			main_script.ui_screens.Click_button_returnFromGameInteruptingExplanationScreen ();
		}
	}

	public override void Perform_screenIsTouchedButDoesntHitThisButton_action ()
	{
		// A touch that lands elsewhere disarms the swipe, so a later lift cannot close the panel.
		Button_swipeToQuickRestart.currentSwipe_startedAndStayedOnSwipeButton = false;
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
	{
		if (Button_swipeToQuickRestart.currentSwipe_startedAndStayedOnSwipeButton)
		{
			// Shows the swipe vector on screen while a swipe is armed.
			DebugGraphs.Display_textOnScreenAsList ("x/y: " +
				swipeDistance_fromTouchDown_toLift.x + " / " +
				swipeDistance_fromTouchDown_toLift.y, MyColors.greenForest);
		}

		// Worked example: a swipe of (0.08, 0.07) has magnitude ≈0.106, which is above 0.1 and
		// closes the panel; a swipe of (0.06, 0.06) has magnitude ≈0.085 and does not.
		if (swipeDistance_fromTouchDown_toLift.magnitude > requiredSwipeDistance_toTrigger && 
			Button_swipeToQuickRestart.currentSwipe_startedAndStayedOnSwipeButton &&
			main_script.currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch &&
			Main_Script_LandeVel.prepareForMobileBuild
		)
		{
			// The flag is cleared before closing, so the same swipe cannot trigger the close a
			// second time.
			Button_swipeToQuickRestart.currentSwipe_startedAndStayedOnSwipeButton = false;

			main_script.ui_screens.Click_button_returnFromGameInteruptingExplanationScreen ();
		}
	}
}

/// <summary>
/// Uses the same rectangle as the swipe panel but shows only a second text, with no mesh and no
/// click override.
/// </summary>
public class Button_interuptGameForSwipeRestartExplanation_assist :MyButton 
{ 
	public override void Init ()
	{
		FetchMainScript (false);

		custom_additionalZOffset = -0.30f;
		lowLeftPos = new Vector2 (0.06f,0.1f *
		                          main_script.yHeight_ofScreen);
		topRightPos = new Vector2 (0.94f, 0.9f *
		                           main_script.yHeight_ofScreen);

		has2ndTextmesh = true;
		fontSizeOf2ndText = 95;
		text2ndObjectSize = 0.00333f;
		textContentOf2ndText = "Swipe the fly button anytime during the game\n" +
			"when you are in a hopeless position\n" +		
			"and the level will restart immediately\n" +
			"without waiting for menus and buttons.";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_of2ndTextAnchor = 0.482f;
		xPos_0to1_of2ndTextAnchor = 0.074f;
		textAnchorOf2ndText = TextAnchor.MiddleLeft;
		textAlignmentOf2ndText = TextAlignment.Left;

		hasCustomZPos = true;
		// Sits 0.2 below the panel's z value, which keeps this text layer apart from the panel.
		current_zPos = main_script.stage.zPos_ofMyButtons_forUICam3 - 0.2f;

		base.Init ();
	}
}


public class Button_interuptGameForWhiteBallExplosionExplanation :MyButton 
{ 
	/// <summary>
	/// The score symbol sits 0.30 right of the button centre; the smiley sits left of centre and
	/// slightly higher.
	/// </summary>
	Vector2 offset_buttonCenter_toPosOf_scoreTypeSymbol = new Vector2 (0.30f,0f);
	float halfWidthOf_scoreTypeSymbol = 0.13f;
	Vector2 offset_buttonCenter_toPosOf_smileySymbol = new Vector2 (-0.3864f,0.03f);
	float halfWidthOf_smileySymbol = 0.045f;

	public static float spaceBetween_screenEdgeAndButton = 0.02f;
	public static float yHeight_ofButton = 0.217f;

	public override void Init ()
	{
		FetchMainScript (false);

		custom_additionalZOffset = -0.30f;
		lowLeftPos = new Vector2 (0.06f,0.1f * 	main_script.yHeight_ofScreen);
		topRightPos = new Vector2 (0.94f, 0.9f * main_script.yHeight_ofScreen);

		hasRoundedButtonMesh = true;
		radiusForCornersOfRoundedButtonMesh = 0.01f;
		roundedButtonMeshMaterial  = main_script. stage.materials.bulletTut_meshButton;

		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.whiteBallExplosionSymbol_forTut;
		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.smileySymbol_forWhiteBallExplosionTut;

		hasTextmesh = true;
		fontSize = 100;
		textObjectSize = 0.006f;
		textContent = "WARNING!";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.74f;
		xPos_0to1_ofTextAnchor = 0.345f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;

		has2ndTextmesh = true;
		fontSizeOf2ndText = 86;
		text2ndObjectSize = 0.00333f;
		textContentOf2ndText = "Don't shoot Birdballs!\nThey will explode and become Whiteballs.";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_of2ndTextAnchor = 0.32f;
		xPos_0to1_of2ndTextAnchor = 0.345f;
		textAnchorOf2ndText = TextAnchor.MiddleCenter;
		textAlignmentOf2ndText = TextAlignment.Center;

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_ofMyButtons_forUICam3;

		base.Init ();

		// Runs after base.Init, so the UV change is applied to the additional image as the base
		// setup built it.
		additionalImage_quadTexHolder.Set_uvYPosOfFloor_includingMeshsUVUpdate (0.5f);
	}

	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ()
	{
		// With the panel rectangle, the centre is (0.5, 0.5·H). The score symbol therefore spans x
		// 0.67 to 0.93, and the smiley spans x ≈0.069 to ≈0.159 around y 0.5·H+0.03.
		lowLeftPos_ofAdditionalImage = 
			0.5f * (lowLeftPos + topRightPos) + 
			offset_buttonCenter_toPosOf_scoreTypeSymbol + 
			new Vector2 (-halfWidthOf_scoreTypeSymbol,-halfWidthOf_scoreTypeSymbol);
		topRightPos_ofAdditionalImage = 
			0.5f * (lowLeftPos + topRightPos) +
			offset_buttonCenter_toPosOf_scoreTypeSymbol + 
			new Vector2  (halfWidthOf_scoreTypeSymbol,halfWidthOf_scoreTypeSymbol);

		lowLeftPos_ofAdditionalImage2 = 
			0.5f * (lowLeftPos + topRightPos) +
			offset_buttonCenter_toPosOf_smileySymbol + 
			new Vector2 (-halfWidthOf_smileySymbol,-halfWidthOf_smileySymbol);
		topRightPos_ofAdditionalImage2 = 
			0.5f * (lowLeftPos + topRightPos) +
			offset_buttonCenter_toPosOf_smileySymbol + 
			new Vector2  (halfWidthOf_smileySymbol,halfWidthOf_smileySymbol);
	
	}

	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
		bool noTouch_tothisButton_thisFrame;

		// The counts are equal when no touch began or ended this frame.
		noTouch_tothisButton_thisFrame = 
			(main_script.currentTouchCount == main_script.previousTouchCount);

		// On mobile this closes only when the touch count changed. For example, a count going from
		// 0 to 1 closes the panel, while a finger held at 1 to 1 does not. Desktop always closes.
		if ((!noTouch_tothisButton_thisFrame && 
			Main_Script_LandeVel.prepareForMobileBuild)
			||
			!Main_Script_LandeVel.prepareForMobileBuild
		)
		{
			main_script.ui_screens.Click_button_returnFromGameInteruptingExplanationScreen ();
		}
	}
}



public class Button_invite_fbFriends_fromEarnCoins :MyButton 
{
	float halfExtent_ofSymbol = 0.025f;
	Vector2 offset_ofSymbolFromButtonCenter = new Vector2(-0.25f,0f);

	public override void Init ()
	{
		FetchMainScript (true);

		lowLeftPos = new Vector2 (0.385f, 0.82f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2 (0.98f, 0.96f * main_script.yHeight_ofScreen);

		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.checkMarkSymbol_onInviteFriendsButton_inEarnCoinsExplanationScreen;
		// The check-mark is a 0.05 square centred 0.25 left of the button centre. It is computed
		// once here, because this class does not override the repositioning method.
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) +
									   new Vector2 (-halfExtent_ofSymbol,-halfExtent_ofSymbol) +
									   offset_ofSymbolFromButtonCenter;
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) 
									    + new Vector2 (halfExtent_ofSymbol,halfExtent_ofSymbol)	+ 
										offset_ofSymbolFromButtonCenter;

		hasTextmesh = true;
		fontSize = 90;
		textObjectSize = 0.0043f;
		textContent = "Ok, let's invite my friends";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.56f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Left;

		hasCustomZPos = true;
		// current is now UI_cam5, since this is for earncoinsscreen 
		current_zPos = main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5;


		base.Init ();
	}

	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		if (!Main_Script_LandeVel.prepareForMobileBuild){
			main_script.ui_screens.Click_button_invite_fbFriends_fromEarnCoins ();
		}
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
	{

		// Same short-swipe lift check as the other swipeable-view buttons: both axes must be
		// strictly under the allowed distance.
		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x &&
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y &&
			Main_Script_LandeVel.prepareForMobileBuild)
		{

			main_script.ui_screens.Click_button_invite_fbFriends_fromEarnCoins ();
		}
	}
}



/// <summary>
/// The visible invite button in the level-overview top bar. Its press does nothing here, because
/// touches are handled by the touch-area assist below, which shares this x span.
/// </summary>
public class Button_invite_fbFriends_fromLeveloverview :MyButton 
{
	float halfSizeOf_facebookFriends_toPodium_symbol = 0.045f;
	float xOffset_ofSymbol = 0.045f;

	public override void Init ()
	{
		FetchMainScript (false);

		lowLeftPos = new Vector2 ();
		topRightPos = new Vector2 ();

		// Spans x from the invite button's left wall to the coin-count button's left edge minus
		// the gap, and y from the coin button's bottom to the top-bar upper edge.
		lowLeftPos.x = main_script.ui_screens.xPos_leftWall_ofInviteFBFriendsButton_inLevelOverview;
		lowLeftPos.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton.y;
		topRightPos.x = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton.x - 
			main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
		topRightPos.y = main_script.ui_screens.yPos_ofUpperEdge_ofLevelOverviewTopsideUIButtons;

		hasButtonImage = false;
		hasTextmesh = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.podiumMesh;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.facebookFriends_to_podium_UISymbol_inLevelOverview;

		// Called before the text setup, after both corners are final, because the symbol is placed
		// relative to them.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ();

		hasTextmesh = true;
		fontSize = 57;
		textObjectSize = 0.004f;
		textContent = "INVITE";
		text_material = main_script.stage.materials.text_zTested;
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		textAnchor = TextAnchor.MiddleCenter;
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.253f;

		hasCustomZPos = true;
		current_zPos = -15.15f;

		base.Init ();
	}

	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ()
	{
		// The symbol is a 0.09 square whose centre is shifted 0.045 right of the button centre.
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) +
			new Vector2 (
			-halfSizeOf_facebookFriends_toPodium_symbol+xOffset_ofSymbol,
			-halfSizeOf_facebookFriends_toPodium_symbol
		);
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) 
		+ new Vector2 (halfSizeOf_facebookFriends_toPodium_symbol+xOffset_ofSymbol,halfSizeOf_facebookFriends_toPodium_symbol);		
	}

	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	}
}

/// <summary>
/// An invisible, larger touch target with the same x span as the invite button, reaching up to the
/// screen top so that touches above the visible button still count.
/// </summary>
public class Button_invite_fbFriends_fromLeveloverview_touchAreaAssist :MyButton 
{
	public override void Init ()
	{
		FetchMainScript (false);
		
		lowLeftPos = new Vector2 ();
		topRightPos = new Vector2 ();

		lowLeftPos.x = main_script.ui_screens.xPos_leftWall_ofInviteFBFriendsButton_inLevelOverview;
		lowLeftPos.y = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButtons_touchAreaAssist.y;
		topRightPos.x = main_script.ui_screens.staticLowLeftPos_ofOverallCoinCountButton.x - 
			main_script.ui_screens.xGap_betweenButtons_inTopsideUI_ofLeveloverview;
		topRightPos.y = main_script.yHeight_ofScreen;

		hasCustomZPos = true;
		current_zPos = -15.15f;

		base.Init ();
	}
	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		if (!Main_Script_LandeVel.prepareForMobileBuild)
		{
			main_script.ui_screens.Click_button_invite_fbFriends_fromLeveloverview ();
		}			
	}		

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
	{

		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x &&
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y &&
			Main_Script_LandeVel.prepareForMobileBuild)
		{

			main_script.ui_screens.Click_button_invite_fbFriends_fromLeveloverview ();
		}
	}
}



/// <summary>
/// A half-width button placed below the detail-results button in the level-finished screen.
/// </summary>
public class Button_inviteFBFriends_fromLevelFinishedScreen :MyButton 
{
	float sizeFactor_buttonTo_bigSymbol = 0.67f;
	Vector2 offet_ofBigSymbol_fromButtonCenter = new Vector2(0f,0.0188f);

	public override void Init ()
	{
		FetchMainScript (false);

		// With detail-button width w, x gap g, y gap gy, button height h and detail-button corner
		// b, the lower-left corner is b + (0.5(w+g), −gy−h). The subtracted vector has a negative
		// x, so the button moves right.
		lowLeftPos = main_script.ui_screens.lowLeftPos_of_toDetailResultScreenButton_inLevelFinishedScreen -
			new Vector2(
				-0.5f*(
					main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen.x +
					main_script.ui_screens.xSpanGap_betweenLeftButtons_inLevelFinishedScreen
				), 
				main_script.ui_screens.ySpanGap_betweenLeftButtons_inLevelFinishedScreen
			)-
			new Vector2 (
				0f,
				main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen
			);
		// The width is 0.5(w−g), so the right edge lands at b.x + w, aligned with the detail
		// button. The top lies gy below b.y.
		topRightPos = lowLeftPos +
			new Vector2 (
				0.5f*(main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen.x -
					main_script.ui_screens.xSpanGap_betweenLeftButtons_inLevelFinishedScreen),
				main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen
			);
		
		trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
		hasButtonImage = false;
		hasRoundedButtonMesh = true;

		roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofLeftButtons_inLevelFinishedScreen;

		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.inviteFBFriendsToPodiumSymbol_inLevelFinishedScreen;
		// The symbol covers 67% of the button's width and height, centred 0.0188 above the button
		// centre.
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) +
			new Vector2 (
			-sizeFactor_buttonTo_bigSymbol * 0.5f * (topRightPos.x-lowLeftPos.x) + offet_ofBigSymbol_fromButtonCenter.x,
			-sizeFactor_buttonTo_bigSymbol * 0.5f * (topRightPos.y-lowLeftPos.y) + offet_ofBigSymbol_fromButtonCenter.y
		);
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) 
		+ new Vector2 (
			sizeFactor_buttonTo_bigSymbol * 0.5f * (topRightPos.x-lowLeftPos.x) + offet_ofBigSymbol_fromButtonCenter.x,
			sizeFactor_buttonTo_bigSymbol * 0.5f * (topRightPos.y-lowLeftPos.y) + offet_ofBigSymbol_fromButtonCenter.y
		);

		hasTextmesh = true;
		fontSize = 80;
		textObjectSize = 0.0027f;
		textContent = "INVITE";
		text_material = main_script.stage.materials.text_zTested;
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.216f;
		xPos_0to1_ofTextAnchor = 0.5f;

		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.levelFinishedScreensLeftButtons_horizStripe;
		// A thin stripe across the full width, from 24.8% to 25.95% of the button height above its
		// bottom.
		lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x,
			lowLeftPos.y + 0.248f * (topRightPos.y - lowLeftPos.y));
		topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x,
			lowLeftPos.y + 0.2595f * (topRightPos.y - lowLeftPos.y));

		base.Init ();
	}

	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		if (!Main_Script_LandeVel.prepareForMobileBuild){
			// Both desktop click and mobile lift open the same prompt with a fixed message and a
			// back button.
			main_script.ui_promt.Open (45);
			main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton (
				"Sorry, Multiplayer mode currently not available.");
		}			
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
	{

		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x &&
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y &&
			Main_Script_LandeVel.prepareForMobileBuild)
		{
			main_script.ui_promt.Open (45);
			main_script.ui_promt.Setup_pageLayoutForStandardMessageWithBackButton (
				"Sorry, Multiplayer mode currently not available.");
		}
	}
}


public class Button_likeOnFacebook :MyButton 
{
	float halfSizeExtent_ofSymbol = 0.018f;
	float xOffset_ofSymbol_fromButtonCenter = -0.13055f;

	/// <summary>
	/// Set by the application pause and focus callbacks; the browser fallback reads it after the
	/// wait.
	/// </summary>
	bool facebookApp_hasOpened;
	float seconds_toWaitAfter_tryingToOpenFBApp_tillBrowserIsOpenedInstead = 2f;

	public override void Init ()
	{
		FetchMainScript (false);

		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;

		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.facebookLogo_inOptionsCreditsScreen;
		// Called here, before any corners are assigned in this Init, so the symbol uses whatever
		// lowLeftPos and topRightPos hold at this point.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ();

		hasTextmesh = true;
		fontSize = 47;
		textObjectSize = 0.0052f;
		textContent = "LIKE SUNBIRDS";
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.503f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam12a;

		base.Init ();
	}

	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos ()
	{
		// The logo is a 0.036 square centred 0.13055 left of the button centre, on the button's
		// vertical middle.
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) +
			new Vector2 (
				-halfSizeExtent_ofSymbol+xOffset_ofSymbol_fromButtonCenter,
				-halfSizeExtent_ofSymbol
			);
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) 
			+ new Vector2 (
				halfSizeExtent_ofSymbol+xOffset_ofSymbol_fromButtonCenter,
				halfSizeExtent_ofSymbol
			);		
	}

	public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
		// On desktop the click only writes a log entry.
		if (!Main_Script_LandeVel.prepareForMobileBuild){
			DebugGraphs.Log ("LIKE on facebook");
		}
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift)
	{

		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x &&
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < 
			main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y &&
			Main_Script_LandeVel.prepareForMobileBuild)
		{
			Open_likeOnFacebook ();

			// After opening, this appends a 3-second do-nothing task to the end of the web traffic
			// task list.
			main_script.webTrafficSheduler.Shedule_newTaskAtEndOfTaskList_dontUseThisInCallbacks (
				WebTrafficSheduler.DoNothing_asWaitingPause,true,new System.TimeSpan(0,0,3)
			);
		}
	}

	void Open_likeOnFacebook ()
	{
		// The flag is reset before the coroutine starts and before OpenURL, so only a pause or
		// focus event during the wait can suppress the browser fallback.
		facebookApp_hasOpened = false;
		StartCoroutine (Wait_andGgf_openInBrowser ());
		Application.OpenURL ("fb://page/000000000000000");
	}

	/// <summary>
	/// Unity calls this when the application is paused, for example when another app comes to the
	/// front.
	/// </summary>
	void OnApplicationPause ()
	{
		facebookApp_hasOpened = true;
	}

	void OnApplicationFocus ()
	{
		facebookApp_hasOpened = true;
	}

	IEnumerator Wait_andGgf_openInBrowser ()
	{
		// If no pause or focus event arrived within 2 seconds, the web page is opened in the
		// browser.
		yield return new WaitForSeconds (seconds_toWaitAfter_tryingToOpenFBApp_tillBrowserIsOpenedInstead);
		if (!facebookApp_hasOpened) {
			Application.OpenURL ("https://www.facebook.com/examplegamestudio");
		}
	}
}
