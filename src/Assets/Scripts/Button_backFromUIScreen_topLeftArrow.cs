using UnityEngine;

//--- The back arrow button in the top left corner of a UI screen, like the back button of the prompts; each screen's back button is a subclass that gives its z position and its click ---
public abstract class Button_backFromUIScreen_topLeftArrow : MyButton {
	//--- Properties ---
	float sizeFactor_buttonToButtonSymbol = 0.8f;
	/// <summary>
	/// This is protected so a subclass can change it before Init passes it to FetchMainScript.
	/// </summary>
	protected bool trueForMainButtonsAndTextsMaterialIsNormal_falseForIsOverlay = true;
	//--- Set by each screen's back button ---
	protected abstract float Get_zPos_ofThisScreensButtons();
	protected abstract void Click_button_backFromThisScreen();
	//--- Methods ---
	public override void Init() {
		FetchMainScript(trueForMainButtonsAndTextsMaterialIsNormal_falseForIsOverlay);
		// x and y are both measured in screen heights, so the button is square: 0.21 by 0.21
		// screen heights.
		lowLeftPos = new Vector2	(	0.04f * main_script.yHeight_ofScreen, 
										0.75f * main_script.yHeight_ofScreen
									);
		topRightPos = new Vector2	(	0.25f * main_script.yHeight_ofScreen, 
										0.96f * main_script.yHeight_ofScreen
									);
		hasButtonImage = false;
		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.goBackArrowSymbol_fromBuyLevelsScreen;
		// The arrow rectangle must be computed from the corners set just above before base.Init.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();
		hasCustomZPos = true;
		// This abstract call runs inside Init. Overrides may use main_script because
		// FetchMainScript has already run.
		current_zPos = Get_zPos_ofThisScreensButtons();
		base.Init();
	}
	//--- The arrow symbol follows the button when the screen moves it ---
	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos() {
		// The arrow covers 80% of the button and is centered on it. For a button 0.21 screen
		// heights wide, the arrow is 0.168 wide.
		lowLeftPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(-sizeFactor_buttonToButtonSymbol *0.5f * (topRightPos.x - lowLeftPos.x), -sizeFactor_buttonToButtonSymbol *0.5f * (topRightPos.y - lowLeftPos.y));
		topRightPos_ofAdditionalImage = 0.5f * (lowLeftPos + topRightPos) + new Vector2(sizeFactor_buttonToButtonSymbol *0.5f * (topRightPos.x - lowLeftPos.x), sizeFactor_buttonToButtonSymbol *0.5f * (topRightPos.y - lowLeftPos.y));
	}
	//--- Inherited from MyButton, called on touch down ---
	public override void PerformOnClickAction(int fingerId_ofReportedTouch) {
		if (!Main_Script_LandeVel.prepareForMobileBuild) {
			Click_button_backFromThisScreen();
		}
	}
	//--- Inherited from MyButton, called on touch lift ---
	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift) {
		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
		    && MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
		    && Main_Script_LandeVel.prepareForMobileBuild) {
			Click_button_backFromThisScreen();
		}
	}
}
