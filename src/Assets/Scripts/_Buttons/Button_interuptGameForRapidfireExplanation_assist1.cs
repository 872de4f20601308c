/*
 * Places two tap-finger symbols and the "Tap often" caption on the rapid-fire explanation panel,
 * with no tap handling.
 */
using UnityEngine;

public class Button_interuptGameForRapidfireExplanation_assist1 : MyButton {

	Vector2 posOfSlowTappingSymbol = new Vector2 (0.215f, 0.381f);
	Vector2 posOfFastTappingSymbol = new Vector2 (0.215f, 0.204f);
	float halfWidthOfSymbol = 0.04f;

	public override void Init () {
		FetchMainScript(false);

		custom_additionalZOffset = -0.3f;
		
		// A unit rectangle makes the image positions below absolute coordinates and the text
		// anchors plain 0 to 1 fractions.
		lowLeftPos = new Vector2(0f,0f);
		topRightPos = new Vector2(1f,1f);
			
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.slowTappingTutFinger_forRapidFireTut;
		// The slow-tapping material goes on the row at y 0.204 and the fast-tapping one on the row
		// at y 0.381, each as a 0.08 square at x 0.215.
		lowLeftPos_ofAdditionalImage = posOfFastTappingSymbol
			+ new Vector2(-halfWidthOfSymbol, -halfWidthOfSymbol);
		topRightPos_ofAdditionalImage = posOfFastTappingSymbol
			+ new Vector2(+halfWidthOfSymbol, +halfWidthOfSymbol);
		
		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.fastTappingTutFinger_forRapidFireTut;
		lowLeftPos_ofAdditionalImage2 = posOfSlowTappingSymbol
			+ new Vector2(-halfWidthOfSymbol, -halfWidthOfSymbol);
		topRightPos_ofAdditionalImage2 = posOfSlowTappingSymbol 
			+ new Vector2(+halfWidthOfSymbol, +halfWidthOfSymbol);

		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		text2ndObjectSize = 0.0037f;
		textContentOf2ndText = "Tap often for slow shots:";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		// The caption sits at 46% height, above the upper symbol row at 0.381, starting at x 0.18.
		height_0to1_of2ndTextAnchor = 0.46f;
		xPos_0to1_of2ndTextAnchor = 0.18f;
		textAnchorOf2ndText = TextAnchor.MiddleLeft;
		textAlignmentOf2ndText = TextAlignment.Center;
		
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_ofMyButtons_forUICam3;
		
		base.Init();
	}		
}
