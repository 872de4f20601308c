/*
 * Lays out an explanation label with a heading and a body text for the free-coins screen. Both
 * texts are left-aligned, use the interrupt screens' secondary colour and cover the full 0 to 1
 * rectangle. The class defines no tap handling.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Button_explanationText_inEarnCoinsForFreeScreen : MyButton 
{

	public Button_explanationText_inEarnCoinsForFreeScreen() { }


	
	public override void Init() 
	{

		this.FetchMainScript (true);


        lowLeftPos =  new Vector2 (0f, 0f);
		topRightPos = new Vector2 (1f, 1f);
		hasButtonImage = false; 
		hasTextmesh = true;
		fontSize = 90;
        textObjectSize = 0.0055f;
        textContent = "Earn coins for\ndoing nothing.";
		textColor = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		height_0to1_ofTextAnchor = 0.298f;
		xPos_0to1_ofTextAnchor = 0.065f;
        textAnchor = TextAnchor.MiddleLeft;
        textAlignment = TextAlignment.Left;


		has2ndTextmesh = true;
		fontSizeOf2ndText = 90;
        text2ndObjectSize = 0.00284f;
		textContentOf2ndText = "You get 1 coin every time\nwhen one of your Facebook\nfriends finishes a flight and\ndidn't beat your record.";
		textColorOf2ndText = main_script.ui_screens.gameInteruptButtons_secondaryColor;
		// The body shares the heading's anchor x of 0.065, so their left edges line up. The body
		// is anchored lower, at 0.158 against 0.298.
		height_0to1_of2ndTextAnchor = 0.158f;
		xPos_0to1_of2ndTextAnchor = 0.065f;
        textAnchorOf2ndText = TextAnchor.MiddleLeft;
        textAlignmentOf2ndText = TextAlignment.Left;



        hasCustomZPos = true;
        current_zPos = main_script.stage.zPos_earnCoinsForNothingScreen_buttons_UICam5;


        
        base.Init ();
    }





}
