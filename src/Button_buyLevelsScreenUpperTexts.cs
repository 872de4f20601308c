/*
 * Sets up a text block at the top of the level purchase screen, made of a left-anchored main text,
 * a right-anchored "You have " line and a podium-circle image. The box's y values and its left x
 * are scaled by yHeight_ofScreen, while the right edge is the fixed 1. The image rectangle is
 * derived once in Init from posOfSinglePodiumSymbol and halfSizeOfSinglePodiumSymbol.
 */
using UnityEngine;

public class Button_buyLevelsScreenUpperTexts : MyButton {

	public Button_buyLevelsScreenUpperTexts () {}

	override public void Init() {
		FetchMainScript(true);

		//    V I S U A L S
		lowLeftPos = new Vector2(0.5f * main_script.yHeight_ofScreen, 0.75f * main_script.yHeight_ofScreen); //gesamter bereich am einfachsten
		topRightPos = new Vector2(1f, 0.96f * main_script.yHeight_ofScreen);


		hasButtonImage = false;


		
		hasTextmesh = true;
		fontSize = 90;
		textObjectSize = 0.0031f;
		 
		textContent = "...";
		height_0to1_ofTextAnchor = 0.84f;
		xPos_0to1_ofTextAnchor = 0.26f;
		textAnchor = TextAnchor.MiddleLeft;
		textAlignment = TextAlignment.Center;


		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
		text2ndObjectSize = 0.0039f;
		 
		textContentOf2ndText = "You have ";
		height_0to1_of2ndTextAnchor = 0.16f;
		xPos_0to1_of2ndTextAnchor = 0.475f;
		textAnchorOf2ndText = TextAnchor.MiddleRight;
		textAlignmentOf2ndText = TextAlignment.Center;
		
		
		
			hasAdditionalImage = true;  
			additionalImageMaterial = main_script.stage.materials.podiumCircleSymbol_forBuyLevelsScreenUpperText;
			
				// Six half-sizes wide and three tall, starting one half-size left of the point:
				// with 0.34, 0.538 and 0.0204 it spans (0.3196, 0.5074) to (0.442, 0.5686), a 2:1
				// strip extending to the right.
				lowLeftPos_ofAdditionalImage = new Vector2(posOfSinglePodiumSymbol.x - halfSizeOfSinglePodiumSymbol, posOfSinglePodiumSymbol.y - 1.5f*halfSizeOfSinglePodiumSymbol);
				topRightPos_ofAdditionalImage = new Vector2(posOfSinglePodiumSymbol.x + 5f*halfSizeOfSinglePodiumSymbol, posOfSinglePodiumSymbol.y + 1.5f*halfSizeOfSinglePodiumSymbol);
			

		hasCustomZPos = true;
		current_zPos = main_script.stage.zPos_buttonsInFrontOfDivider_forUICam4;

		base.Init();
	}


	Vector2 posOfSinglePodiumSymbol = new Vector2(0.34f, 0.538f);
	float halfSizeOfSinglePodiumSymbol = 0.0204f;


	

}
