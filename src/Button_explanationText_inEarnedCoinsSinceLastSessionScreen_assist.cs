/*
 * Sets layout, fonts, colour and depth for two text meshes on the earned-coins screen. It sets no
 * text of its own and no tap handling.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_explanationText_inEarnedCoinsSinceLastSessionScreen_assist : MyButton 
{

	public Button_explanationText_inEarnedCoinsSinceLastSessionScreen_assist() { }


	
	public override void Init() 
	{

		this.FetchMainScript (true);


        lowLeftPos =  new Vector2 (0f, 0f);
		topRightPos = new Vector2 (1f, 1f);
		hasButtonImage = false; 
		hasTextmesh = true;
		fontSize = 180;
        textObjectSize = 0.0055f;
        // Both strings start empty, so Init fixes only how the two texts are placed and styled.
        textContent = string.Empty;
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.298f;
		xPos_0to1_ofTextAnchor = 0.065f;
        textAnchor = TextAnchor.MiddleCenter;
        textAlignment = TextAlignment.Center;


		has2ndTextmesh = true;
		fontSizeOf2ndText = 112;
        text2ndObjectSize = 0.00284f;
        textContentOf2ndText = string.Empty;
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		// The second text is left-anchored at x 0.3187 and height 0.4966. The first text reuses
		// the free-coins label's 0.065 and 0.298 anchor values but is centred.
		height_0to1_of2ndTextAnchor = 0.4966f;
		xPos_0to1_of2ndTextAnchor = 0.3187f;
        textAnchorOf2ndText = TextAnchor.MiddleLeft;
        textAlignmentOf2ndText = TextAlignment.Left;



        hasCustomZPos = true;
        current_zPos = main_script.stage.zPos_earnedCoinsSinceLastSessionScreen_buttons_UICam8;


        
        base.Init ();
    }





}
