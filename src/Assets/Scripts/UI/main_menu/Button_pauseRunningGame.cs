/*
 * The pause button: an invisible hit area in the top-right corner whose click records that the
 * pause came from this button, flags the touch for this button-check cycle and pauses the game.
 */
using UnityEngine;

public class Button_pauseRunningGame : MyButton
{
	
public Button_pauseRunningGame() : base(){}
	
public override void Init ()
	{
	FetchMainScript(false);
	
	// The x range is 0 to 1 and y is scaled by yHeight_ofScreen, so this is the right 20% of the
	// width and the top 19% of the height.
	lowLeftPos = new Vector2(0.8f, 0.81f*main_script.yHeight_ofScreen);
	topRightPos = new Vector2(1.0f, 1.0f*main_script.yHeight_ofScreen);
	hasButtonImage = false;
	hasTextmesh = false;	
	base.Init();
	}
		
		
public override void PerformOnClickAction(int fingerId_ofReportedTouch)
	{
	main_script.ui_screens.trueMeans_pausedGameFromPauseButton_falseMeans_pauseGameFromScreenshotButton = true;
	// Button_restartLevel checks this flag on lift, so a touch that already paused the game in
	// this cycle cannot also restart it.
	main_script.myButtons.pauseButtonIsTouchedDuringThis_buttonCheckCycle = true;
	main_script.ui_screens.Click_button_PauseRunningGame();
	}
		
		

}
