/*
 * Runs a flying tutorial level in which three zigzag obstacles appear at set distances while the
 * game's fly settings are tuned along the way. SetSpawnFormationToLevelStart resets physics and
 * abilities and computes attempt-based rightward shifts, and it must run first because every
 * obstacle mark, physics ramp and the finish line add those shifts.
 * FupdateSpawnFormationDuringLevel takes the distance travelled and, in a fixed order, forces
 * upward flight after a press, enables flying, moves the touch finger, advances the attempt state
 * and then spawns obstacles. The attempt flags are not reset at level start, so a restart of the
 * same instance gets shorter delays.
 */
using UnityEngine;


public class Level_flyTut_viaZigZag : Level {
	
	/// <summary>
	/// Static, so it outlives this level; it is set to true in either attempt window and is never
	/// set back to false here.
	/// </summary>
	public static bool playerProceededFarEnough_forEndlessFlowModeButtonsToAppear = false;
	
	/// <summary>
	/// Length in horizontal pixels of the forced climb after a press; a press beginning at 900
	/// keeps forcing through 969.
	/// </summary>
	private int horizPixelSpan_markingForcedFlyingUpwardsAfterFingerTouchesButton = 70;
	/// <summary>
	/// Starts at -10000 so that, before any press, the step is never below -10000 + 70 and nothing
	/// is forced.
	/// </summary>
	private int horizPixel_whereTapOfPlayerOnFlybuttonBeganToTouch;
	
	/// <summary>
	/// Attempt state moves from first to second to neither (see UpdateDidacticStates...); the shift
	/// fields below are chosen from it.
	/// </summary>
	private bool isFirstAttempt = true;
	private bool isSecondAttempt;
	private bool flyAbilityHasBeenEnabled;
	
	/// <summary>
	/// First try: shifts of 2100 and 4 give a finish line of 10750 + 2100 + 4 = 12854; second try:
	/// 10750 + 500 + 2 = 11252; later or after levelTut1: 10750.
	/// </summary>
	private int shiftToRightOfFirstObstacleDueToFirstTry_inHorizPixels = 2100;
	private int shiftToRightOfFirstObstacleDueToSecondTry_inHorizPixels = 500;
	private int currentShiftToRightOfFirstObstacle_dueToDidactics;
	
	private int shiftToRightOfSecondObstacleDueToFirstTry_inHorizPixels = 4;
	private int shiftToRightOfSecondObstacleDueToSecondTry_inHorizPixels = 2;
	private int currentShiftToRightOfSecondObstacle_dueToDidactics;
	
	
	public Level_flyTut_viaZigZag() : base(){
		
	}
	
	public override void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack){
		// Unshifted length; SetSpawnFormationToLevelStart replaces it with the shifted length.
		horizXPixelsTillFinishingLine = 10750;
		
		levelContainsShooting = false;
		
		base.Init(given_indexOfLevelpackThisLevelIsIn, given_indexOfLevelInsideLevelpack);
		
		swipeRestartExplanationScreen_isAllowedInThisLevel = false;
		}
	
	
	public override void SetSpawnFormationToLevelStart(){
		
		base.SetSpawnFormationToLevelStart();
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.flyUpwardIngame, main_script.smallerForTut_lowLeftPos_forControlFlyButton, main_script.smallerForTut_topRightPos_forControlFlyButton);
		
		main_script.stage.uiTappingTouchFinger.Set_activeStateOfQuadGameObject(true);
		main_script.stage.uiTappingTouchFinger_buttonMeshBackgroundAssist.Set_activeStateOfMeshGameObject(true);
		
		// A start value of 3 is positive, so the enable test (below -0.49) cannot pass until the
		// bird's vertical difference turns negative.
		main_script.yPixel_analog_diff_during_current_pixeldraw = 3f;
		main_script.maxAllowed_yPixel_analog_diff_during_one_pixeldraw = 0.5f;
		
		// Both forces go back to 1× here because the level later raises them to 8×, then lowers
		// them to 1.4× and 1.15×.
		main_script.stage.currentPhysicsSet.gravityforce = main_script.stage.gravityforce * 1f;
		main_script.stage.currentPhysicsSet.player_upward_force = main_script.stage.player_upward_force * 1f;
		// Cleared so that EnableFlyAbiliy... can run once more after a restart.
		flyAbilityHasBeenEnabled = false;
		
		main_script.playerAbilities.flying = false;
		main_script.playerAbilities.shooting = false;
		
		horizPixel_whereTapOfPlayerOnFlybuttonBeganToTouch = -10000;
		
		// Must come before the finish line below, which adds both shifts.
		Set_currentShiftToRightOfObstacles_dueToDidactics();
		horizXPixelsTillFinishingLine = 10750 + currentShiftToRightOfFirstObstacle_dueToDidactics + currentShiftToRightOfSecondObstacle_dueToDidactics;
		}
	
	
	public override void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart){
		
		// Runs before flying is enabled in the same step, so on the step where flying turns on,
		// forcing starts only on the next call.
		ForceFlyingUpwardForSomeTimeAfterFlybuttonIsTouched(passedHorizPixelsSinceLevelstart);
		EnableFlyAbiliyAfterSomeDistanceToStart(passedHorizPixelsSinceLevelstart);
		
		ShowAndHide_uiTouchfinger(passedHorizPixelsSinceLevelstart);
		UpdateDidacticStates_meaningIfItsFirstOrSecondAttempt(passedHorizPixelsSinceLevelstart);
		
		
		//1st obstacle
		if (passedHorizPixelsSinceLevelstart == 600 + currentShiftToRightOfFirstObstacle_dueToDidactics){
			// The equality test matches one distance only, e.g. 600 + 2100 = 2700 on a first try.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_predefinedSpawnFormations(PredefinedSpawnFormations.FormationType.zigZag_firstObstacleInFlytut, 1);
			}
		RoundenPhysicsABitAfterFirstObstacle(passedHorizPixelsSinceLevelstart);
		
		//2nd obstacle
		if (passedHorizPixelsSinceLevelstart == 4250 + currentShiftToRightOfFirstObstacle_dueToDidactics +currentShiftToRightOfSecondObstacle_dueToDidactics){
			// On a first try this is 4250 + 2100 + 4 = 6354.
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_predefinedSpawnFormations(PredefinedSpawnFormations.FormationType.zigZag_secondObstacleInFlytut, 1);
			}
		RoundenPhysicsABitAfterSecondObstacle(passedHorizPixelsSinceLevelstart);
		
		//3rd obstacle
		if (passedHorizPixelsSinceLevelstart == 7050 + currentShiftToRightOfFirstObstacle_dueToDidactics + currentShiftToRightOfSecondObstacle_dueToDidactics){
			main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_predefinedSpawnFormations(PredefinedSpawnFormations.FormationType.zigZag_thirdObstacleInFlytut, 1);
			}
		}
	
	
	void ForceFlyingUpwardForSomeTimeAfterFlybuttonIsTouched(int passedHorizPixelsSinceLevelstart){
		// Forcing only happens before 2000 + shift; past that the flag is always cleared.
		if (passedHorizPixelsSinceLevelstart < 2000 + currentShiftToRightOfFirstObstacle_dueToDidactics){
			// Rising edge: flying upward now but not on the previous pixel marks where a press
			// began.
			if (main_script.playerBirdFliesUpward & !main_script.playerBirdFliesUpward_previousHorizPixel)
					horizPixel_whereTapOfPlayerOnFlybuttonBeganToTouch = passedHorizPixelsSinceLevelstart;
			
			// Forced only within the 70-pixel span after the press and only once flying is
			// enabled; any other case clears the flag.
			if (passedHorizPixelsSinceLevelstart < horizPixel_whereTapOfPlayerOnFlybuttonBeganToTouch + horizPixelSpan_markingForcedFlyingUpwardsAfterFingerTouchesButton & main_script.playerAbilities.flying)
					main_script.forceFlyUpwards = true;
					else main_script.forceFlyUpwards = false;
			}
			else main_script.forceFlyUpwards = false;
		}
	
	
	void EnableFlyAbiliyAfterSomeDistanceToStart(int passedHorizPixelsSinceLevelstart){
		// The one-shot flag keeps this from running again in the same run; the 8× forces stay in
		// effect until the first obstacle's ramp lowers them.
		if (main_script.yPixel_analog_diff_during_current_pixeldraw < -0.49f & !flyAbilityHasBeenEnabled){
			main_script.playerAbilities.flying = true;
			main_script.stage.currentPhysicsSet.gravityforce = main_script.stage.gravityforce * 8f;
			main_script.stage.currentPhysicsSet.player_upward_force = main_script.stage.player_upward_force * 8f;
			flyAbilityHasBeenEnabled = true;
			}
		}
	
	
	void ShowAndHide_uiTouchfinger(int passedHorizPixelsSinceLevelstart){
	
		// Same distance in every attempt, unlike the shifted obstacles.
		if (passedHorizPixelsSinceLevelstart == 570)
					main_script.stage.Set_uiTouchfingerToRightScreenside();
		
		// A first-time player's first try hides the finger at 2825; any other run hides it
		// earlier, at 2425.
		if (isFirstAttempt == true & !Levels.levelTut1_hasBeenPlayed)
				if (passedHorizPixelsSinceLevelstart == 2825)
						main_script.stage.Set_uiTouchfingerOffscreen();
		
		if ((isFirstAttempt == false || Levels.levelTut1_hasBeenPlayed == true))
				if (passedHorizPixelsSinceLevelstart == 2425)
						main_script.stage.Set_uiTouchfingerOffscreen();
		}
	
	
	void Set_currentShiftToRightOfObstacles_dueToDidactics(){
		
		// The three checks run in order, so the last one wins: having played levelTut1 always
		// gives zero shift.
		if (isFirstAttempt == true & !Levels.levelTut1_hasBeenPlayed){
			currentShiftToRightOfFirstObstacle_dueToDidactics = shiftToRightOfFirstObstacleDueToFirstTry_inHorizPixels;
			currentShiftToRightOfSecondObstacle_dueToDidactics = shiftToRightOfSecondObstacleDueToFirstTry_inHorizPixels;
			}
		
		if (isSecondAttempt == true & !Levels.levelTut1_hasBeenPlayed){
			currentShiftToRightOfFirstObstacle_dueToDidactics = shiftToRightOfFirstObstacleDueToSecondTry_inHorizPixels;
			currentShiftToRightOfSecondObstacle_dueToDidactics = shiftToRightOfSecondObstacleDueToSecondTry_inHorizPixels;
			}
		
		// && binds tighter than ||, so this reads as (neither attempt) || levelTut1 played.
		if (isFirstAttempt == false & isSecondAttempt == false || Levels.levelTut1_hasBeenPlayed == true){
			currentShiftToRightOfFirstObstacle_dueToDidactics = 0;
			currentShiftToRightOfSecondObstacle_dueToDidactics = 0;
			}
		}
	
	
	
	void UpdateDidacticStates_meaningIfItsFirstOrSecondAttempt(int passedHorizPixelsSinceLevelstart){
		
		// The window uses the shift chosen at level start: 3701 to 3749 on a first try (shift
		// 2100) and 2031 to 2079 on a second (shift 500).
		if (isFirstAttempt == true
				& passedHorizPixelsSinceLevelstart > currentShiftToRightOfFirstObstacle_dueToDidactics + 1600
				& passedHorizPixelsSinceLevelstart < currentShiftToRightOfFirstObstacle_dueToDidactics + 1650){
			isFirstAttempt = false;
			// In the same call the second-attempt window is not yet reached, because it begins 70
			// pixels earlier, so one run never skips both states.
			isSecondAttempt = true;
			playerProceededFarEnough_forEndlessFlowModeButtonsToAppear = true;
			}
		
		if (isSecondAttempt == true
				& passedHorizPixelsSinceLevelstart > currentShiftToRightOfFirstObstacle_dueToDidactics + 1530
				& passedHorizPixelsSinceLevelstart < currentShiftToRightOfFirstObstacle_dueToDidactics + 1580){
			isSecondAttempt = false;
			playerProceededFarEnough_forEndlessFlowModeButtonsToAppear = true;			
			}
		}
	
	
	
	void RoundenPhysicsABitAfterFirstObstacle(int passedHorizPixelsSinceLevelstart){
		// Drops the 8× forces from the flying start to 1.4×; e.g. at distance 6100 on a first try.
		if (passedHorizPixelsSinceLevelstart == 4000 + currentShiftToRightOfFirstObstacle_dueToDidactics){
			main_script.stage.currentPhysicsSet.gravityforce = main_script.stage.gravityforce * 1.4f;
			main_script.stage.currentPhysicsSet.player_upward_force = main_script.stage.player_upward_force * 1.4f;
			}
		if (passedHorizPixelsSinceLevelstart > 4000 + currentShiftToRightOfFirstObstacle_dueToDidactics & passedHorizPixelsSinceLevelstart < 4300 + currentShiftToRightOfFirstObstacle_dueToDidactics){
			// Over the 300 pixels after the mark, the cap grows linearly from 0.5 toward 0.7,
			// scaled by the fraction of the span already passed.
			main_script.maxAllowed_yPixel_analog_diff_during_one_pixeldraw = 0.5f + 0.2f * (int_to_float_1multiplier * (passedHorizPixelsSinceLevelstart - (4000 + currentShiftToRightOfFirstObstacle_dueToDidactics)) / 300f);
			}
		}
		
	
	
	void RoundenPhysicsABitAfterSecondObstacle(int passedHorizPixelsSinceLevelstart){
		if (passedHorizPixelsSinceLevelstart == 7100 + currentShiftToRightOfFirstObstacle_dueToDidactics + currentShiftToRightOfSecondObstacle_dueToDidactics){
			// Lowers the forces again, to 1.15×.
			main_script.stage.currentPhysicsSet.gravityforce = main_script.stage.gravityforce * 1.15f;
			main_script.stage.currentPhysicsSet.player_upward_force = main_script.stage.player_upward_force * 1.15f;
			}
		if (passedHorizPixelsSinceLevelstart > 7100 + currentShiftToRightOfFirstObstacle_dueToDidactics + currentShiftToRightOfSecondObstacle_dueToDidactics
				& passedHorizPixelsSinceLevelstart < 7400 + currentShiftToRightOfFirstObstacle_dueToDidactics + currentShiftToRightOfSecondObstacle_dueToDidactics){
			// Starts at 0.7, where the first ramp ended, and rises by up to 0.45 over 300 pixels.
			main_script.maxAllowed_yPixel_analog_diff_during_one_pixeldraw = 0.7f + 0.45f * (int_to_float_1multiplier
					* (passedHorizPixelsSinceLevelstart - (7100 + currentShiftToRightOfFirstObstacle_dueToDidactics + currentShiftToRightOfSecondObstacle_dueToDidactics)) / 300f);
			}
		}
	
	
	public override void UpdateCurrentLevel(){
		// The only per-frame work here is recoloring the touch-finger background.
		Set_uiTouchFingersBackgroundColor();
		}
	
	
	void Set_uiTouchFingersBackgroundColor(){
		// A color changes only when it is exactly the opposite one, so any other color set on this
		// material is left alone.
		if (main_script.stage.materials.uiTouchFingerBackground.color == MyColors.greyTransp_uiTouchFingerBackground & main_script.flyButtonPressed_QND == true)
				main_script.stage.materials.uiTouchFingerBackground.color = MyColors.blueTransp_uiTouchFingerBackgroundIfTouched;
				
		if (main_script.stage.materials.uiTouchFingerBackground.color == MyColors.blueTransp_uiTouchFingerBackgroundIfTouched & main_script.flyButtonPressed_QND == false)
				main_script.stage.materials.uiTouchFingerBackground.color = MyColors.greyTransp_uiTouchFingerBackground;
		}
	}
