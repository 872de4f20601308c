/*
 * Lays out an explanation label for the ranks screen with two fixed texts in the secondary colour
 * over the full 0 to 1 rectangle. It sits at the depth taken from the stage and defines no tap
 * handling.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_explanationText_inEarnCoinsForRanksScreen : MyButton 
{

	public Button_explanationText_inEarnCoinsForRanksScreen() { }


	
	public override void Init() 
	{

		this.FetchMainScript (true);


        lowLeftPos =  new Vector2 (0f, 0f);
		topRightPos = new Vector2 (1f, 1f);
		hasButtonImage = false; 
		hasTextmesh = true;
		fontSize = 175;
        textObjectSize = 0.0027f;
        textContent = "Or go back and earn more\ncoins in the lower levels";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.485f;
		xPos_0to1_ofTextAnchor = 0.614f;
        // Centred on x 0.614 rather than 0.5, unlike the left-anchored body at 0.046.
        textAnchor = TextAnchor.MiddleCenter;
        textAlignment = TextAlignment.Center;


		has2ndTextmesh = true;
		fontSizeOf2ndText = 100;
        text2ndObjectSize = 0.0027f;
        // Each \n starts a new display line, and the \n\n leaves a blank line between the two
        // rules.
        textContentOf2ndText = "You get one coin for every\nrank that you climb.\n\nAnd you get one coin\neach time you didn't\nclimb a rank but improved\nyour personal high score.";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_of2ndTextAnchor = 0.218f;
		xPos_0to1_of2ndTextAnchor = 0.046f;
        textAnchorOf2ndText = TextAnchor.MiddleLeft;
        textAlignmentOf2ndText = TextAlignment.Left;


        hasCustomZPos = true;
        current_zPos = main_script.stage.zPos_earnCoinsForRanksScreen_buttons_UICam6;
      


        base.Init ();
    }





}
