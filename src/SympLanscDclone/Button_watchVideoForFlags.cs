/*
 * Two buttons share the same rounded rectangle on the buy-birds screen, stacked above the lower of
 * the two big buttons there. The active one places a flag icon and a video icon relative to the
 * rectangle's centre, shows two text meshes and forwards presses to
 * ui_screens.Click_button_watchVideoForFlags. In a non-mobile build it reacts on touch-down; in a
 * mobile build it reacts on lift, and only for short movements. The locked one only draws the
 * rectangle with fixed centred text.
 */
using UnityEngine;

public class Button_watchVideoForFlags : MyButton
{
	private float halfSizeOf_flagSymbol = 0.0105f;
	private float halfSizeOf_videoSymbol = 0.026f;
	private Vector2 offsetFromCenter_forFlagSymbol = new Vector2(-0.097f,-0.0005825f);
	private Vector2 offsetFromCenter_forVideoSymbol = new Vector2(-0.235f,0.0f);


	public override void Init()	
	{
		FetchMainScript(true);
		
		// The bottom sits two gaps plus the lower big button's height above the screen bottom; the
		// top is 0.21 screen heights higher. With a screen height of 1.5 the button is 0.315 tall.
		lowLeftPos = new Vector2( 0.376f,  2*main_script.myButtons.yGapBetweenTheTwoBig_buyBirdsScreenButtons_abs
		                         + main_script.myButtons.yHeightOfTheLowerOfTheTwoBig_buyBirdsScreenButtons_relToScreenHeight*main_script.yHeight_ofScreen ); 
		
		topRightPos = new Vector2( 0.98f, 2*main_script.myButtons.yGapBetweenTheTwoBig_buyBirdsScreenButtons_abs
		                          + (main_script.myButtons.yHeightOfTheLowerOfTheTwoBig_buyBirdsScreenButtons_relToScreenHeight+0.21f)*main_script.yHeight_ofScreen );	
		
		
		hasButtonImage = false; 

		
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;
		
		
		
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.flagSymbol;
		// The centre is the average of the two corners. A half size of 0.0105 makes the flag a
		// 0.021 square, moved 0.097 left of centre.
		lowLeftPos_ofAdditionalImage  =  0.5f * (lowLeftPos+topRightPos) + new Vector2(-halfSizeOf_flagSymbol,-halfSizeOf_flagSymbol) + offsetFromCenter_forFlagSymbol;
		topRightPos_ofAdditionalImage =  0.5f * (lowLeftPos+topRightPos) + new Vector2( halfSizeOf_flagSymbol, halfSizeOf_flagSymbol) + offsetFromCenter_forFlagSymbol;
		

		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.videoForFlags_symbol;
		// The video icon is a 0.052 square whose centre sits 0.235 left of the button centre, left
		// of the flag icon.
		lowLeftPos_ofAdditionalImage2  =  0.5f * (lowLeftPos+topRightPos) + new Vector2(-halfSizeOf_videoSymbol,-halfSizeOf_videoSymbol) + offsetFromCenter_forVideoSymbol;
		topRightPos_ofAdditionalImage2 =  0.5f * (lowLeftPos+topRightPos) + new Vector2( halfSizeOf_videoSymbol, halfSizeOf_videoSymbol) + offsetFromCenter_forVideoSymbol;


		hasTextmesh = true;
		
		fontSize = 90;
		textObjectSize = 0.0043f;
		textContent = "Get 25 flags for\nwatching a video";	
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.69f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Left;	
		
		
		// The second text is anchored at 0.243 of the width, which places it between the icons on
		// the left and the main text at 0.69.
		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		text2ndObjectSize = 0.0039f;
		textContentOf2ndText = "= 25";	
		height_0to1_of2ndTextAnchor = 0.5f;
		xPos_0to1_of2ndTextAnchor = 0.243f;
		textAnchorOf2ndText = TextAnchor.MiddleCenter;
		textAlignmentOf2ndText = TextAlignment.Left;	
		
		// Both buttons use zPos_buttons_forUICam7 for their depth.
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam7;

		
		base.Init();			
	}


	public override void PerformOnClickAction (int fingerId_ofReportedTouch)
	{
		// Touch-down acts only outside a mobile build; in a mobile build presses are handled on
		// lift below.
		if(Main_Script_LandeVel.prepareForMobileBuild == false)
		{
			main_script.ui_screens.Click_button_watchVideoForFlags();
		}
	}


	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
		bool boolTrue_keepForCompilation = true;
		
		
		// boolTrue_keepForCompilation is true, so this needs a mobile build. It fires only if the
		// finger moved less than the allowed swipe distance on both axes, so dragging the
		// surrounding view does not press the button.
		if (	   MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x 
		        && MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y	
		        && Main_Script_LandeVel.prepareForMobileBuild == boolTrue_keepForCompilation )
		{
			main_script.ui_screens.Click_button_watchVideoForFlags();
		}	
	}	
}	

public class Button_watchVideoForFlagsLocked : MyButton
{
	
	public override void Init()	
	{
		FetchMainScript(true);
		
		// Uses the same rectangle as the active button, so the two overlap exactly.
		lowLeftPos = new Vector2( 0.376f,  2*main_script.myButtons.yGapBetweenTheTwoBig_buyBirdsScreenButtons_abs
		                         + main_script.myButtons.yHeightOfTheLowerOfTheTwoBig_buyBirdsScreenButtons_relToScreenHeight*main_script.yHeight_ofScreen ); 
		
		topRightPos = new Vector2( 0.98f, 2*main_script.myButtons.yGapBetweenTheTwoBig_buyBirdsScreenButtons_abs
		                          + (main_script.myButtons.yHeightOfTheLowerOfTheTwoBig_buyBirdsScreenButtons_relToScreenHeight+0.21f)*main_script.yHeight_ofScreen );	
		
		
		hasButtonImage = false; 

		
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;
		
		// Overrides no click handlers, so this button only displays its mesh and text.
		hasTextmesh = true;
		
		fontSize = 90;
		textObjectSize = 0.0043f;
		textContent = "Vid \n vid";	
		height_0to1_ofTextAnchor = 0.5f;
		xPos_0to1_ofTextAnchor = 0.5f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;	
		
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttons_forUICam7;

		
		base.Init();			
	}
}
