/*
 * Overlays the upper-text area of the level purchase screen, carrying the spendable-coin count as
 * its second text plus a coin image, so both can move with the button. Init stores the coin
 * rectangle as offsets from the button's lower-left corner and turns them into positions. It then
 * runs base.Init() and only after that positions the second text, since that step reads the second
 * text mesh object and component. The override reruns both steps whenever lowLeftPos and
 * topRightPos are set anew, keeping coin and count attached to the moved button.
 */
using UnityEngine;

public class Button_buyLevelsScreenUpperTexts_scrollAssist : MyButton {

	public Button_buyLevelsScreenUpperTexts_scrollAssist () {}

	override public void Init() {
		FetchMainScript(true);

		//    V I S U A L S
		lowLeftPos = new Vector2(0f, 0f); //gesamter bereich am einfachsten
		topRightPos = new Vector2(1f, 1f);



		//equivalent to the text of the main button, to be enabled when its not on home view pos
		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		textContentOf2ndText = "...";
		textAnchorOf2ndText = TextAnchor.MiddleRight;
		textAlignmentOf2ndText = TextAlignment.Center;


		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.coinInUpperText_inBuyLevelsScreen;
//  ADDITIONAL TEXTS AND IMAGES
offsetFromButtonLowLeftPos_toLowLeftPosOfCoinSymbol = new Vector2 (
	main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen.x - halfSizeOfCoinSymbol,
	main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen.y - halfSizeOfCoinSymbol
);
// Computed once from ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen ± 0.013; these are
// offsets relative to lowLeftPos, not absolute positions.
offsetFromButtonLowLeftPos_toTopRightPosOfCoinSymbol = new Vector2 (
	main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen.x + halfSizeOfCoinSymbol,
	main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen.y + halfSizeOfCoinSymbol
);






		Set_posVectorsOfAdditionalImage2();








		//setting this plane closer to cam than the sprite for the divider, but farther back than the texts und podium symbol
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4;


		base.Init();

		// Must follow base.Init(): it dereferences optional2ndTextMesh_object and
		// optional2ndTextMesh_component.
		Set_posAndStandardSize_of2ndTextMesh();

	}


	Vector2 offsetFromButtonLowLeftPos_toLowLeftPosOfCoinSymbol;
	Vector2 offsetFromButtonLowLeftPos_toTopRightPosOfCoinSymbol;
	Vector2 offsetFromCoinSymbolToCoinCountText = new Vector2(-0.0217f, 0.0007f);
	float halfSizeOfCoinSymbol = 0.013f;


	public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos() {
		Set_posVectorsOfAdditionalImage2();
		Set_posAndStandardSize_of2ndTextMesh();
	}
	/// <summary>
	/// Adds the stored offsets to the current lowLeftPos: a coin at (0.3, 0.5) gives (0.287, 0.487)
	/// to (0.313, 0.513) with lowLeftPos at zero, and (0.287, 0.587) to (0.313, 0.613) with
	/// lowLeftPos at (0, 0.1).
	/// </summary>
	void Set_posVectorsOfAdditionalImage2() {
//bilder
lowLeftPos_ofAdditionalImage2 = lowLeftPos + offsetFromButtonLowLeftPos_toLowLeftPosOfCoinSymbol;
topRightPos_ofAdditionalImage2 = lowLeftPos + offsetFromButtonLowLeftPos_toTopRightPosOfCoinSymbol;
	}
	void Set_posAndStandardSize_of2ndTextMesh() {
//texte
if (main_script.ui_screens.scrollingCoinCount_inBuyLevelsScreen_isCurrentlyScrolling_andNotAtHomePos) {
	// While scrolling away from home the text is centred, so the anchor is moved left by the
	// renderer's current half-width (bounds.extents.x) from the right-anchored position used
	// otherwise.
	xPos_0to1_of2ndTextAnchor = main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen.x + offsetFromCoinSymbolToCoinCountText.x - optional2ndTextMesh_object.GetComponent<Renderer>().bounds.extents.x;
	textAnchorOf2ndText = TextAnchor.MiddleCenter;
} else {
	xPos_0to1_of2ndTextAnchor = main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen.x + offsetFromCoinSymbolToCoinCountText.x;
	textAnchorOf2ndText = TextAnchor.MiddleRight;

}
// Written straight to the TextMesh component, so each call's anchor choice reaches the live text
// mesh.
optional2ndTextMesh_component.anchor = textAnchorOf2ndText;


height_0to1_of2ndTextAnchor = main_script.ui_screens.posOfSpendableCoinSymbol_inBuyLevelsScreen.y + offsetFromCoinSymbolToCoinCountText.y; 
				// The y anchor is the coin's y plus 0.0007, and the size is reapplied from
				// ui_screens on every call.
				SetTextObjectSizeOf2ndText(main_script.ui_screens.spendableCoinText_inBuyLevelsScreen_objectSize);
	}


}
