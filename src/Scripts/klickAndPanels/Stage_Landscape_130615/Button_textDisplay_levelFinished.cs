/*
 * Shows a two-line "LEVEL" / "FINISHED" heading in the upper-left part of the level-finished
 * screen. It uses two text meshes of the same color, has no image and has no touch action.
 */
using UnityEngine;

public class Button_textDisplay_levelFinished : MyButton {



	public override void Init(){
		
		FetchMainScript(false);
		
		lowLeftPos = new Vector2(0f, 0.7f * main_script.yHeight_ofScreen);
		// The top edge is a fixed 1 unit above the bottom edge rather than being scaled by the
		// screen height.
		topRightPos = new Vector2(0.5f, lowLeftPos.y+1f);
		hasButtonImage = false;
		hasTextmesh = true;
		textColor = main_script.ui_screens.textLevelFinished_color;
		fontSize = 200;
		textObjectSize = 0.005f;
		height_0to1_ofTextAnchor = 0.05f;
		
		
		textContent = "LEVEL";
		has2ndTextmesh = true;
		textColorOf2ndText = main_script.ui_screens.textLevelFinished_color;
		fontSizeOf2ndText = 130;
		text2ndObjectSize = 0.005f;
		// This value lies below the 0 end of the 0-to-1 range, so the second text sits lower than
		// the first, whose anchor is at 0.05.
		height_0to1_of2ndTextAnchor = -0.06f;
		textContentOf2ndText = "FINISHED";
		xPos_0to1_of2ndTextAnchor = 0.505f;
		
		base.Init();
		
	}
	
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch){
	
		
		
	}
	
}
