/*
 * Turns a swipe that starts and ends on the right side of the screen into a quick restart of the
 * current level. A touch-down on the area sets a shared static flag, and a touch that misses the
 * area clears it. On lift, that flag is checked together with single-touch, mobile-build,
 * endless-mode and tutorial conditions. Only then does the code measure how far the player still
 * is from the finishing line, and it restarts only if that distance is large enough.
 */
using UnityEngine;

public class Button_swipeToQuickRestart : MyButton {

	/// <summary>
	/// Minimum length of the vector from touch-down to lift. A lift at or below this length counts
	/// as a tap and does not restart.
	/// </summary>
	private float requiredSwipeDistance_toTrigger = 0.1f;
	private int horizPixels_beforeFinishLine_fromWhereOnRestartIsBlocked = 2000;
	/// <summary>
	/// Static, so one value is shared by every instance. It is set by a qualifying touch-down here
	/// and cleared by a touch elsewhere or by a restart.
	/// </summary>
	public static bool currentSwipe_startedAndStayedOnSwipeButton = false;
	
	
	public override void Init(){
		
		FetchMainScript(false);
		
		// Spans x from 0.51 to 1 and the lower 80 percent of the screen height.
		lowLeftPos = new Vector2(0.51f, 0f);
		topRightPos = new Vector2(1f, 0.8f * main_script.yHeight_ofScreen);
		hasButtonImage = false;
		hasTextmesh = false;
		
		base.Init();
		
	}
	
	
	public override void PerformOnClickAction(int fingerId_ofReportedTouch){
		
		// A touch-down arms the swipe only when it is a single touch that follows a moment with no
		// touch, so a second finger landing here does not arm it.
		if(main_script.currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch == true){
			currentSwipe_startedAndStayedOnSwipeButton = true;
		}
		
	} 
	
	public override void Perform_screenIsTouchedButDoesntHitThisButton_action(){
	
		currentSwipe_startedAndStayedOnSwipeButton = false;
	
	}
	
	public override void PerformOnSingleTouchLiftAction(Vector2 swipeDistance_fromTouchDown_toLift){
		if(
			swipeDistance_fromTouchDown_toLift.magnitude > requiredSwipeDistance_toTrigger
			&& currentSwipe_startedAndStayedOnSwipeButton == true
			&& main_script.currentTouch_isASingleTouch_andSucceededANoTouch_notAMultiTouch == true
			&& Main_Script_LandeVel.prepareForMobileBuild == true
			&& main_script.endlessFlowModeIsActive == false
			&& Levels.levelTut1_hasBeenPlayed == true
			&& Levels.levelTut2_hasBeenPlayed == true
			&& Levels.levelTut3_hasBeenPlayed == true
		){
		
		
			// Remaining distance is the level length minus the player's x position. That position
			// is the passed pixels, minus the last main flight step, plus the player's offset from
			// the main flight position. Example: length 10000, passed 7000, step 0 and offset 500
			// give 2500, which is above 2000, so the restart runs; with 8500 passed the result is
			// 1000 and nothing happens.
			int x_diffBetween_levelFinishingLineAndCurrentPlayerPos = 
							main_script.stage.levels.Get_currentLevel().horizXPixelsTillFinishingLine 
							-
							(
								main_script.passedHorizPixelsSinceLevelstart
								- main_script.xPixelDifferenceFromOldToNewMainFlightPos_qnd
								+ main_script.currentXPixelsThatPlayerPosDiffersFromMainFlightPos
							);
							
			if(x_diffBetween_levelFinishingLineAndCurrentPlayerPos > horizPixels_beforeFinishLine_fromWhereOnRestartIsBlocked){
				// Disarmed before restarting, so a later lift needs a fresh touch-down on the
				// area.
				currentSwipe_startedAndStayedOnSwipeButton = false;
				main_script.QuickRestartLevel_dueToInGameSwipe_orShowAccordingExplanationScreen();
			}
		
		}	
	
	}
	
}
