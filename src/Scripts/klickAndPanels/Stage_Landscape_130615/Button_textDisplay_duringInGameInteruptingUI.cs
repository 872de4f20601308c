/*
 * Text-only area for in-game interrupting screens, spanning x 0.0625 to 0.9375 and y 0.085 to
 * 0.315 of the screen height, with no image.
 */
using UnityEngine;

public class Button_textDisplay_duringInGameInteruptingUI : MyButton {

	
	
	
	public override void Init(){
		
		FetchMainScript(false);
		
		lowLeftPos = new Vector2(0.0625f, 0.085f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2(0.9375f, 0.315f * main_script.yHeight_ofScreen);
		hasButtonImage = false;
		hasTextmesh = true;
		textColor = main_script.ui_screens.gameInteruptButtons_primaryColor;
		fontSize = 200;
		textObjectSize = 0.00375f;
		height_0to1_ofTextAnchor = 1f;
		
		base.Init();
		
	}
	
	
	/// <summary>
	/// Empty, so touching the text area causes no action.
	/// </summary>
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
	
		
		
	}
	
}
