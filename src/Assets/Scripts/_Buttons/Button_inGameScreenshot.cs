/*
 * Turns a tap in the top-left corner into a single in-game screenshot, followed by a pause.
 */
using UnityEngine;

public class Button_inGameScreenshot : MyButton {
	
	/// <summary>
	/// Static, so all instances share them; once the flag is set, further taps do nothing until
	/// other code clears it.
	/// </summary>
	public static bool fotoHasBeenTriggerd_sinceInGamePhaseStarted = false;
	public static int horizPixels_sinceInGamePhaseStarted;

	public override void Init () {
		FetchMainScript(false);

		lowLeftPos = new Vector2 (0, 0.81f * main_script.yHeight_ofScreen);
		topRightPos = new Vector2 (0.2f, main_script.yHeight_ofScreen);

		hasButtonImage = false;
		hasTextmesh = false;
		
		base.Init();
	}
	
	public override void PerformOnClickAction (int fingerId_ofReportedTouch) {
			
		// Also requires the pixel counter to exceed 17; because & is used, both operands are
		// always evaluated.
		if (! fotoHasBeenTriggerd_sinceInGamePhaseStarted & horizPixels_sinceInGamePhaseStarted > 17) {
			main_script.audioPlayMagazine.Play_cameraSnap();
			fotoHasBeenTriggerd_sinceInGamePhaseStarted = true;
	
			// Set before pausing, so the pause flow sees the screenshot button rather than the
			// pause button as the cause.
			main_script.ui_screens.trueMeans_pausedGameFromPauseButton_falseMeans_pauseGameFromScreenshotButton = false;

			// The photo is taken into memory before it is saved to a file.
			main_script.shareStudio_inGameScreenshot.TakeFoto_toMemory();
			main_script.shareStudio_inGameScreenshot.Save_screenshotAsLocalFile();
			
			main_script.myButtons.pauseButtonIsTouchedDuringThis_buttonCheckCycle = true;
			main_script.ui_screens.Click_button_PauseRunningGame();
		}

	}
}
