/*
 * Draws the symbol image for the bullet-loss explanation, with a left-aligned caption, over a
 * panel covering most of the screen; it has no tap handler.
 */
using UnityEngine;

public class Button_interuptGameForBulletLossExplanation_assist : MyButton {
	
	Vector2 offset_buttonCenter_toPosOfSymbol = new Vector2 (0.23f, -0.07f);
	float halfWidthOfSymbol = 0.15f;
	
	public override void Init () {
		FetchMainScript(false);
		
		custom_additionalZOffset = -0.3f;
		
		lowLeftPos = new Vector2(0.06f,0.1f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.94f,0.9f * main_script.yHeight_ofScreen);
		
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.bulletTutSymbols;
		// The symbol is centered 0.23 right of and 0.07 below the panel center, and is 0.3 wide by
		// 0.15 tall, since its half height is half of halfWidthOfSymbol.
		lowLeftPos_ofAdditionalImage = 0.5f*(lowLeftPos+topRightPos) + offset_buttonCenter_toPosOfSymbol 
			+ new Vector2(-halfWidthOfSymbol,-0.5f*halfWidthOfSymbol);
		topRightPos_ofAdditionalImage = 0.5f*(lowLeftPos+topRightPos) + offset_buttonCenter_toPosOfSymbol 
			+ new Vector2(halfWidthOfSymbol,0.5f*halfWidthOfSymbol);
		
		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		text2ndObjectSize = 0.00333f;
		textContentOf2ndText = "If you miss, then the bird\nis gone.";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_of2ndTextAnchor = 0.37f;
		xPos_0to1_of2ndTextAnchor = 0.08f;
		textAnchorOf2ndText = TextAnchor.MiddleLeft;
		textAlignmentOf2ndText = TextAlignment.Left;
		
		hasCustomZPos = true;
		// Offset by 0.2 from the standard button depth for this camera, on top of
		// custom_additionalZOffset.
		current_zPos = main_script.stage.zPos_ofMyButtons_forUICam3 - 0.2f;
		
		base.Init();
		// Shows the texture only up to V 0.5, matching the quad's 2:1 shape so the visible part is
		// not stretched.
		additionalImage_quadTexHolder.Set_uvYPosOfCeiling_includingMeshsUVUpdate(0.5f);
	}		
}
