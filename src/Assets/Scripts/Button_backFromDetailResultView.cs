/*
 * Builds the back button beside the detail result table: a rounded mesh carrying a back arrow, the
 * text "BACK" and a thin horizontal stripe. Init gives it a small box at the parking position, and
 * the other pieces are placed relative to its corners whenever those corners are set. Outside
 * mobile builds it goes back on touch down; in mobile builds it goes back only on a lift that
 * barely moved.
 */
using UnityEngine;

public class Button_backFromDetailResultView : MyButton
{
/// <summary>
/// The arrow covers 55% of the button's width and height.
/// </summary>
private float sizeFactor_buttonToButtonSymbol = 0.55f;
private float yOffet_ofBigSymbol_fromButtonCenter=+0.0165f;

public Button_backFromDetailResultView() : base(){}
	
public override void Init ()
	{
	FetchMainScript(false);
	
	//the lowest of the three buttons left of the detail result table - UI_resultDetailsAtLevelend sets it to lowLeftPos_ofBackFromDetailResultViewButton_atUnscrolledPos plus the sidescroll offset
	lowLeftPos = new Vector2(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.y);
	// A starting box of 0.1 by 0.1 at the parking position.
	topRightPos = lowLeftPos + new Vector2(0.1f,0.1f);
	hasButtonImage = false;
	
	hasRoundedButtonMesh = true;
	roundedButtonMeshMaterial = main_script.stage.materials.buttonMeshBackground_goBackFromDetailResultView;
	radiusForCornersOfRoundedButtonMesh = 0.006f;
	
	trueMeansUICam1zPosIsUsed_falseMeansUICam2zPosIsUsed = false;
	
	hasAdditionalImage = true;
	additionalImageMaterial = main_script.stage.materials.goBackArrowSymbol;
	
	hasTextmesh = true;
	fontSize = 80;
	textObjectSize = 0.0027f;
	textContent = "BACK";
	text_material = main_script.stage.materials.text_zTested;
	textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
	height_0to1_ofTextAnchor=0.216f;
	xPos_0to1_ofTextAnchor = 0.5f;
	
	hasAdditionalImage2 = true;
	additionalImageMaterial2 = main_script.stage.materials.uiButtons_horizStripe_inDetailResultScreen;
	
	// Runs after every field above is set.
	base.Init();
	}	
	
	
public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos()
{
lowLeftPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
			+ new Vector2 ( -sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x),
							-sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);
topRightPos_ofAdditionalImage = (1.0f/2.0f) * (lowLeftPos+topRightPos)
			+ new Vector2 ( sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.x-lowLeftPos.x),
							sizeFactor_buttonToButtonSymbol * (1.0f/2.0f) * (topRightPos.y-lowLeftPos.y) + yOffet_ofBigSymbol_fromButtonCenter);
	
// The stripe spans the full width, from 24.8% to 25.95% of the height; for a height of 0.1 it runs
// from y 0.0248 to 0.02595 above the low left corner.
lowLeftPos_ofAdditionalImage2 = new Vector2(lowLeftPos.x, lowLeftPos.y + 0.248f*(topRightPos.y-lowLeftPos.y));
topRightPos_ofAdditionalImage2 = new Vector2(topRightPos.x, lowLeftPos.y + 0.2595f*(topRightPos.y-lowLeftPos.y));

// The mesh is resized and then moved, so it follows the new corners.
roundedButtonMesh.Set_size(lowLeftPos, topRightPos);
roundedButtonMesh.Set_lowLeftPos(lowLeftPos);
}
	
	
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	if (!Main_Script_LandeVel.prepareForMobileBuild)
		main_script.ui_screens.Click_button_backFromDetailResultView();
	}
	
	
/// <summary>
/// In mobile builds the click waits for the lift and needs both swipe components strictly under the
/// limits, so a swipe that starts on the button does not count as a press.
/// </summary>
public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift)
	{
	if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
	&& MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
	&& Main_Script_LandeVel.prepareForMobileBuild)
		main_script.ui_screens.Click_button_backFromDetailResultView();
	}
}
