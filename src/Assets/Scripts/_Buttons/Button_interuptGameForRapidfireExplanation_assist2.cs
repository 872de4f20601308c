/*
 * Draws the same big-bird silhouette twice on the rapid-fire explanation panel, at x 0.377 on the
 * rows y 0.381 and 0.204 that the finger symbols of the first assist class also use.
 */
using UnityEngine;

public class Button_interuptGameForRapidfireExplanation_assist2 : MyButton {
	
	Vector2 posOfUpperBigBirdSilouhette = new Vector2 (0.377f, 0.381f);
	Vector2 posOfLowerBigBirdSilouhette = new Vector2 (0.377f, 0.204f);
	float halfWidthOfSymbol = 0.04f;
	
	public override void Init () {
		FetchMainScript(false);
		
		custom_additionalZOffset = -0.3f;
		
		// Unit rectangle, so positions are absolute; each silhouette is a 0.08 square, e.g. the
		// upper one spans x 0.337 to 0.417 and y 0.341 to 0.421.
		lowLeftPos = new Vector2(0f,0f);
		topRightPos = new Vector2(1f,1f);
		
		hasAdditionalImage = true;
		additionalImageMaterial = main_script.stage.materials.bigBirdSilouhette_forRapidFireTut;
		lowLeftPos_ofAdditionalImage = posOfUpperBigBirdSilouhette
			+ new Vector2(-halfWidthOfSymbol, -halfWidthOfSymbol);
		topRightPos_ofAdditionalImage = posOfUpperBigBirdSilouhette
			+ new Vector2(+halfWidthOfSymbol, +halfWidthOfSymbol);
		
		hasAdditionalImage2 = true;
		additionalImageMaterial2 = main_script.stage.materials.bigBirdSilouhette_forRapidFireTut;
		lowLeftPos_ofAdditionalImage2 = posOfLowerBigBirdSilouhette
			+ new Vector2(-halfWidthOfSymbol, -halfWidthOfSymbol);
		topRightPos_ofAdditionalImage2 = posOfLowerBigBirdSilouhette 
			+ new Vector2(+halfWidthOfSymbol, +halfWidthOfSymbol);
		
		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_ofMyButtons_forUICam3;
		
		base.Init();
	}		
}
