/*
 * Lays out a full-screen text layer for the bird purchase screen with a main text, a second text
 * "You have " and a flag image. The flag is a square centred on posOfFlagSymbol, and the second
 * text is right-anchored just left of it, so the phrase leads into the flag. The override rebuilds
 * the square from the static UI_buyBirds.currentHalfSizeOfFlagSymbol, so calling it again after
 * that size changes resizes the flag.
 */
using UnityEngine;

public class Button_buyBirdsScreenExplanationTexts : MyButton {

	public Button_buyBirdsScreenExplanationTexts () {}

	override public void Init() {
		FetchMainScript(true);

		//    V I S U A L S
		lowLeftPos = new Vector2(0f, 0f); //gesamter bereich am einfachsten
		topRightPos = new Vector2(1f, 1f);

		hasButtonImage = false;



		hasTextmesh = true;
		fontSize = 90;
        textContent = "...";
        height_0to1_ofTextAnchor = 0.4492f;
		xPos_0to1_ofTextAnchor = 0.6793f;
		textAnchor = TextAnchor.MiddleCenter;
		textAlignment = TextAlignment.Center;

        has2ndTextmesh = true;
        fontSizeOf2ndText = 90;
        text2ndObjectSize = 0.0039f;
        textContentOf2ndText = "You have ";
        height_0to1_of2ndTextAnchor = posOfFlagSymbol.y;
        // With the MiddleRight anchor the text ends at 0.794 − 0.0217 = 0.7723, left of the flag
        // centre; only the x part of the offset is used, and the height is the flag's own 0.2931.
        xPos_0to1_of2ndTextAnchor = posOfFlagSymbol.x + offsetFromFlagSymbolToFlagCountText.x;
        textAnchorOf2ndText = TextAnchor.MiddleRight;
        textAlignmentOf2ndText = TextAlignment.Center;





        //    ADDITIONAL TEXTS AND IMAGE
        additional_zOffset_ofTexts = 0.1f;



        hasAdditionalImage = true;  
		additionalImageMaterial = main_script.stage.materials.flagSymbol;
		// Computes the flag rectangle before base.Init(); posOfFlagSymbol already holds its value
		// because field initializers run at construction.
		Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos();



        hasCustomZPos = true;
        current_zPos = main_script.stage.zPos_buttons_forUICam7 - 0.1f;



        base.Init();
	}


    private Vector2 posOfFlagSymbol = new Vector2(0.794f, 0.2931f);
    private Vector2 offsetFromFlagSymbolToFlagCountText = new Vector2(-0.0217f, 0.0007f);

    /// <summary>
    /// With a half size of 0.02, the flag spans (0.774, 0.2731) to (0.814, 0.3131).
    /// </summary>
    public override void Set_additionalImagesAndTextsSizeAndPosRelToNewlySet_lowLeftAndTopRightPos() {
      
        //bilder
        lowLeftPos_ofAdditionalImage = new Vector2(
            posOfFlagSymbol.x - UI_buyBirds.currentHalfSizeOfFlagSymbol,
            posOfFlagSymbol.y - UI_buyBirds.currentHalfSizeOfFlagSymbol
        );
        topRightPos_ofAdditionalImage = new Vector2(
            posOfFlagSymbol.x + UI_buyBirds.currentHalfSizeOfFlagSymbol,
            posOfFlagSymbol.y + UI_buyBirds.currentHalfSizeOfFlagSymbol
        );
    }



}
