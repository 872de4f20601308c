/*
 * Adds a third coin and a question mark over the same rectangle that
 * Button_getFreeCoins_fromBuyLevelScreen uses. It has no rounded mesh and no tap handler of its
 * own, so it only draws. Its coin sits at 26% of the height, below the other class's coins at 74%
 * and 50%.
 */
using UnityEngine;

public class Button_getFreeCoins_fromBuyLevelScreen_assist : MyButton {

	float halfCoinWidth;
	/// <summary>
	/// The question mark's x center, as a fraction of button width, and its half size in absolute
	/// units, which unlike the coin size does not come from ui_screens.
	/// </summary>
	float centerOfQuestionMark_asProgress0to1 = 0.34f;
	float halfWidthOfQuestionMark = 0.041f;

	public override void Init () {
		FetchMainScript(true);
		
		lowLeftPos = new Vector2(0.29f * main_script.yHeight_ofScreen,0.75f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.5f * main_script.yHeight_ofScreen,0.96f * main_script.yHeight_ofScreen);
		
		halfCoinWidth = 0.5f * main_script.ui_screens.xWidth_ofCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen;
		
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.coinInUpperText_inBuyLevelsScreen;
		lowLeftPos_ofAdditionalImage.x = lowLeftPos.x + (topRightPos.x - lowLeftPos.x)
			* main_script.ui_screens.xPosOfCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen_as0to1ofButton
			-halfCoinWidth;
		// With yHeight 1 this coin's y center is 0.75 + 0.21*0.26 = 0.8046.
		lowLeftPos_ofAdditionalImage.y = lowLeftPos.y + (topRightPos.y - lowLeftPos.y)*0.26f
			-halfCoinWidth;
		topRightPos_ofAdditionalImage.x = lowLeftPos.x + (topRightPos.x - lowLeftPos.x)
			* main_script.ui_screens.xPosOfCoinSymbolsOn_earnFreeCoinsButton_inBuyLevelsScreen_as0to1ofButton
			+halfCoinWidth;
		topRightPos_ofAdditionalImage.y = lowLeftPos.y + (topRightPos.y - lowLeftPos.y)*0.26f
			+halfCoinWidth;

		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.questionMarkForOpen_earnCoinsExplanationScreen;
		// Question mark square of side 0.082, centered at 34% of the width and half the height.
		lowLeftPos_ofAdditionalImage2.x = lowLeftPos.x + (topRightPos.x - lowLeftPos.x)*centerOfQuestionMark_asProgress0to1 
			- halfWidthOfQuestionMark;
		lowLeftPos_ofAdditionalImage2.y = lowLeftPos.y + (topRightPos.y - lowLeftPos.y)*0.5f
			- halfWidthOfQuestionMark;
		topRightPos_ofAdditionalImage2.x = lowLeftPos.x + (topRightPos.x - lowLeftPos.x)*centerOfQuestionMark_asProgress0to1 
			+ halfWidthOfQuestionMark;
		topRightPos_ofAdditionalImage2.y = lowLeftPos.y + (topRightPos.y - lowLeftPos.y)*0.5f
			+ halfWidthOfQuestionMark;

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4;

		base.Init();
	}			
}
