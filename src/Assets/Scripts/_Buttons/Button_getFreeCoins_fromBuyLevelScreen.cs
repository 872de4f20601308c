/*
 * Lays out a rounded button on the buy-level screen with two coin symbols stacked at the same x
 * fraction, and routes taps to ui_screens.Click_button_getFreeCoins_fromBuyLevelScreen. The click
 * handler acts only when the mobile-build flag is off, and the lift handler only when it is on.
 * Each build therefore reaches that method by just one route. All positions scale with
 * main_script.yHeight_ofScreen, so the layout keeps its proportions across screen aspects.
 */
using UnityEngine;

public class Button_getFreeCoins_fromBuyLevelScreen : MyButton {

	float halfCoinWidth;

	public override void Init () {
		FetchMainScript(true);
		
		// The rectangle spans 0.21 screen heights on both axes; with yHeight 1 it covers x 0.29 to
		// 0.5 and y 0.75 to 0.96.
		lowLeftPos = new Vector2(0.29f * main_script.yHeight_ofScreen,0.75f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.5f * main_script.yHeight_ofScreen,0.96f * main_script.yHeight_ofScreen);

		hasRoundedButtonMesh = true;
		roundedButtonMeshMaterial = main_script.stage.materials.buttonMesh_nonFadeable_nonOverlay_fittingSkySkinColor;
		radiusForCornersOfRoundedButtonMesh = 0.006f;
		
		// Coins are squares whose side is the shared coin width from ui_screens, so both images
		// get the same size.
		halfCoinWidth = 0.5f * main_script.ui_screens.xWidth_ofCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen;

		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.coinInUpperText_inBuyLevelsScreen;
		// Upper coin, centered at the configured x fraction of the button width and at 74% of its
		// height; with yHeight 1 its y center is 0.75 + 0.21*0.74 = 0.9054.
		lowLeftPos_ofAdditionalImage.x = lowLeftPos.x + (topRightPos.x - lowLeftPos.x)
			*main_script.ui_screens.xPosOfCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen_as0to1ofButton
			- halfCoinWidth;
		lowLeftPos_ofAdditionalImage.y = lowLeftPos.y + (topRightPos.y - lowLeftPos.y)*0.74f
			- halfCoinWidth;
		topRightPos_ofAdditionalImage.x = lowLeftPos.x + (topRightPos.x - lowLeftPos.x)
			*main_script.ui_screens.xPosOfCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen_as0to1ofButton
			+ halfCoinWidth;
		topRightPos_ofAdditionalImage.y = lowLeftPos.y + (topRightPos.y - lowLeftPos.y)*0.74f
			+ halfCoinWidth;

		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.coinInUpperText_inBuyLevelsScreen;
		// Lower coin, with the same x and size but centered at half height (0.855 when yHeight is
		// 1).
		lowLeftPos_ofAdditionalImage2.x = lowLeftPos.x + (topRightPos.x - lowLeftPos.x)
			*main_script.ui_screens.xPosOfCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen_as0to1ofButton
			- halfCoinWidth;
		lowLeftPos_ofAdditionalImage2.y = lowLeftPos.y + (topRightPos.y - lowLeftPos.y)*0.5f
			- halfCoinWidth;
		topRightPos_ofAdditionalImage2.x = lowLeftPos.x + (topRightPos.x - lowLeftPos.x)
			*main_script.ui_screens.xPosOfCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen_as0to1ofButton
			+ halfCoinWidth;
		topRightPos_ofAdditionalImage2.y = lowLeftPos.y + (topRightPos.y - lowLeftPos.y)*0.5f
			+ halfCoinWidth;

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4;

		base.Init();
	}		
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {		
		if (! Main_Script_LandeVel.prepareForMobileBuild) {
			main_script.ui_screens.Click_button_getFreeCoins_fromBuyLevelScreen();
		}
	}

	public override void PerformOnSingleTouchLiftAction (Vector2 swipeDistance_fromTouchDown_toLift) {
		bool prepareForMobileBuild = true;
		// Only a near-stationary lift counts, so a swipe in a scrollable view does not trigger the
		// button.
		if (MyMath.Abs(swipeDistance_fromTouchDown_toLift.x) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.x
		    &
			MyMath.Abs(swipeDistance_fromTouchDown_toLift.y) < main_script.ui_screens.maxAllowedSwipeDistance_forButtonsInSwipeableViews_thatReactOnLiftInsteadOfTouchDown.y
		    & 
		    Main_Script_LandeVel.prepareForMobileBuild == prepareForMobileBuild) {
				
			   main_script.ui_screens.Click_button_getFreeCoins_fromBuyLevelScreen();
		}
	}
}
