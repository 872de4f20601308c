/*
 * Defines the menu and result-screen buttons as MyButton subclasses. Each Init fills in the
 * layout, mesh, image and text fields and calls base.Init() last. Input follows one pattern:
 * outside mobile builds the action fires on click, while in mobile builds it fires on finger lift,
 * and only if the swipe since touch-down stayed under a per-axis limit from ui_screens, so
 * dragging a swipeable view does not press a button. Level-finished buttons take their rectangles
 * from the detail-result button's position, size and gaps, and the two rate classes share star
 * constants to draw one row of stars.
 */
using UnityEngine;

public class Button_privacyPolicy : MyButton
{

/// <summary>
/// The address opened on lift in mobile builds.
/// </summary>
public static string url_ofPrivacyPolicy = "https://www.games-studio.example/privacy-policy-for-sunbirds-mobile-game-android-version/";


public Button_privacyPolicy() : base(){}
	
/// <summary>
/// No lowLeftPos or topRightPos is set here, unlike the level-finished buttons, so only the look
/// and the z position come from this Init.
/// </summary>
public override void Init ()
	{
	FetchMainScript(false);
	
	hasButtonImage = false;
	hasRoundedButtonMesh = true;
	roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
	// Same corner radius as the other rounded-mesh buttons in this file.
	radiusForCornersOfRoundedButtonMesh = 0.006f;
	
	hasTextmesh = true;
	fontSize = 61;
	textObjectSize = 0.0052f;
	textContent = "PRIVACY POLICY";
	height_0to1_ofTextAnchor =  0.5f;
	// Slightly right of centre (0.503 instead of 0.5), as in Button_restorePurchases.
	xPos_0to1_ofTextAnchor =  0.503f;
	textAnchor = TextAnchor.MiddleCenter;
	textAlignment = TextAlignment.Center;
	hasCustomZPos = true;
	current_zPos = main_script.stage.zPos_buttons_forUICam12a;  //< is updated in sceneManager
	
	base.Init();
	}	
	
	
/// <summary>
/// Outside mobile builds a click only writes a log line; the browser is opened only in the lift
/// handler.
/// </summary>
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	if (!Main_Script_LandeVel.prepareForMobileBuild)
		DebugGraphs.Log("Open privacy policy in browser");
	}
	
	
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
	
	// Both axes must stay strictly under the limit: with a limit of (0.02, 0.02), a swipe of
	// (0.01, 0.03) fails on y and nothing opens. The build check makes this path run only on
	// mobile builds, so click and lift never both act in one build.
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild)
		Application.OpenURL(url_ofPrivacyPolicy);
	}
	

}


public class Button_privacyTerms : MyButton
{


public Button_privacyTerms() : base(){}
	
/// <summary>
/// Same setup as Button_privacyPolicy except for a larger font with a smaller text scale and an
/// exactly centred anchor.
/// </summary>
public override void Init ()
	{
	FetchMainScript(false);
	
	hasButtonImage = false;
	hasRoundedButtonMesh = true;
	roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
	radiusForCornersOfRoundedButtonMesh = 0.006f;
	
	hasTextmesh = true;
	fontSize = 82;
	textObjectSize = 0.0043f;
	textContent = "TERMS OF USE";
	height_0to1_ofTextAnchor =  0.5f;
	xPos_0to1_ofTextAnchor =  0.5f;
	
	textAnchor = TextAnchor.MiddleCenter;
	textAlignment = TextAlignment.Center;
	hasCustomZPos = true;
	current_zPos = main_script.stage.zPos_buttons_forUICam12a;  //< is updated in sceneManager
	
	base.Init();
	}	
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	if (!Main_Script_LandeVel.prepareForMobileBuild)
		{
		}
	}
	
	
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
	
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild)
		{
		}
	}
	

}



public class Button_privacyTermsText : MyButton
{
public static Vector2 unscrolled_lowLeftPos = new Vector2(0.48f, 0.40f); //the screen is designed for this hight of the Text-Button: 0.45-0.40 which is very high regarding to screen-dimensions
/// <summary>
/// With the low-left corner, this gives a rectangle 0.41 wide (0.48 to 0.89) and 0.05 tall.
/// </summary>
public static Vector2 unscrolled_topRightPos = new Vector2(0.89f, 0.45f);


public Button_privacyTermsText() : base(){}
	
/// <summary>
/// No textContent is set here, and the z position comes from a different camera slot than the two
/// privacy buttons.
/// </summary>
public override void Init ()
	{
	FetchMainScript(false);
	 
	// Init starts from the static unscrolled rectangle, so rerunning it puts the button back at
	// that place.
	lowLeftPos = unscrolled_lowLeftPos;
	topRightPos = unscrolled_topRightPos;
	hasButtonImage = false;
	
	hasTextmesh = true;
	fontSize = 55;
	textObjectSize = 0.0052f;
	height_0to1_ofTextAnchor =  0.5f;
	xPos_0to1_ofTextAnchor =  0.5f;
	// The text hangs from the top edge (UpperCenter), so longer text grows downward.
	textAnchor = TextAnchor.UpperCenter;
	textAlignment = TextAlignment.Center;
	hasCustomZPos = true;
	current_zPos = main_script.stage.zPos_buttons_forUICam12b3_achievementsAndLeaderboards;  //< is updated in sceneManager
	
	base.Init();
	}	
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	if (!Main_Script_LandeVel.prepareForMobileBuild)
		{
		}
	}
	
	
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
	
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild)
		{
		}
	}
	

}




/// <summary>
/// The right-hand lower button of the level-finished screen. It draws two of the five rating stars;
/// Button_rate_fromLevelFinishedScreen_assist draws the other three.
/// </summary>
public class Button_rate_fromLevelFinishedScreen : MyButton
{

/// <summary>
/// Star spacing along x. The stars sit at -2 and -1 times this from the centre here, and at 0, +1
/// and +2 in the assist class.
/// </summary>
public static float xDistance_betweenStars = 0.01958f;
public static float yOffet_ofStarSymbols_fromButtonCenter = 0.0182f;
/// <summary>
/// A star box is this fraction of the button's width and height, so a button 0.2 wide gets stars
/// about 0.023 wide.
/// </summary>
public static float sizeFactor_buttonToStarSymbol = 0.1157f;


public Button_rate_fromLevelFinishedScreen() : base(){}
	
public override void Init ()
	{
	FetchMainScript(false);
	
	
	// This works out to x = detailX + 0.5*(sizeX + gapX) and y = detailY - 2*gapY - 2*rowHeight,
	// which puts the button in the right half of the detail button's width, two rows lower.
	lowLeftPos = main_script.ui_screens.lowLeftPos_of_toDetailResultScreenButton_inLevelFinishedScreen
		- new Vector2 (- 0.5f * ( main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen.x
 		+ main_script.ui_screens.xSpanGap_betweenLeftButtons_inLevelFinishedScreen), 2.0f*main_script.ui_screens.ySpanGap_betweenLeftButtons_inLevelFinishedScreen)
		- 2.0f*new Vector2(0.0f, main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen);
	// The width is 0.5*(sizeX - gapX). Together with Button_replayLevelFromLevelFinishedScreen,
	// which starts at detailX with the same width, the two buttons fill the detail button's full
	// width and leave exactly gapX between them.
	topRightPos = lowLeftPos
		+ new Vector2( 0.5f * (main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen.x
		- main_script.ui_screens.xSpanGap_betweenLeftButtons_inLevelFinishedScreen),
		main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen);
	
	// Uses the second UI camera's z position, like the other level-finished and detail-view
	// buttons in this file.
	trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
	
	hasRoundedButtonMesh = true;
	roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofLeftButtons_inLevelFinishedScreen;
	radiusForCornersOfRoundedButtonMesh = 0.006f;
	
	hasAdditionalImage = true;
	additionalImageMaterial = main_script.stage.materials.starSymbolsForRateApp_inLevelFinishedScreen;
	
	hasAdditionalImage3 = true;
	additionalImageMaterial3 = main_script.stage.materials.starSymbolsForRateApp_inLevelFinishedScreen;
	
	// Each star box is centred on the button centre, sized by sizeFactor, lifted by the y offset
	// and moved left by two star spacings. The leftmost star is drawn as image 1.
	lowLeftPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( -sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x) - 2.0f*xDistance_betweenStars
						, -sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofStarSymbols_fromButtonCenter);
	topRightPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x) - 2.0f*xDistance_betweenStars
						, sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofStarSymbols_fromButtonCenter);
	
	// The second star from the left, one spacing left of centre, uses image slot 3 because slot 2
	// is taken by the stripe below.
	lowLeftPos_ofAdditionalImage3 = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( -sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x) - 1.0f*xDistance_betweenStars
						, -sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofStarSymbols_fromButtonCenter);
	topRightPos_ofAdditionalImage3 = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x) - 1.0f*xDistance_betweenStars
						, sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofStarSymbols_fromButtonCenter);
		
	hasTextmesh = true;
	fontSize = 80;
	textObjectSize = 0.0027f;
	textContent = "RATE APP";
	text_material = main_script.stage.materials.text_zTested;
	textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
	// The text anchor sits at 21.6% of the height, just under the stripe drawn from 24.8% upward.
	height_0to1_ofTextAnchor=0.216f;
	xPos_0to1_ofTextAnchor = 0.5f;
	
	hasAdditionalImage2 = true;
	additionalImageMaterial2 = main_script.stage.materials.levelFinishedScreensLeftButtons_horizStripe;
	
	// A full-width thin stripe from 24.8% to 25.95% of the height. With a height of 0.1 it spans
	// y+0.0248 to y+0.02595.
	lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.248f*(topRightPos.y-lowLeftPos.y));
	topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.2595f*(topRightPos.y-lowLeftPos.y));
	
	base.Init();
	}	
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	// Outside mobile builds a click only logs; the store opens only through the lift handler.
	if (!Main_Script_LandeVel.prepareForMobileBuild)
		DebugGraphs.Log("rate-button clicked: redirect to appstoe only available on mobile builds.");
	}
	
	
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
	
	
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild)
		Open_storesRateScreen();

	}

public static void Open_storesRateScreen()
	{
	Application.OpenURL("market://details?id=" + Main_Script_LandeVel.gp_appsReversedDomain);
	}
}


/// <summary>
/// Sits on exactly the same rectangle as Button_rate_fromLevelFinishedScreen and adds the centre
/// star and the two stars to its right, so the two objects together show five stars.
/// </summary>
public class Button_rate_fromLevelFinishedScreen_assist : MyButton
{


public Button_rate_fromLevelFinishedScreen_assist() : base(){}



public override void Init ()
	{
	FetchMainScript(false);
	
	// This must stay the same as the rate button's rectangle; if one is changed alone, the stars
	// split apart.
	lowLeftPos = main_script.ui_screens.lowLeftPos_of_toDetailResultScreenButton_inLevelFinishedScreen
		- new Vector2 (- 0.5f * ( main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen.x
 		+ main_script.ui_screens.xSpanGap_betweenLeftButtons_inLevelFinishedScreen), 2.0f*main_script.ui_screens.ySpanGap_betweenLeftButtons_inLevelFinishedScreen)
		- 2.0f*new Vector2(0.0f, main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen);
	topRightPos = lowLeftPos
		+ new Vector2( 0.5f * (main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen.x
		- main_script.ui_screens.xSpanGap_betweenLeftButtons_inLevelFinishedScreen),
		main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen);
	
	trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
	
	hasAdditionalImage = true;
	additionalImageMaterial = main_script.stage.materials.starSymbolsForRateApp_inLevelFinishedScreen;
	
	hasAdditionalImage2 = true;
	additionalImageMaterial2 = main_script.stage.materials.starSymbolsForRateApp_inLevelFinishedScreen;
	
	hasAdditionalImage3 = true;
	additionalImageMaterial3 = main_script.stage.materials.starSymbolsForRateApp_inLevelFinishedScreen;
	
	// The centre star, with no x shift. The size and offsets come from the rate button's static
	// fields, so changing them there moves all five stars.
	lowLeftPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( -Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x)
						, -Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + Button_rate_fromLevelFinishedScreen.yOffet_ofStarSymbols_fromButtonCenter);
	topRightPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x)
						, Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + Button_rate_fromLevelFinishedScreen.yOffet_ofStarSymbols_fromButtonCenter);
						
	// One star spacing right of centre.
	lowLeftPos_ofAdditionalImage2 = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( -Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x) + Button_rate_fromLevelFinishedScreen.xDistance_betweenStars
						, -Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + Button_rate_fromLevelFinishedScreen.yOffet_ofStarSymbols_fromButtonCenter);
	topRightPos_ofAdditionalImage2 = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x) + Button_rate_fromLevelFinishedScreen.xDistance_betweenStars
						, Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + Button_rate_fromLevelFinishedScreen.yOffet_ofStarSymbols_fromButtonCenter);
	
	// Two star spacings right of centre, mirroring the rate button's leftmost star.
	lowLeftPos_ofAdditionalImage3 = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( -Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x) + 2.0f*Button_rate_fromLevelFinishedScreen.xDistance_betweenStars
						, -Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + Button_rate_fromLevelFinishedScreen.yOffet_ofStarSymbols_fromButtonCenter);
	topRightPos_ofAdditionalImage3 = (1.0f/2.0f) * (lowLeftPos+topRightPos)
		+ new Vector2 ( Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x) + 2.0f*Button_rate_fromLevelFinishedScreen.xDistance_betweenStars
						, Button_rate_fromLevelFinishedScreen.sizeFactor_buttonToStarSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + Button_rate_fromLevelFinishedScreen.yOffet_ofStarSymbols_fromButtonCenter);
	
	base.Init();
	}	
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch){}	

}









public class Button_replayLevelFromDetailResultView : MyButton
{
/// <summary>
/// The symbol box covers 55% of the button's width and height.
/// </summary>
private float sizeFactor_buttonToButtonSymbol = 0.55f;
/// <summary>
/// Raises the symbol above the centre so that it clears the text near the bottom.
/// </summary>
private float yOffet_ofBigSymbol_fromButtonCenter=+0.0165f;

public Button_replayLevelFromDetailResultView() : base(){}
	
public override void Init ()
	{
	FetchMainScript(false);
	
	// Starts at the parking position as a 0.1 × 0.1 square. The real rectangle is set later, and
	// the override below then places the images and mesh again.
	lowLeftPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y);
	topRightPos = lowLeftPos + Vector2.zero + new Vector2(0.1f,0.1f);
	hasButtonImage = false;
	
	hasRoundedButtonMesh = true;
	roundedButtonMeshMaterial = main_script.stage.materials.buttonMeshBackground_goBackFromDetailResultView;
	radiusForCornersOfRoundedButtonMesh = 0.006f;
	
	trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
	
	hasAdditionalImage = true;
	additionalImageMaterial = main_script.stage.materials.replayButtonSymbol_forDetailResultScreen;
	
	hasTextmesh = true;
	fontSize = 80;
	textObjectSize = 0.0027f;
	textContent = "RESTART";
	text_material = main_script.stage.materials.text_zTested;
	textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
	height_0to1_ofTextAnchor=0.216f;
	xPos_0to1_ofTextAnchor = 0.5f;
	
	hasAdditionalImage2 = true;
	additionalImageMaterial2 = main_script.stage.materials.uiButtons_horizStripe_inDetailResultScreen;
	
	base.Init();
	}	
	
	
/// <summary>
/// Recomputes the symbol box and the stripe from the current lowLeftPos and topRightPos and resizes
/// the rounded mesh to match, so it must run after both corners have their new values. Example: for
/// a button 0.2 × 0.1 the symbol is 0.11 × 0.055, centred and then lifted by 0.0165.
/// </summary>
public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos()
{
lowLeftPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
			+ new Vector2 ( -sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x),
							-sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);
topRightPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
			+ new Vector2 ( sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x),
							sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);
	
// The same thin stripe band (24.8% to 25.95% of the height) as the level-finished buttons.
lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.248f*(topRightPos.y-lowLeftPos.y));
topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.2595f*(topRightPos.y-lowLeftPos.y));

// The mesh is resized first and then moved to the new low-left corner.
roundedButtonMesh.Set_size(lowLeftPos, topRightPos);
roundedButtonMesh.Set_lowLeftPos(lowLeftPos);
}
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	// Outside mobile builds this fires on click; on mobile it fires through the lift check below.
	if (!Main_Script_LandeVel.prepareForMobileBuild)
		main_script.ui_screens.Click_button_replayLevelFromDetailResultView();
	}
	
	
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
	
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild)
		main_script.ui_screens.Click_button_replayLevelFromDetailResultView();

	}	
	

}






/// <summary>
/// The left-hand lower button of the level-finished screen, mirroring the rate button on the right.
/// </summary>
public class Button_replayLevelFromLevelFinishedScreen : MyButton
{
private float sizeFactor_buttonToButtonSymbol = 0.55f;
private float yOffet_ofBigSymbol_fromButtonCenter=+0.0165f;

public Button_replayLevelFromLevelFinishedScreen() : base(){}

	
	
public override void Init ()
	{
	FetchMainScript(false);

	// No x shift, so the button starts at the detail button's left edge, two row heights and two
	// gaps below it.
	lowLeftPos = main_script.ui_screens.lowLeftPos_of_toDetailResultScreenButton_inLevelFinishedScreen
		- new Vector2 (0.0f,   2.0f*main_script.ui_screens.ySpanGap_betweenLeftButtons_inLevelFinishedScreen)
		- 2.0f*new Vector2(0.0f, main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen);
	topRightPos = lowLeftPos + new Vector2( 0.5f* (main_script.ui_screens.sizeExtent_of_toDetailResultScreenButton_inLevelFinishedScreen.x
											- main_script.ui_screens.xSpanGap_betweenLeftButtons_inLevelFinishedScreen),
											main_script.ui_screens.yHeight_ofSmallerLeftButtons_inLevelFinishedScreen);
	
	trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
	
	hasButtonImage = false;
	hasRoundedButtonMesh = true;
	roundedButtonMeshMaterial = main_script.stage.materials.roundedMesh_ofLeftButtons_inLevelFinishedScreen;
	radiusForCornersOfRoundedButtonMesh = 0.006f;
	
	hasAdditionalImage = true;
	additionalImageMaterial = main_script.stage.materials.replayButtonSymbol_inLevelFinishedScreen;
	
	// Same symbol sizing as the detail-view replay button, but computed once here because this
	// rectangle is fixed at Init.
	lowLeftPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
			+ new Vector2 ( -sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x),
							-sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);
	topRightPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
			+ new Vector2 ( sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x),
							sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);
	
	hasTextmesh = true;
	fontSize = 80;
	textObjectSize = 0.0027f;
	textContent = "RESTART";
	text_material = main_script.stage.materials.text_zTested;
	textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
	height_0to1_ofTextAnchor=0.216f;
	xPos_0to1_ofTextAnchor = 0.5f;
	
	hasAdditionalImage2 = true;
	additionalImageMaterial2 = main_script.stage.materials.levelFinishedScreensLeftButtons_horizStripe;
	
	lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.248f*(topRightPos.y-lowLeftPos.y));
	topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.2595f*(topRightPos.y-lowLeftPos.y));
	
	
	base.Init();
	}	
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	if (!Main_Script_LandeVel.prepareForMobileBuild)
		main_script.ui_screens.Click_button_replayLevelFromLevelFinishedScreen();
	}
	
	
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{

	
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild)
		main_script.ui_screens.Click_button_replayLevelFromLevelFinishedScreen();
		
	}
}




/// <summary>
/// The restart button on the in-game pause overlay.
/// </summary>
public class Button_restartLevel : MyButton
{

public Button_restartLevel() : base(){}
	
public override void Init ()
	{
	FetchMainScript(false);
	
	// x runs from 0.6875 to 0.9375 (0.25 wide), and y from 0.45 to 0.89 of the screen height.
	lowLeftPos = new Vector2(0.6875f, 0.45f*main_script.yHeight_ofScreen);
	topRightPos = new Vector2(0.9375f, 0.89f*main_script.yHeight_ofScreen);
	hasButtonImage = false;
	
	hasRoundedButtonMesh = true;
	roundedButtonMeshMaterial = main_script.stage.materials.inGameInteruptingButtonMeshs;
	
	hasTextmesh = true;
	fontSize = 140;
	textObjectSize = 0.0025f;
	textContent = "RESTART";
	textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
	height_0to1_ofTextAnchor=0.2f;
	
	hasAdditionalImage = true;
	additionalImageMaterial = main_script.stage.materials.replayButtonSymbol_forIngameInteruptingUI;
	
	// The symbol is a fixed 0.1 × 0.1 box that does not scale with the button. It is centred and
	// raised by 11% of the button height.
	lowLeftPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos) + new Vector2(-0.05f, -0.05f + 0.11f*(topRightPos.y-lowLeftPos.y));
	topRightPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos) + new Vector2(0.05f, 0.05f + 0.11f*(topRightPos.y-lowLeftPos.y));
	
	hasAdditionalImage2 = true;
	additionalImageMaterial2 = main_script.stage.materials.uiButton_horizStripe_overlay;
	
	// A stripe from 22% to 23% of the height, just above the text anchor at 20%.
	lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.22f*(topRightPos.y-lowLeftPos.y));
	topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.23f*(topRightPos.y-lowLeftPos.y));
	
	base.Init();
	}	
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	if (!Main_Script_LandeVel.prepareForMobileBuild)
		main_script.ui_screens.Click_button_RestartLevel();
	}
	
	
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
	
	// Besides the swipe and build checks, the lift is ignored if the pause button was touched in
	// the same button-check cycle.
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild
	&& !main_script.myButtons.pauseButtonIsTouchedDuringThis_buttonCheckCycle)
		main_script.ui_screens.Click_button_RestartLevel();

	}	
}


public class Button_restorePurchases : MyButton
{


public Button_restorePurchases() : base(){}
	
/// <summary>
/// Same rounded mesh, material and text anchoring as Button_privacyPolicy, with a smaller font for
/// the longer label.
/// </summary>
public override void Init ()
	{
	FetchMainScript(false);
	
	hasButtonImage = false;
	hasRoundedButtonMesh = true;
	roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
	radiusForCornersOfRoundedButtonMesh = 0.006f;
	
	hasTextmesh = true;
	fontSize = 57;
	textObjectSize = 0.0052f;
	textContent = "RESTORE PURCHASES";
	height_0to1_ofTextAnchor =  0.5f;
	xPos_0to1_ofTextAnchor =  0.503f;
	textAnchor = TextAnchor.MiddleCenter;
	textAlignment = TextAlignment.Center;
	hasCustomZPos = true;
	current_zPos = main_script.stage.zPos_buttons_forUICam12a;  //< is updated in sceneManager
	
	base.Init();
	}	
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	if (!Main_Script_LandeVel.prepareForMobileBuild)
	DebugGraphs.Log("button: restore purchases");
	}
	
	
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
	
	// In mobile builds a short lift hands over to iap_handler; outside mobile builds a click only
	// logs.
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild)
	{
	main_script.iap_handler.Restore_purchases();
	}

	}

}
