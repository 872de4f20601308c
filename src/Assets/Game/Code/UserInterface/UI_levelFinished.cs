using UnityEngine;

public class UI_levelFinished : UIScreen {

	/// <summary>
	/// Phases in the order they can run, which differs from the order of declaration. With a rank
	/// gain: podium slide-in, lift, then a move-down and a coin blink for each pushed opponent,
	/// then the player's move down, then a flag scroll and a hop for each better opponent, then the
	/// fade. Without a rank gain, the lift, move-downs and player's move down are replaced by
	/// either the single jump or the move-up, text and move-down trio.
	/// </summary>
	enum ScreenOpeningAnimationsPhases{scrollInPodiumFromBottom, liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove, ggf_moveOpponentFotosDownstairs, blinkCoinAfterOpponentReachedDownstairs, movePlayerFoto_DownToTargetPos, ggf_moveFlagSignToBetterOpponent, ggf_jumpBetterOpponentsOnTheirPlace, fadeOutText_and_FadeInLeftButtons, jumpPlayerFoto_caseNoNewPersonalHighscore, movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank, newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank, movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank}
	/// <summary>
	/// Current phase; both update loops and FinishScrollInAnimation branch on it. A Start method
	/// can overwrite it again at once when the repeat count of its phase is already used up.
	/// </summary>
	ScreenOpeningAnimationsPhases screenOpeningAnimationsPhases;
	
	/// <summary>
	/// The lengths below are handed to StartScrollInAnimation or StartScrollOutAnimation as scroll
	/// lengths, so a larger value makes that phase last longer.
	/// </summary>
	int lenghtOf_scrollInPodiumFromBottom_phase_inHorizPixels	= 80;
	//^ = 60 x time the level takes for scroll-out, minus 20 due to cam lagging behind airbird
	int lenghtSockedIndependentOfRankGainOf_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove_phase_inHorizPixels = 32;
	//Relative to 1080p; essentitally is the delay socket because otherwise necessarily the player foto would also jump with one gained rank
	int lenghtPerGainedRankOf_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove_phase_inHorizPixels = 4;
	//Relative to 1080p; per gained rank you need one of them
	int lenghtOf_ggf_moveOpponentFotosDownstairs_phase_inHorizPixels		= 20;
	/// <summary>
	/// Blink length counted from the moment the coin starts to grow inside the move-down phase;
	/// Init subtracts the part already played there to get the length of the separate blink phase.
	/// </summary>
	int lenghtOf_ggf_blinkCoinWhenOpponentReachesDownstairs_phaseOverlapping_inHorizPixels = 25;
	//^lenght measured from the moment, when the next time the opponent gets one level closer to the player fotos scrolls downstairs
	int lenghtOf_movePlayerFoto_DownToTargetPos_phase_inHorizPixels	= 30;
	/// <summary>
	/// Base length of each flag scroll;
	/// StartScrollInAnimation_forPhase_ggf_moveFlagSignToBetterOpponent adds 0, 2, 4, 5 or 6 for
	/// the first to fifth cycle.
	/// </summary>
	int lenghtForFirstFlagScrollOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixels = 10;
	/// <summary>
	/// Length of one opponent hop, during which that opponent's coin blinks over the whole phase.
	/// </summary>
	int lenghtOf_ggf_jumpBetterOpponentsOnTheirPlace_phase_inHorizPixels = 16;
	/// <summary>
	/// The same length also drives the podium's move to the center-right position, so the podium
	/// stops moving when the fade ends.
	/// </summary>
	int lenghtOf_fadeOutText_and_FadeInLeftButtons_phase_inHorizPixels = 30;
	
	/// <summary>
	/// Used when go-ahead is clicked by the player.
	/// </summary>
	int lenghtOf_scrollOutAnimation_toLeveloverviewInCaseOfButtonClick_inHorizPixels	= 60;
	/// <summary>
	/// Used when OpenScreen triggers the go-ahead after a return from the detail result, buy levels
	/// or buy birds screen.
	/// </summary>
	int lenghtOf_scrollOutAnimation_toLeveloverviewInCaseOfComingFromDetailResultView_inHorizPixels	= 60;
	/// <summary>
	/// Shared by the detail result, replay, buy levels and buy birds scroll-outs, which only fade
	/// in the foreground blur.
	/// </summary>
	int lenghtOf_scrollOutAnimation_toDetailResultView_inHorizPixels	= 20;
	
	/// <summary>
	/// Lengths for the paths without a rank gain: one jump when there is no new personal best,
	/// otherwise move up, text animation and move down.
	/// </summary>
	int lenghtOf_scrollAnim_jumpPlayerFoto_caseNoNewPersonalHighscore_inHorizPixels = 60;
	int lenghtOf_scrollAnim_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels = 30;
	int lenghtOf_scrollAnim_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels = 120;
	int lenghtOf_scrollAnim_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels = 30;
	
	/// <summary>
	/// Peak extra scale of a blinking coin: its size is unzoomed × (1 + 3.5 × curve value), so
	/// where the jump-fly curve returns 1 the coin is drawn at 4.5 times its normal size.
	/// </summary>
	public static float maxCoinZoom_duringBlink_arbUnit	= 3.5f;
	
	/// <summary>
	/// Points inside a phase's 0..1 progress where a one-time event happens. The go-ahead arrow is
	/// fully faded at 0.2 of the scroll-out, the player's coin is counted at 0.3 of a blink, an
	/// opponent's coin is paid at 0.5 of his hop, and in the personal-best text phase the coin
	/// blinks from 0.7 to 1.0.
	/// </summary>
	float progressOfScrollOutAnimation0to1_whereGoAheadArrowBecameInvisible_andRepeatSymbolStartsGettingVisible = 0.2f, //3x arrow parked offscreen plus 1x parked obscured plus 1x arrow moving offscreen
	progess_0to1_ofBlinkAnimation_whereCoinCounterIncrementsUp = 0.3f,
	progress_0to1_ofOpponentHop_whereHeGetsHisCoinAssigned = 0.5f,
	progress_0to1_ofPersonalBestTextAnim_whereScoreSizeAnimEnds = 0.5f,
	progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextEnds = 0.75f,
	progress_0to1_ofPersonalBestTextAnim_whereCoinBlinkStarts = 0.7f,
	progress_0to1_ofPersonalBestTextAnim_whereCoinBlinkEnds = 1f;

	/// <summary>
	/// Progress of the move-down phase at which the coin starts to grow. Init, the move-down update
	/// and the blink update all use it, so the blink curve carries on from one phase into the next
	/// without a jump.
	/// </summary>
	float progress_0to1_ofMoveOpponentDownPhase_whereCoinBlinkSetsIn;
	/// <summary>
	/// Passed with the end points above to the text-animation preparation to time the score size
	/// animation and the personal-best text.
	/// </summary>
	float progress_0to1_ofPersonalBestTextAnim_whereScoreSizeAnimStarts;
	float progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextStarts;
	/// <summary>
	/// Screen target of the zoomed flag symbol, computed once when the podium starts sliding in.
	/// </summary>
	Vector2 finalPosOfZoomedFlagSymbol;
	
	/// <summary>
	/// Three scroll controllers created in Init, each set up for one podium movement: slide in from
	/// below, move to the center-right position during the fade, and move to the double-podium
	/// position on go-ahead.
	/// </summary>
	MyUI_scrollOnOrOffscreen_movementController scrollMovementController_thatSlidesPodiumInFromBottom;
	MyUI_scrollOnOrOffscreen_movementController scrollMovementController_thatSlidesPodiumFromLowerFotoHopPos_toCenterRightPos;
	MyUI_scrollOnOrOffscreen_movementController scrollMovementController_thatSlidesPodiumFromLevelFinishViewPos_to_DoublePodiumPos;
	
	/// <summary>
	/// Played level index plus one; after the last level it equals numberOfAllLevels, which is why
	/// it is tested against that count before use.
	/// </summary>
	int  indexOfNextLevel;
	
	/// <summary>
	/// Number of opponents pushed down one place: previous rank minus current rank, set when the
	/// lift phase ends.
	/// </summary>
	int numberOfTimes_howOften_moveOpponentDownCycleRuns;
	
	/// <summary>
	/// Finished move-down cycles; raised when each blink phase ends and compared with the total
	/// when the next move-down would start.
	/// </summary>
	int numberOfTimes_howOften_moveOpponentDownCycle_alreadyRan;
	
	//Strictly speaking, the 0 would have to signify the leader, likewise 1 the second position, etc. Instead, I chose for all position persitently 0 to be 0, the rank counting up with increasing levels.
	int previousPodiumRankOfMainPlayer_0meansLeader; //e.g. 3rd rank equals to 2,since 2 is index of the third item in a list
	int currentPodiumRankOfMainPlayer_0meansLeader; //e.g. was improved to 1st rank, now equals to 0,etc.
	
	/// <summary>
	/// Number of better opponents that get the flag and a hop; always set to the current rank
	/// index, so a leader (0) gets no cycle and goes straight to the fade.
	/// </summary>
	int numberOfTimes_howOften_flagMoveAndOpponentHopCycleRuns;
	
	/// <summary>
	/// Index of the current flag and hop cycle; the opponent handled sits at rank currentPodiumRank
	/// - 1 - this value, so cycles walk from just above the player up to the leader.
	/// </summary>
	int numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan;
	
	/// <summary>
	/// Set by a FinishScrollInAnimation branch that has already started the next phase, so a later
	/// branch in the same call, which tests the new phase value, does not end that phase at once.
	/// </summary>
	bool oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall;
	
	/// <summary>
	/// Static count of flights finished from the running game; the rating prompt needs it to be at
	/// least 2.
	/// </summary>
	public static int numberOfFinishedFlights_sinceAppGainedFocus;
	
	/// <summary>
	/// Length of the current flag scroll, recomputed at the start of every cycle.
	/// </summary>
	int 	lenghtOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixels;
	/// <summary>
	/// Length of the separate coin blink phase, derived once in Init.
	/// </summary>
	int 	lenghtOf_ggf_blinkCoinAfterOpponentReachedDownstairs_phase_inHorizPixels;
	
	
	/// <summary>
	/// Set when the fade phase ends; both loops then stop running the fade update, and the screen
	/// stays in the fade phase until a button is clicked.
	/// </summary>
	bool allScrollInPhasesAreFinished;
	
	//All animations always consist of:
	// 1) a prescroll preparation
	// 2) a scroll lenghth
	// 3) a finalonscrollprocess preparation (sometimes not needed)
	
	//Called, after Awake already passed, but prior to the OpenScreen - function of the following UIScreen (results credits etc) - screen opened:
	void Refill_podiumButtonTextsAndSymbols () {
		//Refill text and symbol of the podium button for 1st level:
		if (main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex==0) {
			// Updates podium buttons after a finished flight. The tutorial levels up to the played
			// one are marked played and the flags are mirrored into gd, then every podium button
			// is refilled; playing level 0 marks tutorial 1.
			Levels.levelTut1_hasBeenPlayed = true;
			main_script.gd.tut1 = Levels.levelTut1_hasBeenPlayed;
			main_script.stage.levels.Fill_PodiumButtonsTextsAndSymbols_forAllLevels_accordingToTutPlayingProgress();
		}
		//Refill text and symbol of the podium button for 2nd level:
		if (main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex==1) {
			// Playing level 1 marks tutorials 1 and 2, so a player who reaches it without the
			// earlier flag still ends with both set.
			Levels.levelTut1_hasBeenPlayed = true;
			main_script.gd.tut1 = Levels.levelTut1_hasBeenPlayed;
			Levels.levelTut2_hasBeenPlayed = true;
			main_script.gd.tut2 = Levels.levelTut2_hasBeenPlayed;
			main_script.stage.levels.Fill_PodiumButtonsTextsAndSymbols_forAllLevels_accordingToTutPlayingProgress();
		}
		//Refill text and symbol of the podium button for 3rd level:
		if (!Levels.levelTut3_hasBeenPlayed)
			main_script.ui_screens.smallLeftButtonsAreDisplayed = false;
		// The tutorial-3 check just above runs before this block sets tutorial 3, so the first
		// time level 2 is finished the small left buttons stay hidden on this screen; OpenScreen
		// set them to shown just before this call.
		if (main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex==2) {
			// Only the first time level 2 is finished does the free test flight phase switch to
			// readyToTestflight.
			if (!Levels.levelTut3_hasBeenPlayed)	{
				Levels.levelTut3_hasBeenPlayed = true;
				main_script.gd.tut3 = Levels.levelTut3_hasBeenPlayed;
				main_script.stage.levels.Set_new_freeTestFlightPhase(Levels.FreeTestFlightPhase.readyToTestflight);
			}
			Levels.levelTut1_hasBeenPlayed = true;
			main_script.gd.tut1 = Levels.levelTut1_hasBeenPlayed;
			Levels.levelTut2_hasBeenPlayed = true;
			main_script.gd.tut2 = Levels.levelTut2_hasBeenPlayed;
			Levels.levelTut3_hasBeenPlayed = true;
			main_script.gd.tut3 = Levels.levelTut3_hasBeenPlayed;
			main_script.stage.levels.Fill_PodiumButtonsTextsAndSymbols_forAllLevels_accordingToTutPlayingProgress();
		}
		//All other levels switch the podium button symbol to replay symbol:
		if (main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].isUnlocked) {
			// Reached only when the played level's levelpack is unlocked. The replay text, symbol,
			// text offset and font size change together because the replay symbol has its own
			// offset and font size.
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).text_currentTextForPodiumButton = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).text_replayLevel_forLeveloverviewPodiumButton;
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.replaySymbol);	//for details see comment at class Level
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).current_podiumCenter_to_buttonTextMesh_vector3 = main_script.stage.levels.podiumCenter_to_buttonTextMesh_ifreplayButtonSymbol_forIngameInteruptingUIIsDisplayed;
			//^ see also comment in Levels -class
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).podiumButtonText_fontSize = main_script.stage.levels.podiumButtonText_fontSizeForVisibleReplayButton;
			main_script.stage.levels.levelpackIndependentIndex_ofLevelThatHad_replayPodiumSymbol_mostRecently = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;
		}
		//Refill podium button of next level with text and symbol:
		indexOfNextLevel = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex + 1;
		// Example: after level 7 the next index is 8; after the last level it equals
		// numberOfAllLevels and this block is skipped. The bounds test comes first, so && stops
		// before a lookup past the last level.
		if (indexOfNextLevel < main_script.stage.leveloverviewPodiums.numberOfAllLevels && main_script.stage.levels.levelpackArray[main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexOfNextLevel).indexOfLevelpackThisLevelIsIn].isUnlocked) {
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexOfNextLevel).text_currentTextForPodiumButton = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexOfNextLevel).text_playNextLevel_forLeveloverviewPodiumButton;
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexOfNextLevel).Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.playSymbol);
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexOfNextLevel).current_podiumCenter_to_buttonTextMesh_vector3 = main_script.stage.levels.podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed;
			main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(indexOfNextLevel).podiumButtonText_fontSize = main_script.stage.levels.podiumButtonText_fontSizeForVisiblePlayNextText;
			main_script.stage.levels.levelpackIndependentIndex_ofLevelThatHad_playNextPodiumSymbol_mostRecently = indexOfNextLevel;
		}
	}
	
	/// <summary>
	/// Previous minus current rank index; e.g. moving from rank 4 to rank 1 gives 3.
	/// </summary>
	int numberOfGainedRanksThroughThisFlight;
	/// <summary>
	/// Extra length added to the flag scroll of the current cycle, chosen by cycle index.
	/// </summary>
	int current_additionalLenghtForEachRankOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixelsPerRank;
	
	/// <summary>
	/// Guards the one-time call that moves the copied overlay photo attachments off screen; set
	/// when the player's photo reaches its target or on the first fade update.
	/// </summary>
	bool copiedMainPlayersOverlayFotoAttachments_haveAlreadyBeenSetOffscreen;
	
	/// <summary>
	/// Read after the ranking is recalculated at the end of the podium slide-in; selects the lift
	/// path in Start_oneLiftPlayerFotoAnim_dependingOnFlightResult.
	/// </summary>
	bool thisFlightDidImproveThePlayersRank;
	
	/// <summary>
	/// Progress of the coin blink inside the personal-best text phase, mapped to 0..1 over that
	/// phase's 0.7 to 1.0 window; reset to 0 when the phase ends.
	/// </summary>
	float progress_0to1_ofBlingRayAnim_atNewPersonalBestTextArrival;
	/// <summary>
	/// Guards the single coin for a new personal best without rank gain, whether the update or the
	/// phase end pays it.
	/// </summary>
	bool coinFor_noNewRankButNewPersonalBest_hasAlreadyBeenAssigned;
	
	/// <summary>
	/// Both are set only in GgfSaveThisLevels_flightRecordAsHighscore_butOnlyIntoMemory and at most
	/// one is true; either of them lets push notes, leaderboard reports and the rating prompt run.
	/// </summary>
	bool newPersonalBest;
	bool isFirstFlightRecordForThisLevel;
	
	/// <summary>
	/// Normal scale of the coin that is blinking now, read before the blink so the coin can be set
	/// back to it when the phase ends.
	/// </summary>
	float unzoomedSize_ofCurrentlyZoomedCoin;
	
	public override void Init()
	{
		// Creates the three scroll controllers on scriptHolder, each set up for one podium
		// movement, then derives the blink phase length.
		base.Init();
		
		scrollMovementController_thatSlidesPodiumInFromBottom = scriptHolder.AddComponent<MyUI_scrollOnOrOffscreen_movementController>();
		scrollMovementController_thatSlidesPodiumInFromBottom.Init(MyUI_scrollOnOrOffscreen_movementController.ScrollableObjects.LeveloverviewPodiums_vertSlideFromBottomToFotoHoppingPos);
		scrollMovementController_thatSlidesPodiumFromLowerFotoHopPos_toCenterRightPos = scriptHolder.AddComponent<MyUI_scrollOnOrOffscreen_movementController>();
		scrollMovementController_thatSlidesPodiumFromLowerFotoHopPos_toCenterRightPos.Init(MyUI_scrollOnOrOffscreen_movementController.ScrollableObjects.LeveloverviewPodiums_fromLowerFotoHopPos_toCenterRightPos);
		scrollMovementController_thatSlidesPodiumFromLevelFinishViewPos_to_DoublePodiumPos = scriptHolder.AddComponent<MyUI_scrollOnOrOffscreen_movementController>();
		scrollMovementController_thatSlidesPodiumFromLevelFinishViewPos_to_DoublePodiumPos.Init(MyUI_scrollOnOrOffscreen_movementController.ScrollableObjects.LevelfinishPodiums_to_DoublePodiumPos);
		
		// The blink's 25 pixels are counted from when it sets in; the part already played inside
		// the 20-pixel move-down is subtracted. Example: if it set in at 0.6 of the move-down, 0.4
		// × 20 = 8 pixels are gone, leaving 17 for the blink phase.
		lenghtOf_ggf_blinkCoinAfterOpponentReachedDownstairs_phase_inHorizPixels = lenghtOf_ggf_blinkCoinWhenOpponentReachesDownstairs_phaseOverlapping_inHorizPixels - Mathf.RoundToInt((1f - progress_0to1_ofMoveOpponentDownPhase_whereCoinBlinkSetsIn) * lenghtOf_ggf_moveOpponentFotosDownstairs_phase_inHorizPixels);
	}
	
	/// <summary>
	/// Sets most phase lengths to 3 so the opening sequence plays almost at once; the flag base
	/// length and the scroll-out lengths keep their values.
	/// </summary>
	void ShortenScrollTimes_forDebug () {
		lenghtOf_scrollInPodiumFromBottom_phase_inHorizPixels	= 3;
		lenghtSockedIndependentOfRankGainOf_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove_phase_inHorizPixels =	3;
		lenghtPerGainedRankOf_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove_phase_inHorizPixels	= 3;
		lenghtOf_ggf_moveOpponentFotosDownstairs_phase_inHorizPixels		= 3;
		lenghtOf_ggf_blinkCoinWhenOpponentReachesDownstairs_phaseOverlapping_inHorizPixels = 3;
		lenghtOf_movePlayerFoto_DownToTargetPos_phase_inHorizPixels	= 3;
		lenghtOf_ggf_jumpBetterOpponentsOnTheirPlace_phase_inHorizPixels = 3;
		lenghtOf_fadeOutText_and_FadeInLeftButtons_phase_inHorizPixels = 3;
		lenghtOf_scrollAnim_jumpPlayerFoto_caseNoNewPersonalHighscore_inHorizPixels = 3;
		lenghtOf_scrollAnim_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels = 3;
		lenghtOf_scrollAnim_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels = 3;
		lenghtOf_scrollAnim_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels = 3;
	}
	
	/// <summary>
	/// Makes the overview's topside buttons appear only once per go-ahead scroll; OpenScreen resets
	/// it.
	/// </summary>
	bool levelOverviewsTopsideUIButtons_fadeInAnimHasAlreadyStarted;

	//Called, after Awake already passed, but prior to the OpenScreen - function of the preceding UIScreen (ingameinteruptingScreen) - screen closed:
	public override void OpenScreen ()
	{
		// What runs depends on the screen shown before: after the running game the flight is
		// booked, podium buttons are refilled, a better record is stored in memory and the podium
		// slide-in starts; after the detail result, buy levels or buy birds screen the opening
		// phases are skipped and the go-ahead scroll to the level overview starts at once.
		Level_flyTut_viaZigZag.playerProceededFarEnough_forEndlessFlowModeButtonsToAppear = true;
		levelOverviewsTopsideUIButtons_fadeInAnimHasAlreadyStarted = false;
		// A finished flight ends any run of game overs in this level.
		UI_gameOver.numberOfGameovers_inRow_inSameLevel = 0;
		
		main_script.ui_camera.SetActive(true);
		// Only a flight that has just ended goes through the opening animation sequence.
		if (main_script.ui_screens.previousUIScreenIndex==(int)UIScreens.Type.noneIsActive_meaningGameRuns) {
			
			// gd.offl is a short, so the int result of the addition is cast back.
			main_script.gd.offl = (short)(main_script.gd.offl+1);
			numberOfFinishedFlights_sinceAppGainedFocus++;
			
			//Every first finished levelpack flight earns a free testFlight:
			if (!main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].isUnlocked) {
				// A flight in a levelpack that is not unlocked starts the free test flight
				// question-mark phase and makes the replay button lead to the level overview
				// instead.
				main_script.stage.levels.Set_new_freeTestFlightPhase(Levels.FreeTestFlightPhase.questionMark);
				main_script.stage.levels.repeatLevelButton_doesntRepeatLevel_butGoesToLeveloverview_caseFreeTestFlights = true;
			}
				
			// Reset here so that only the record check below sets them for this flight.
			newPersonalBest = false;
			isFirstFlightRecordForThisLevel = false;
			// Cleared so that the update loops and FinishScrollInAnimation run the opening phases
			// for this flight.
			autoAnimWhenComingFromDetailResultView_isRunning = false;
			
			main_script.stage.levels.DisableAllSpawnFormations();
			
			main_script.ui_screens.smallLeftButtonsAreDisplayed = true;
			
			// Button texts and symbols are updated before the five central podiums are fetched and
			// their attachments set below.
			Refill_podiumButtonTextsAndSymbols ();
			
			main_script.FetchThe5CentralPodiumsInLeveloverview();
			
			main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums();
			
			// Decides newPersonalBest or isFirstFlightRecordForThisLevel, which the later reports,
			// push notes and rating prompt read.
			GgfSaveThisLevels_flightRecordAsHighscore_butOnlyIntoMemory();
			
			// Set Podium index that is blinking. Needs to be done here because OnOpen is called before Update the "processGameMechanics" bool again true
			main_script.ui_screens.podiumIndex_thatHasCurrentlyNoButtonBlinkerBecauseItWasJustFinished_minus2meansNone = main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex;
			
			//Fetch highscore name-text meshs
			main_script.podiumAttachments.Fetch_playerNamesHighscoreText_fromPlayers_forCurrentLevel();
			
			allScrollInPhasesAreFinished = false;

			// The sequence always starts with the podium slide-in; its Start call follows below,
			// and later phases are chained from FinishScrollInAnimation.
			screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.scrollInPodiumFromBottom;
			
			main_script.processGameMechanics = true;

			main_script.playerAbilities.flying = false;

			main_script.maxAllowed_yPixel_analog_diff_during_one_pixeldraw = 1000f; //De-Inertia the detail result screen
			
			// Cleared per flight so the copied overlay attachments are moved off screen once in
			// this sequence.
			copiedMainPlayersOverlayFotoAttachments_haveAlreadyBeenSetOffscreen = false;

			//Play animation to the end
			StartScrollInAnimation_forPhase_scrollInPodiumFromBottom ();

			//Set the level-related views buttons interactibility and visibility:
			main_script.myButtons.SetButtonActive(true,MyButtons.Buttons.textDisplay_levelFinished);

			// The overview's bird, ads and games buttons with their touch assists are hidden while
			// this screen opens.
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton);
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton_touchAreaAssist);
			
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds);
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.disableAds_touchAreaAssist);
			
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview);
			main_script.myButtons.SetButtonActive(false, MyButtons.Buttons.toGpg_fromLevelOverview_touchAreaAssist);
		}
		//Show stage before effects disappear again (reaches cam2 only)
		if (main_script.ui_screens.previousUIScreenIndex==(int)UIScreens.Type.resultDetailsAtLevelend || main_script.ui_screens.previousUIScreenIndex==(int)UIScreens.Type.buyLevels || main_script.ui_screens.previousUIScreenIndex==(int)UIScreens.Type.buyBirds) {
			// Returning from the detail result, buy levels or buy birds screen:
			// autoAnimWhenComingFromDetailResultView_isRunning makes the Update loop skip the
			// phase work and FinishScrollInAnimation do nothing, and the simulated go-ahead click
			// scrolls straight to the level overview.
			main_script.stage.scoreCourseMeshs.Set_offscreen();
			main_script.ui_camera2_detailResultScreen.SetActive(true);
			autoAnimWhenComingFromDetailResultView_isRunning = true;
			Click_button_goAheadFromLevelFinishedScreen();
		}
	}

	float speedUpFactor_forLetBlurForegroundSkyDisappear_whenComingFromDetailResultView = 1.5f; //The detail-result-anim is tailored for is own animation time. The Level-finished-screen GoAhead-Animation is by the stage-Camera way slower
	
	/// <summary>
	/// Fixed-step loop: advances the open or close animation, calls the fixed-step hook of the
	/// current phase, then calls CheckIfOpenOrCloseUIScreenAnimationFinishes. The fade hook is
	/// skipped once allScrollInPhasesAreFinished is set.
	/// </summary>
	public override void ActiveUIScreens_Fupdate () {
		Ggf_incrementOpenOrCloseUIScreenAnimation();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.scrollInPodiumFromBottom)
			FupdateIncrementAnimation_forPhase_scrollInPodiumFromBottom();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove)
			FupdateIncrementAnimation_forPhase_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_moveOpponentFotosDownstairs)
			FupdateIncrementAnimation_forPhase_ggf_moveOpponentFotosDownstairs();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.blinkCoinAfterOpponentReachedDownstairs)
			FupdateIncrementAnimation_forPhase_blinkCoinAfterOpponentReachedDownstairs();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFoto_DownToTargetPos)
			FupdateIncrementAnimation_forPhase_movePlayerFoto_DownToTargetPos();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_moveFlagSignToBetterOpponent)
			FupdateIncrementAnimation_forPhase_ggf_moveFlagSignToBetterOpponent();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_jumpBetterOpponentsOnTheirPlace)
			FupdateIncrementAnimation_forPhase_ggf_jumpBetterOpponentsOnTheirPlace();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.fadeOutText_and_FadeInLeftButtons && !allScrollInPhasesAreFinished)
			FupdateIncrementAnimation_forPhase_fadeOutText_and_FadeInLeftButtons();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.jumpPlayerFoto_caseNoNewPersonalHighscore)
			FupdateIncrementAnimation_forPhase_jumpPlayerFoto_caseNoNewPersonalHighscore();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank)
			FupdateIncrementAnimation_forPhase_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank)
			FupdateIncrementAnimation_forPhase_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank();
		
		if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank)
			FupdateIncrementAnimation_forPhase_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank();

		CheckIfOpenOrCloseUIScreenAnimationFinishes(true);
	}
	
	public override void ActiveUIScreens_Update () { //Has to be looped seperately outside of ActiveUIScreens_Fupdate, so that both can run too much rather than too rare with Time the constraint and not the Frame. This is edpecially important for Fupdate:
		// Always true, so the scroll-out test below comes down to an animation running that is not
		// a scroll-in.
		bool thisLevelFinishedScreenIsShowing = true;
		// While the automatic go-ahead after a return from another screen runs, no opening phase
		// is updated; only the scroll-out below moves.
		if (autoAnimWhenComingFromDetailResultView_isRunning) {
		} else {
			// Each phase has one Update method; only the one matching the current phase runs each
			// frame.
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.scrollInPodiumFromBottom)
				UpdateIncrementAnimation_forPhase_scrollInPodiumFromBottom();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove)
				UpdateIncrementAnimation_forPhase_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_moveOpponentFotosDownstairs)
				UpdateIncrementAnimation_forPhase_ggf_moveOpponentFotosDownstairs();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.blinkCoinAfterOpponentReachedDownstairs)
				UpdateIncrementAnimation_forPhase_blinkCoinAfterOpponentReachedDownstairs();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFoto_DownToTargetPos)
				UpdateIncrementAnimation_forPhase_movePlayerFoto_DownToTargetPos();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_moveFlagSignToBetterOpponent)
				UpdateIncrementAnimation_forPhase_ggf_moveFlagSignToBetterOpponent();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_jumpBetterOpponentsOnTheirPlace)
				UpdateIncrementAnimation_forPhase_ggf_jumpBetterOpponentsOnTheirPlace();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.fadeOutText_and_FadeInLeftButtons && !allScrollInPhasesAreFinished)
				UpdateIncrementAnimation_forPhase_fadeOutText_and_FadeInLeftButtons();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.jumpPlayerFoto_caseNoNewPersonalHighscore)
				UpdateIncrementAnimation_forPhase_jumpPlayerFoto_caseNoNewPersonalHighscore();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank)
				UpdateIncrementAnimation_forPhase_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank)
				UpdateIncrementAnimation_forPhase_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank();
			
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank)
				UpdateIncrementAnimation_forPhase_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank();
		}
		
		//The in animation is run in all cases, the out animation only in the ones now about to be mentioned:
		if (openOrCloseUIScreenAnimation_isRunning == thisLevelFinishedScreenIsShowing && !trueMeansScrollIn_falseMeansScrollOut) {
			// Draws the scroll-out frame for whichever button was clicked.
			UpdateScrollOut_animation();
		}
	}
	
	/// <summary>
	/// True while the go-ahead scroll was started by OpenScreen after a return from another screen
	/// instead of by a click; cleared for each finished flight.
	/// </summary>
	bool autoAnimWhenComingFromDetailResultView_isRunning;
	
	/// <summary>
	/// Guards that make the coin for the player (one per pushed opponent) and the coin for each
	/// hopping opponent be reported once, either by the update past its threshold or else by the
	/// phase end.
	/// </summary>
	bool coinForThisBlinkCycleForPushingOneOpponentOneRankDown_hasBeenReported;
	bool coin_forThisOpponentHopCycle_hasAlreadyAssignedToOpponent;

	/// <summary>
	/// Go-ahead arrow color taken from the player's rank; its alpha is driven to 0 during the
	/// go-ahead scroll-out.
	/// </summary>
	Color currentGoAheadArrow_color;
	/// <summary>
	/// Bird symbol tint of the current levelpack; alpha is set to 0 on go-ahead, follows progress
	/// during the scroll-out and is set back to 1 at its end.
	/// </summary>
	Color currentFadeColorForColoredBirdSymbol_duringFadeAtGoAheadToLevelOverview;
	
	public override void FinishScrollInAnimation (bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		// Ends the phase that just finished and starts the next one. The branches are ordered
		// against the run order of the phases, so a branch that switches to a later phase is not
		// matched again by the branches further down in the same call; where it could be,
		// oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall blocks it. Example: ending a hop
		// sets the flag-scroll phase, and without the guard the flag-scroll branch below would end
		// that new scroll at once.
		if (!autoAnimWhenComingFromDetailResultView_isRunning) {
			oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall = false;
			
			base.FinishScrollInAnimation(false);
			
			// End of the move down after the personal-best text: the flag and hop cycles start,
			// one per opponent ranked above the player, or the fade if the player leads.
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank) {
				main_script.podiumAttachments.FinishFotoScroll_forCaseNoNewRankButNewPersonalHighscore_moveDown();
				oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall = true;
				
				//Same as in below code blocks:
				numberOfTimes_howOften_flagMoveAndOpponentHopCycleRuns = currentPodiumRankOfMainPlayer_0meansLeader;
				numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan = 0;
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.ggf_moveFlagSignToBetterOpponent;
				
				StartScrollInAnimation_forPhase_ggf_moveFlagSignToBetterOpponent();
			}
			// End of the personal-best text: the coin is paid here if no frame passed 0.85 of the
			// phase (bling progress 0.5 of the 0.7 to 1.0 window), the coin returns to normal
			// size, the bling progress is reset and the move down starts.
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank) {
				//The excplicit giving of coins is workaround for the very rare case in which the blink animation did not yet increment the actual player coins
				if(!coinFor_noNewRankButNewPersonalBest_hasAlreadyBeenAssigned){
					main_script.players.player_array[0].ReportEarnedCoins_forCurrentLevel(1);
					coinFor_noNewRankButNewPersonalBest_hasAlreadyBeenAssigned = true;
				}
				
				main_script.podiumAttachments.Set_sizeOf_currentlyScrolledMainPlayersNonOverlayCoin_AtCentralPodium(unzoomedSize_ofCurrentlyZoomedCoin,unzoomedSize_ofCurrentlyZoomedCoin);
				
				progress_0to1_ofBlingRayAnim_atNewPersonalBestTextArrival = 0f;
				
				main_script.podiumAttachments.FinishFotoScroll_forCaseNoNewRankButNewPersonalHighscore_textAnim();
				
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank;
				StartScrollInAnimation_forPhase_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank();
			}
			
			// End of the move up: the personal-best text animation follows.
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank) {
				main_script.podiumAttachments.FinishFotoScroll_forCaseNoNewRankButNewPersonalHighscore_moveUp();
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank;
				StartScrollInAnimation_forPhase_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank();
			}
			
			// End of the single jump (no new personal best): the flag cycles follow directly, or
			// the fade when the player leads.
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.jumpPlayerFoto_caseNoNewPersonalHighscore) {
				oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall = true;
				main_script.podiumAttachments.FinishFotoScroll_caseNoNewPersonalHighscore();
				
				//Same as in below code block:
				numberOfTimes_howOften_flagMoveAndOpponentHopCycleRuns = currentPodiumRankOfMainPlayer_0meansLeader;
				numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan = 0;
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.ggf_moveFlagSignToBetterOpponent;
				
				StartScrollInAnimation_forPhase_ggf_moveFlagSignToBetterOpponent();
			}
			
			// Last phase ended: the screen becomes clickable and the flight's results are stored.
			// The guard keeps this block from running in the call where a branch above has just
			// started the fade, so the fade still plays.
			if (screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.fadeOutText_and_FadeInLeftButtons && !oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall) {
				
				// Podiums and attachments are placed at the overview center position before the
				// go-ahead arrow replaces the central podium's button.
				main_script.camera_forFillingCinemaBars.SetActive(true);
				
				main_script.stage.leveloverviewPodiums.Set_podiumPositions(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
				main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview();
				
				main_script.podiumAttachments.Replace_buttonSymbolAndText_ofCentralPodium_withGoAheadArrow ();
				
				main_script.ui_screens.SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen (1f,true);//This only needs to pe executed at very end; are allScrollInPhasesAreFinished - bool is set, the code is not entered again

				main_script.myButtons.SetButtonActive(false,MyButtons.Buttons.textDisplay_levelFinished);
				
				Set_interactibilityOfLeftButtons(true);
				Set_interactibilityOfRightButtons(true);
				
				// Stops both loops from running the fade update again.
				allScrollInPhasesAreFinished = true;
				
				//From now on the rank color will be displayed without any transparency:
				main_script.podiumAttachments.Set_overlayOf_fotoAttachedNameAndScoreTextMaterials (false);
				
				// Saving order: the player's record file, then coin and flag counts into gd, then
				// opponents' coins and records, and last gd itself after the overview position is
				// copied into gd.pol.
				Save_mainPlayersNewFlightRecord_intoLocalFileAndGgfOnline();
				
				main_script.fileSaverAndLoader_forGameData.Convert_currentSpendableCoinCount_andWriteItTo_gd();
				main_script.fileSaverAndLoader_forGameData.Convert_currentSpendableFlagCount_andWriteItTo_gd();
				
				// Push notes go out only when this flight set a record; the coin push notes are
				// scheduled regardless.
				Ggf_shedulePushNotes_toPlayersWhoseRecordsHaveJustBeenOvertaken();
				main_script.players.Ggf_ShedulePushNotes_toPlayersJustEarnedACoin();
				
				main_script.players.Add_coinToSend_forAllOpponentPlayersThatHaveABetterRecordInCurrentLevel();
				main_script.players.Save_flightRecords_forAIandHumanOppoents_onHigherRanksThanMainPlayerInCurrentLevel_dueToKeepCoinCountConsistent();
				
				//Save the last selected level also for the next app-launch. 
				main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen = main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;
				main_script.gd.pol = main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen;
				main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
				
				// Platform reports and the rating prompt come last, after everything has been
				// saved.
				Ggf_reportToPlatformProvidedAchievementsAndLeaderboards();
				
				Ggf_openPromt_toRequestStoreRating();
			}
			
			// End of a hop: pays the opponent's coin if no frame passed progress 0.5, restores the
			// coin size, ends the hop and starts the next flag cycle or the fade. Example: current
			// rank 3, second cycle (already ran 1): the opponent at rank index 3 - 1 - 1 = 1 gets
			// the coin, with his player index taken from
			// previousPlayerRanking_IndexArray_0meansLeader.
			if(screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_jumpBetterOpponentsOnTheirPlace) {
				if(!coin_forThisOpponentHopCycle_hasAlreadyAssignedToOpponent) {
					//The excplicit giving of coins is workaround for the very rare case in which the blink animation did not yet increment the actual player coins
					main_script.players.player_array[main_script.stage.levels.Get_currentLevel().previousPlayerRanking_IndexArray_0meansLeader[ currentPodiumRankOfMainPlayer_0meansLeader-1   - numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan ]].ReportEarnedCoins_forCurrentLevel(1);coin_forThisOpponentHopCycle_hasAlreadyAssignedToOpponent = true;
				}
				
				main_script.podiumAttachments.Set_sizeOf_OneCoinSymbolAtCentralPodium(currentPodiumRankOfMainPlayer_0meansLeader-1 - numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan,unzoomedSize_ofCurrentlyZoomedCoin,unzoomedSize_ofCurrentlyZoomedCoin);
				
				
				main_script.podiumAttachments.FinishFotoHop();
				
				// Counted before the next Start call, which compares it with the total to choose
				// between another flag scroll and the fade.
				numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan = numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan + 1;
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.ggf_moveFlagSignToBetterOpponent;

				oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall = true;
				StartScrollInAnimation_forPhase_ggf_moveFlagSignToBetterOpponent();
			}
			
			// End of a flag scroll: the better opponent hops next; skipped when a branch above has
			// already started a new flag scroll in this call.
			if(screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_moveFlagSignToBetterOpponent && !oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall) {
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.ggf_jumpBetterOpponentsOnTheirPlace;
				main_script.podiumAttachments.FinishFlagSymbolScroll();
				
				StartScrollInAnimation_forPhase_ggf_jumpBetterOpponentsOnTheirPlace();
			}
			
			// The player's photo has reached its target rank: the rank column is rebuilt for the
			// new rank, texts switch to the pre-flag colors, coin and flag symbols are rescaled,
			// and the flag cycles begin, one per better opponent.
			if(screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.movePlayerFoto_DownToTargetPos) {
				screenOpeningAnimationsPhases =  ScreenOpeningAnimationsPhases.ggf_moveFlagSignToBetterOpponent;
				
				main_script.podiumAttachments.FinishFotoScroll();
				main_script.podiumAttachments.Get_currentCentral_RankColumnMesh().Reset_vtexPositions(currentPodiumRankOfMainPlayer_0meansLeader, 1f, true);
				
				numberOfTimes_howOften_flagMoveAndOpponentHopCycleRuns = currentPodiumRankOfMainPlayer_0meansLeader;
				numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan = 0;
				
				//Set all texts of the opponent to a colors showing that they are looking at the main player:
				main_script.podiumAttachments.Set_colorsForTextsOnCurrentLevelsPodiumForAllPlayers_preFlagScroll ();
				
				// Also marked done so the fade update does not move these copies off screen a
				// second time.
				main_script.podiumAttachments.Set_copiedMainPlayersOverlayFotoAttachments_offscreen();copiedMainPlayersOverlayFotoAttachments_haveAlreadyBeenSetOffscreen = true;
				
				main_script.podiumAttachments.SetScalePosAndGgfContentFor_podiumRankTextMeshs();
				main_script.podiumAttachments.SetScaleAndPosOfCoinAndFlagSymbols();
				
				StartScrollInAnimation_forPhase_ggf_moveFlagSignToBetterOpponent();
			}
			
			// End of a blink: the player's coin for this pushed opponent is paid if the update did
			// not pay it, the coin returns to normal size, and the next move-down cycle or the
			// player's move down starts.
			if(screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.blinkCoinAfterOpponentReachedDownstairs) {
				if(!coinForThisBlinkCycleForPushingOneOpponentOneRankDown_hasBeenReported) {
					//The excplicit giving of coins is workaround for the very rare case in which the blink animation did not yet increment the actual player coins
					main_script.players.player_array[0].ReportEarnedCoins_forCurrentLevel(1);coinForThisBlinkCycleForPushingOneOpponentOneRankDown_hasBeenReported = true;
				}
				
				main_script.podiumAttachments.Set_sizeOf_overlayCoinForLevelFinishedAnim(unzoomedSize_ofCurrentlyZoomedCoin,unzoomedSize_ofCurrentlyZoomedCoin);
				
				// Counted before the Start call, which ends the cycles once all
				// previous-minus-current opponents have moved.
				numberOfTimes_howOften_moveOpponentDownCycle_alreadyRan = numberOfTimes_howOften_moveOpponentDownCycle_alreadyRan + 1;
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.ggf_moveOpponentFotosDownstairs;

				oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall = true;
				StartScrollInAnimation_forPhase_ggf_moveOpponentFotosDownstairs();
			}
			
			// End of a move-down: the coin blink carries on in its own phase; the guard keeps a
			// move-down just started by the branch above from ending at once.
			if(screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.ggf_moveOpponentFotosDownstairs && !oneFinishFunctionHasAlreadyBeenExecuted_duringThisCall) {
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.blinkCoinAfterOpponentReachedDownstairs;
				main_script.podiumAttachments.FinishFotoScroll();
				
				StartScrollInAnimation_forPhase_blinkCoinAfterOpponentReachedDownstairs();
			}
			
			// End of the lift: the rank column factor for the previous rank is set to 0 and the
			// move-down cycles are set up. Example: previous rank 4, current rank 1 gives 3
			// cycles.
			if(screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove) {
				main_script.podiumAttachments.FinishFotoScroll();
				main_script.podiumAttachments.Get_currentCentral_RankColumnMesh().Reset_vtexPositions(previousPodiumRankOfMainPlayer_0meansLeader, 0f, true);
				
				screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.ggf_moveOpponentFotosDownstairs;
				numberOfTimes_howOften_moveOpponentDownCycleRuns = previousPodiumRankOfMainPlayer_0meansLeader - currentPodiumRankOfMainPlayer_0meansLeader;
				numberOfTimes_howOften_moveOpponentDownCycle_alreadyRan = 0;
				// The coin's normal scale is read here, before any blink enlarges it.
				unzoomedSize_ofCurrentlyZoomedCoin = main_script.podiumAttachments.Get_currentLocalScaleOf_overlayCoinForLevelFinishedAnim().x;
				StartScrollInAnimation_forPhase_ggf_moveOpponentFotosDownstairs();
			}
			
			// End of the podium slide-in: the game stops, the flight's flag is reported, the
			// ranking is recalculated and read, and the path for the photo animation is chosen.
			if(screenOpeningAnimationsPhases==ScreenOpeningAnimationsPhases.scrollInPodiumFromBottom) {
				main_script.ui_screens.SwitchOff_blurredSkyBackground_nonOverlayDraw_forUICam1();
				main_script.ui_screens.SwitchOn_blurredSkyBackground_overlayDraw_butBehindObjects_forUICam1();
				//Main cam should stop rendering - in order no to see the blurring between the rankplank and the textmess
				main_script.main_camera.SetActive(false);
				
				//Otherwise some objects switch on during trembling delay before pole moves up again:
				main_script.stage.SetAllFlyingObjectsToLevelStart();
				
				// Game mechanics are switched off here; OpenScreen switched them on so the
				// slide-in could run.
				main_script.processGameMechanics = false;
				
				main_script.myButtons.SetButtonActive(false,MyButtons.Buttons.textDisplay_duringInGameInteruptingUI);
				
				main_script.ui_screens.SetFadingColorFor_textLevelFinished(1f);
				
				main_script.podiumAttachments.Set_zoomedFlagSymbolOffscreen();
				
				main_script.players.player_array[0].ReportOneEarnedFlag_forCurrentLevel();
				
				//Calculate Rankings before saving the flight as new highscore data, because otherwise vital data will get lost:
				main_script.stage.levels.Calculate_playerRankingArray_ofCurrentLevel(true);
				
				// Read after the ranking recalculation above, which this result depends on.
				thisFlightDidImproveThePlayersRank = main_script.stage.levels.Get_ifLastFlightDidImproveThePlaysersRank_forCurrentLevel();
				
				
				previousPodiumRankOfMainPlayer_0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).previousPodiumRankOfMainPlayer_0meansLeader;
				currentPodiumRankOfMainPlayer_0meansLeader = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).currentPodiumRankOfMainPlayer_0meansLeader;
				
				// The arrow color and the secondary button color come from the rank-indexed
				// highlight array, so the current rank must be read first.
				currentGoAheadArrow_color = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[currentPodiumRankOfMainPlayer_0meansLeader];
				main_script.stage.materials.goAheadArrow.color = currentGoAheadArrow_color;
				main_script.ui_screens.gameInteruptButtons_secondaryColor = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[currentPodiumRankOfMainPlayer_0meansLeader];
				
				Start_oneLiftPlayerFotoAnim_dependingOnFlightResult ();
			}
		}
	}
	
	/// <summary>
	/// Lifts bool and Pos. Calls ChangeUIScreen finally
	/// </summary>
	public override void FinishScrollOutAnimation (bool thisFinishesAlsoCloudScrollSpeedTranslation) {
		// Branches are chosen by clickedButton, set by the Click methods; each leaves the screen
		// in its own way and ends with ChangeUIScreen.
		base.FinishScrollOutAnimation(false);
		
		// Go-ahead: the detail-result camera and blurred skies are switched off, the special
		// podium scroll ends, the sky mesh shrinks back to the podium circle and the bird symbol
		// returns to full alpha before the level overview opens.
		if(clickedButton == MyButtons.Buttons.goAheadFromLevelFinishedScreen) {
			
			main_script.ui_screens.SwitchOff_blurredSky_actingAsDetailResultsBackgroundAtUICam2 ();
			main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam2 ();
			
			main_script.ui_camera2_detailResultScreen.SetActive(false);
			
			main_script.podiumAttachments.Set_buttonSymbolAndTextObscuringQuad_offscreen ();
			main_script.podiumAttachments.Set_goAheadArrow_inLevelFinishedScreen_toParkingPos ();
			
			main_script.stage.leveloverviewPodiums.specialScrollFromLevelFinishPosTo_DoublePodiumPos_isRunning = false;

			main_script.stage.scoreCourseMeshs.Set_offscreen();

			main_script.podiumAttachments.podiumObscuringSkyMesh.Set_shapeToSlim_obscuringOnlyPodiumCircle();

			currentFadeColorForColoredBirdSymbol_duringFadeAtGoAheadToLevelOverview.a = 1f;
			main_script.stage.materials.colored_bird_symbol.color = currentFadeColorForColoredBirdSymbol_duringFadeAtGoAheadToLevelOverview;

			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.levelOverview);
		}
		// Detail result: the foreground blur is left fully opaque and the first UI camera is
		// switched off before the change.
		if(clickedButton == MyButtons.Buttons.toResultDetails_fromLevelFinishedScreen) {
			main_script.stage.scoreCourseMeshs.Set_offscreen();

			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(1f);
			main_script.ui_camera.SetActive(false);
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.resultDetailsAtLevelend);
		}
		
		// Buy levels and buy birds also switch off the detail-result camera, which the detail
		// result path leaves on.
		if(clickedButton == MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished) {
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(1f);
			main_script.ui_camera.SetActive(false);
			main_script.ui_camera2_detailResultScreen.SetActive(false);
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.buyLevels);
		}
		
		if(clickedButton == MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished) {
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(1f);
			main_script.ui_camera.SetActive(false);
			main_script.ui_camera2_detailResultScreen.SetActive(false);
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.buyBirds);
		}
		
		// Replay: rankings are recalculated if scheduled, the blur is removed, the podium circle
		// is scrolled to 0 (below the screen) and all attachments are parked, and
		// comingFromLevelFinishedRepeatLevelButton is set before the game resumes.
		if(clickedButton == MyButtons.Buttons.replayLevelFromLevelFinishedScreen) {
			main_script.stage.levels.Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays_ifSheduled();

			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(1f);main_script.ui_screens.SwitchOff_blurredSkyInForeground_obscuringEverythingAtUICam2();
			
			main_script.stage.leveloverviewPodiums.podiumsAreSpreadOffscreen_andCentralPodiumIsShiftedToLevelFinishPos = false;
			
			main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums();

			main_script.podiumAttachments.Set_buttonSymbolAndTextObscuringQuad_offscreen ();
			main_script.podiumAttachments.Set_goAheadArrow_inLevelFinishedScreen_toParkingPos ();
			
			main_script.stage.leveloverviewPodiums.specialScrollFromLevelFinishPosTo_DoublePodiumPos_isRunning = false;
			main_script.stage.scoreCourseMeshs.Set_offscreen();
			main_script.stage.leveloverviewPodiums.ScrollWholePodiumCircle_0isBelowScreen_1isScreencenter(0f);
			
			main_script.podiumAttachments.Set_allAttachmentsToParkingPos();
			
			
			main_script.ui_screens.comingFromLevelFinishedRepeatLevelButton = true;
			
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.noneIsActive_meaningGameRuns);
		}
	}
	
	/// <summary>
	/// Hides both button groups, the obscuring tiles and the overall coin and flag display.
	/// </summary>
	public override void CloseScreen () {
		Set_activeStateOfLeftButtons(false);
		Set_activeStateOfRightButtons(false);
		main_script.ui_screens.Set_visibilityOf_obscuringTilesOfLevelOverviewsTopsideUIButtons(false);
		main_script.podiumAttachments.SetActiveStateOf_overallCoinAndFlagCountDisplay_forLevelOverview(false);
	}
		
	#region Animation parts
	/// <summary>
	/// Picks one of three paths: a rank gain lifts the photo above its target; otherwise a new
	/// personal best moves it up for the text animation; otherwise it just jumps. Rank gain is
	/// tested first, so a new best that also gains rank takes the lift path.
	/// </summary>
	void Start_oneLiftPlayerFotoAnim_dependingOnFlightResult () {
		if(thisFlightDidImproveThePlayersRank) {
			// Text overlays are switched on for the lift and switched off again once all opponents
			// have moved down.
			main_script.podiumAttachments.Set_overlayOf_fotoAttachedNameAndScoreTextMaterials (true);

			screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove;
			StartScrollInAnimation_forPhase_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove ();
		}
		else if(newPersonalBest) {
			screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank;
			StartScrollInAnimation_forPhase_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank ();
		}
		else {
			screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.jumpPlayerFoto_caseNoNewPersonalHighscore;
			StartScrollInAnimation_forPhase_jumpPlayerFoto_caseNoNewPersonalHighscore ();
		}
	}
	
	#region ScrollIn
	void StartScrollInAnimation_forPhase_scrollInPodiumFromBottom() {
		
		// Starts the slide-in and centers the overview podium circle on the played level so that
		// it becomes the central podium.
		StartScrollInAnimation(lenghtOf_scrollInPodiumFromBottom_phase_inHorizPixels);
		
		main_script.stage.leveloverviewPodiums.podiumsAreSpreadOffscreen_andCentralPodiumIsShiftedToLevelFinishPos = true;
		
		// The played level's index, scaled by int_to_float_1multiplier, becomes the overview
		// center position.
		main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen = 
			int_to_float_1multiplier * main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;
		
		main_script.stage.leveloverviewPodiums.Set_podiumPositions(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		main_script.FetchThe5CentralPodiumsInLeveloverview();
		
		// The podium slide uses the same length as the phase so both end together, slowing to a
		// stop on a parabola.
		scrollMovementController_thatSlidesPodiumInFromBottom.ScrollOnScreen(lenghtOf_scrollInPodiumFromBottom_phase_inHorizPixels,true,false,MyUI_scrollOnOrOffscreen_movementController.MovementModifier.decelerateToSpeed0_via2DegParabola);
		
		main_script.ui_screens.SwitchOn_blurredSkyBackground_nonOverlayDraw_forUICam1();

		
		//The zoomed flag symbol scrolls form initial fish position to final player foto position:
		finalPosOfZoomedFlagSymbol = 
			main_script.stage.leveloverviewPodiums.Get_podiumScreenPosForMomentWhenScrollInToLevelFinishedAnimPosWillBeReached()
			+ (main_script.podiumAttachments.posOfFotos_localToPodium_index0IsRank6[5-main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).currentPodiumRankOfMainPlayer_0meansLeader] + main_script.podiumAttachments.vector2_fromFotoToFlagSymbol_relToPodiumSize)
				*
			main_script.stage.leveloverviewPodiums.Get_podiumSize(main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex);
		// The target passed here is the podium's screen position at the end of the slide-in plus
		// the player's photo offset and the photo-to-flag offset, scaled by podium size. The photo
		// array is indexed 5 - rank because index 0 is the lowest place: rank 0 (leader) uses
		// index 5, rank 5 uses index 0.
		main_script.podiumAttachments.Prepare_animOfZoomedFlagSymbolFromFinishLine(finalPosOfZoomedFlagSymbol);
	}
	
	void StartScrollInAnimation_forPhase_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove() {
		
		// Prepares the player's photo to move up from the previous to the current rank.
		main_script.podiumAttachments.PrepareForScrollOf_oneFotoWithAttachments(previousPodiumRankOfMainPlayer_0meansLeader, currentPodiumRankOfMainPlayer_0meansLeader, Main_Script_LandeVel.side.up,false,PodiumAttachments.LevelFinishedScrollPhase.scrollMainPlayerUpward_caseNewGainedRank);
		
		numberOfGainedRanksThroughThisFlight = previousPodiumRankOfMainPlayer_0meansLeader - currentPodiumRankOfMainPlayer_0meansLeader;
		
		// Scroll length grows with the ranks gained: 32 + 4 per rank, e.g. 3 ranks give 44.
		StartScrollInAnimation(lenghtSockedIndependentOfRankGainOf_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove_phase_inHorizPixels + numberOfGainedRanksThroughThisFlight * lenghtPerGainedRankOf_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove_phase_inHorizPixels);
	}
	
	void StartScrollInAnimation_forPhase_ggf_moveOpponentFotosDownstairs() {
		// Runs one move-down cycle or, after the last one, hands over to the player's move down.
		if(numberOfTimes_howOften_moveOpponentDownCycle_alreadyRan >=numberOfTimes_howOften_moveOpponentDownCycleRuns) {
			// Switches the text overlays off that the lift switched on.
			main_script.podiumAttachments.Set_overlayOf_fotoAttachedNameAndScoreTextMaterials (false);
			
			screenOpeningAnimationsPhases = ScreenOpeningAnimationsPhases.movePlayerFoto_DownToTargetPos;
			StartScrollInAnimation_forPhase_movePlayerFoto_DownToTargetPos();
		}
		else {
			//We play this one only when their actually ARE opponents whose podium fotos have to shift downwards
			main_script.audioPlayMagazine.Play_coin();
			
			// Cycle i moves the opponent photo at previous rank - 1 - i down to previous rank - i;
			// e.g. from previous rank 4 the cycles move 3→4, 2→3, then 1→2.
			StartScrollInAnimation(lenghtOf_ggf_moveOpponentFotosDownstairs_phase_inHorizPixels);
			
			main_script.podiumAttachments.PrepareForScrollOf_oneFotoWithAttachments(previousPodiumRankOfMainPlayer_0meansLeader -1 - numberOfTimes_howOften_moveOpponentDownCycle_alreadyRan,   previousPodiumRankOfMainPlayer_0meansLeader-  numberOfTimes_howOften_moveOpponentDownCycle_alreadyRan,   Main_Script_LandeVel.side.center,true,PodiumAttachments.LevelFinishedScrollPhase.scrollOpponents);
		}
	}
	
	void StartScrollInAnimation_forPhase_blinkCoinAfterOpponentReachedDownstairs() {
		
		// Cleared so this blink pays exactly one coin.
		coinForThisBlinkCycleForPushingOneOpponentOneRankDown_hasBeenReported = false;
		
		// Uses the derived blink length from Init, not the overlapping length.
		StartScrollInAnimation(lenghtOf_ggf_blinkCoinAfterOpponentReachedDownstairs_phase_inHorizPixels);
	}
	
	void StartScrollInAnimation_forPhase_movePlayerFoto_DownToTargetPos() {
		
		// Gives the central rank column the played level's material before the player's photo
		// moves from the previous to the current rank.
		main_script.podiumAttachments.Get_currentCentral_RankColumnMesh().Set_material(main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).materialFor_rankColumnAtPodium);
		
		StartScrollInAnimation(lenghtOf_movePlayerFoto_DownToTargetPos_phase_inHorizPixels);
		main_script.podiumAttachments.PrepareForScrollOf_oneFotoWithAttachments(previousPodiumRankOfMainPlayer_0meansLeader, currentPodiumRankOfMainPlayer_0meansLeader, Main_Script_LandeVel.side.center,true,PodiumAttachments.LevelFinishedScrollPhase.scrollMainPlayerDownward_caseNewGainedRank);
	}
	
	void StartScrollInAnimation_forPhase_ggf_moveFlagSignToBetterOpponent() {
		// Runs one flag scroll towards the next better opponent or, after the last cycle, starts
		// the fade.
		if(numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan >= numberOfTimes_howOften_flagMoveAndOpponentHopCycleRuns) {
			screenOpeningAnimationsPhases =  ScreenOpeningAnimationsPhases.fadeOutText_and_FadeInLeftButtons;
			StartScrollInAnimation_forPhase_fadeOutText_and_FadeInLeftButtons();
		}
		else {
			if(numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan == 0)
				current_additionalLenghtForEachRankOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixelsPerRank = 0;
			if(numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan == 1)
				current_additionalLenghtForEachRankOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixelsPerRank = 2;
			if(numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan == 2)
				current_additionalLenghtForEachRankOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixelsPerRank = 4;
			if(numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan == 3)
				current_additionalLenghtForEachRankOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixelsPerRank = 5;
			if(numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan == 4)
				current_additionalLenghtForEachRankOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixelsPerRank = 6;
			
			// Scroll length is 10 plus the cycle's extra; e.g. the third cycle (already ran 2)
			// lasts 14.
			lenghtOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixels = lenghtForFirstFlagScrollOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixels + current_additionalLenghtForEachRankOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixelsPerRank;
			StartScrollInAnimation(lenghtOf_ggf_moveFlagSignToBetterOpponent_phase_inHorizPixels);
			
			// The flag goes to the opponent at current rank - 1 - cycle; e.g. at current rank 2,
			// cycle 0 targets rank 1 and cycle 1 the leader.
			main_script.podiumAttachments.Prepare_theScroll_ofFlagSymbol_toBetterOpponentsCoinSymbol(previousPodiumRankOfMainPlayer_0meansLeader,currentPodiumRankOfMainPlayer_0meansLeader-1 - numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan);
		}
	}
	
	/// <summary>
	/// Prepares the hop of the opponent who just received the flag.
	/// </summary>
	void StartScrollInAnimation_forPhase_ggf_jumpBetterOpponentsOnTheirPlace() {
		
		// Cleared so this hop pays exactly one coin to the opponent.
		coin_forThisOpponentHopCycle_hasAlreadyAssignedToOpponent = false;
		
		//The saved size has to be reset for following timepoint:
		unzoomedSize_ofCurrentlyZoomedCoin = main_script.podiumAttachments.Get_localScaleOf_OneCoinSymbolAtCentralPodium(currentPodiumRankOfMainPlayer_0meansLeader-1 - numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan).x;
		
		// Moves the opponent's coin closer to the screen so it covers the texts while enlarged.
		main_script.podiumAttachments.Set_zPosof_OneCoinSymbolAtCentralPodium_closerToScreen_toObscureTexts(currentPodiumRankOfMainPlayer_0meansLeader-1 - numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan);
		
		main_script.podiumAttachments.PrepareOneCentralFotoForHop ( currentPodiumRankOfMainPlayer_0meansLeader-1 - numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan);
		
		main_script.audioPlayMagazine.Play_coin();
		
		StartScrollInAnimation(lenghtOf_ggf_jumpBetterOpponentsOnTheirPlace_phase_inHorizPixels);
	}
	
	/// <summary>
	/// Starts the final phase: picks the left buttons' secondary color, moves the podium to the
	/// center-right position, redraws the score course, and shows the left and right buttons
	/// without making them clickable; FinishScrollInAnimation makes them clickable when the phase
	/// ends.
	/// </summary>
	void StartScrollInAnimation_forPhase_fadeOutText_and_FadeInLeftButtons() {
		
		// Two lookups: the current rank gives an index into the levelpack's rank colors, and that
		// index gives the color.
		main_script.ui_screens.levelFinishedScreensLeftButtons_secondaryColor = 
			main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].rankColors_0meansLeader_array[			main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].colorToTakeForLevelFinishedScreensLeftButtonsSecondaryColor_asIndexOfRankColor0meansLeader_dependingOnCurrentRank[currentPodiumRankOfMainPlayer_0meansLeader] ];

		main_script.podiumAttachments.Set_colorsForTextsOnCurrentLevelsPodiumForAllPlayers_postFlagScroll();

		main_script.ui_camera2_detailResultScreen.SetActive(true);

		StartScrollInAnimation(lenghtOf_fadeOutText_and_FadeInLeftButtons_phase_inHorizPixels);
		
		// The podium move uses the same length as the phase so both end together.
		scrollMovementController_thatSlidesPodiumFromLowerFotoHopPos_toCenterRightPos.ScrollOnScreen(lenghtOf_fadeOutText_and_FadeInLeftButtons_phase_inHorizPixels,false,false,MyUI_scrollOnOrOffscreen_movementController.MovementModifier.smoothAccelerate_andSmoothDecelerate_steeper);
		
		Set_activeStateOfLeftButtons(true);
		Set_interactibilityOfLeftButtons(false);

		main_script.stage.scoreCourseMeshs.RedrawMeshs (new Vector2 (0.11f, 0.4237f), new Vector2 (0.2f, 0.08f), 0.003f, false, true, true);
		
		
		main_script.podiumAttachments.SetActiveStateOf_overallCoinAndFlagCountDisplay_forLevelOverview(true);
		main_script.podiumAttachments.GgfSet_CoinAndFlagCountDisplayInLevelOverview ();
		
		main_script.ui_screens.SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen(0f,true);
		
		Set_activeStateOfRightButtons(true);
		Set_interactibilityOfRightButtons(false);
	}
	
	/// <summary>
	/// No new best: a single jump of the player's photo at its current rank.
	/// </summary>
	void StartScrollInAnimation_forPhase_jumpPlayerFoto_caseNoNewPersonalHighscore() {
		main_script.podiumAttachments.PrepareForJumpScrollOfMainPlayerFoto_caseNoNewPersonalHighscore (currentPodiumRankOfMainPlayer_0meansLeader);
		StartScrollInAnimation(lenghtOf_scrollAnim_jumpPlayerFoto_caseNoNewPersonalHighscore_inHorizPixels);
	}
	
	/// <summary>
	/// New best without rank gain, first of three steps: move up.
	/// </summary>
	void StartScrollInAnimation_forPhase_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank() {
		main_script.podiumAttachments.PrepareForJumpScrollOfMainPlayerFoto_forCaseNoNewRankButNewPersonalHighscore_moveUp (currentPodiumRankOfMainPlayer_0meansLeader);
		StartScrollInAnimation(lenghtOf_scrollAnim_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels);
	}
	/// <summary>
	/// Second step: the personal-best text. The coin guard is cleared and the coin's normal scale
	/// is stored before the blink.
	/// </summary>
	void StartScrollInAnimation_forPhase_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank() {
		
		coinFor_noNewRankButNewPersonalBest_hasAlreadyBeenAssigned = false;
		
		main_script.podiumAttachments.PrepareForJumpScrollOfMainPlayerFoto_forCaseNoNewRankButNewPersonalHighscore_textAnim (progress_0to1_ofPersonalBestTextAnim_whereScoreSizeAnimStarts,progress_0to1_ofPersonalBestTextAnim_whereScoreSizeAnimEnds,progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextStarts, progress_0to1_ofPersonalBestTextAnim_wherePersonalBestTextEnds);
		//The size has to be reset after every rank change for following timepoint:
		unzoomedSize_ofCurrentlyZoomedCoin = main_script.podiumAttachments.Get_localScaleOf_currentlyScrolledMainPlayersNonOverlayCoin_AtCentralPodium().x;
		
		// Brings the player's coin closer to the screen so it covers the texts while enlarged.
		main_script.podiumAttachments.Set_zPosOf_currentlyScrolledMainPlayersNonOverlayCoin_AtCentralPodium_closerToScreen_toObscureTexts();
		StartScrollInAnimation(lenghtOf_scrollAnim_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels);
	}
	/// <summary>
	/// Third step: move back down.
	/// </summary>
	void StartScrollInAnimation_forPhase_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank() {
		main_script.podiumAttachments.PrepareForJumpScrollOfMainPlayerFoto_forCaseNoNewRankButNewPersonalHighscore_moveDown ();
		StartScrollInAnimation(lenghtOf_scrollAnim_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank_inHorizPixels);
	}
	#endregion ScrollIn
	
	//Operations that have only to be executed once per flight:

	void GgfSaveThisLevels_flightRecordAsHighscore_butOnlyIntoMemory ()
	{
		// Stores the flight as the best record, in memory only, when the level has no finished
		// flight yet or the score beats the highscore; an equal score changes nothing. The
		// no-finished-flight test comes first, so a first flight counts as a first record and not
		// as a new best.
		if (main_script.players.player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) {
			main_script.players.Set_theJustFinishedFlight_asThisLevelsNewBestFlightRecord_butOnlyInMemory_forTheMainPlayer_butOnlyInMemory();
			isFirstFlightRecordForThisLevel = true;
		}
		else if (main_script.players.player_array[0].currentLevelsCurrentScore > main_script.players.player_array[0].Get_currentLevelsHighscore()) {
			main_script.players.Set_theJustFinishedFlight_asThisLevelsNewBestFlightRecord_butOnlyInMemory_forTheMainPlayer_butOnlyInMemory();
			DebugGraphs.Log("Ja, wurde überboten. Neuer Highscore: " + main_script.players.player_array[0].Get_currentLevelsHighscore());
			newPersonalBest = true;
		}
		else {
		}
	}
	
	/// <summary>
	/// Only the player at index 0 is written to the local file.
	/// </summary>
	void Save_mainPlayersNewFlightRecord_intoLocalFileAndGgfOnline () {
		main_script.fileSaverAndLoader_forNonAIPlayers.SaveCurrentFlightRecord_ofOnePlayer_toLocalFile(0);
	}
	
	void Ggf_shedulePushNotes_toPlayersWhoseRecordsHaveJustBeenOvertaken () {
		// Push notes are scheduled only when this flight set a record.
		if (newPersonalBest || isFirstFlightRecordForThisLevel)
			main_script.players.Ggf_ShedulePushNotes_toPlayersWhoseRecordsHaveJustBeenOvertaken();
	}
	/// <summary>
	/// Leaderboard and ranking achievements are reported only for a record; a rank index of 2 or
	/// lower means one of the top three places. The finished-flights achievement gets gd.offl after
	/// every flight.
	/// </summary>
	void Ggf_reportToPlatformProvidedAchievementsAndLeaderboards() {
		if(newPersonalBest || isFirstFlightRecordForThisLevel) {
			main_script.achievementsAndLeaderboards.Report_leaderboardUpdates_dueToNewLevelHighscore();
			main_script.achievementsAndLeaderboards.Ggf_reportAchievementFor_firstRankInOneOrAllLevelpacks();
			if(main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex).currentPodiumRankOfMainPlayer_0meansLeader <= 2)
				main_script.achievementsAndLeaderboards.Ggf_reportAchievementFor_numberOfGoodRankings();
		}

		//The number-of-flights achievements are updated after every finished flight
		main_script.achievementsAndLeaderboards.Ggf_reportAchievementFor_numberOfFinishedFlights(main_script.gd.offl);
	}
	
	#region click
	/// <summary>
	/// Go-ahead, from a click or from OpenScreen after a return from another screen: locks all
	/// buttons, enlarges the sky mesh over the whole podium circle and sets the bird tint's alpha
	/// to 0 so the scroll-out can fade it in.
	/// </summary>
	public override void Click_button_goAheadFromLevelFinishedScreen () {
		
		clickedButton = MyButtons.Buttons.goAheadFromLevelFinishedScreen;
		DeactivateInteractibilityOfAllButtons();
		
		main_script.podiumAttachments.podiumObscuringSkyMesh.Set_shapeToBig_obscuringWholePodiumCircleScrollIn();

		currentFadeColorForColoredBirdSymbol_duringFadeAtGoAheadToLevelOverview = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].coloredBird_inTopsideUIOfLevelOverview_tintcolor;
		currentFadeColorForColoredBirdSymbol_duringFadeAtGoAheadToLevelOverview.a = 0f;
		
		ChoosePrepareAndStartOneScrollOutAnimation();
	}

	/// <summary>
	/// With free test flights the replay button acts as go-ahead.
	/// </summary>
	public override void Click_button_replayLevelFromLevelFinishedScreen () {
		
		//In case of free testflight, the replay button leads to the level overview instead:
		if (main_script.stage.levels.repeatLevelButton_doesntRepeatLevel_butGoesToLeveloverview_caseFreeTestFlights)
			Click_button_goAheadFromLevelFinishedScreen ();
		else {
			clickedButton = MyButtons.Buttons.replayLevelFromLevelFinishedScreen;
			DeactivateInteractibilityOfAllButtons();
			ChoosePrepareAndStartOneScrollOutAnimation();
		}
	}
	
	/// <summary>
	/// The detail result, buy levels and buy birds clicks each lock all buttons and use the short
	/// shared scroll-out.
	/// </summary>
	public override void Click_button_ToResultDetails_fromLevelFinishedScreen () {
		clickedButton = MyButtons.Buttons.toResultDetails_fromLevelFinishedScreen;
		DeactivateInteractibilityOfAllButtons();
		ChoosePrepareAndStartOneScrollOutAnimation();
	}
	
	public override void Click_button_toBuyLevelsScreen_fromLevelFinished () {
		clickedButton = MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished;
		DeactivateInteractibilityOfAllButtons();
		ChoosePrepareAndStartOneScrollOutAnimation();
	}
	
	public override void Click_button_toBuyBirdsScreen_fromLevelFinished () {
		clickedButton = MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished;
		DeactivateInteractibilityOfAllButtons();
		ChoosePrepareAndStartOneScrollOutAnimation();
	}
	
	/// <summary>
	/// Go-ahead scrolls the podiums to the double-podium position over 60 pixels, with a flatter
	/// curve when it is automatic; the other four buttons only fade in the foreground blur over 20
	/// pixels.
	/// </summary>
	void ChoosePrepareAndStartOneScrollOutAnimation() {
		if(clickedButton == MyButtons.Buttons.goAheadFromLevelFinishedScreen) {
			Set_currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollto_DoublePodiumPos();
			main_script.stage.leveloverviewPodiums.podiumsAreSpreadOffscreen_andCentralPodiumIsShiftedToLevelFinishPos = false;
			main_script.stage.leveloverviewPodiums.specialScrollFromLevelFinishPosTo_DoublePodiumPos_isRunning = true;
			
			// After a return from another screen the topside overview buttons are shown at once,
			// because the fade-in at half progress in UpdateScrollOut_animation is skipped in that
			// case.
			if(autoAnimWhenComingFromDetailResultView_isRunning) {
				StartScrollOutAnimation(lenghtOf_scrollOutAnimation_toLeveloverviewInCaseOfComingFromDetailResultView_inHorizPixels, 1);
				scrollMovementController_thatSlidesPodiumFromLevelFinishViewPos_to_DoublePodiumPos.ScrollOnScreen(lenghtOf_scrollOutAnimation_toLeveloverviewInCaseOfComingFromDetailResultView_inHorizPixels,false,false,MyUI_scrollOnOrOffscreen_movementController.MovementModifier.smoothAccelerate_andSmoothDecelerate_flater);
				Set_levelOverviewsTopsideUIButtonsExceptCoinAndFlagCount_visible_butWithoutBeingTouchable();
			}
			else {
				StartScrollOutAnimation(lenghtOf_scrollOutAnimation_toLeveloverviewInCaseOfButtonClick_inHorizPixels, 1);
				scrollMovementController_thatSlidesPodiumFromLevelFinishViewPos_to_DoublePodiumPos.ScrollOnScreen(lenghtOf_scrollOutAnimation_toLeveloverviewInCaseOfButtonClick_inHorizPixels,false,false,MyUI_scrollOnOrOffscreen_movementController.MovementModifier.decelerateToSpeed0_via5DegParabola);
			}
			
			// Overview buttons for flags and buying levels are activated as the scroll starts.
			main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsFlagsButton);
			main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.toBuyLevelsScreen_fromLevelOverview);
			
			main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums();
			main_script.stage.levels.Check_freeTestFlightPodiumButtons_forCountingProgressAndPhaseChange_duringLevelOverview();
		}
		if(clickedButton == MyButtons.Buttons.toResultDetails_fromLevelFinishedScreen || clickedButton == MyButtons.Buttons.replayLevelFromLevelFinishedScreen
			|| clickedButton == MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished || clickedButton == MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished) {
			// The blur starts fully transparent and UpdateScrollOut_animation raises it to 1.
			main_script.ui_screens.SwitchOn_blurredSkyInForeground_obscuringEverythingAtUICam2();
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(0f);
			StartScrollOutAnimation(lenghtOf_scrollOutAnimation_toDetailResultView_inHorizPixels, 1);
		}
	}
	
	#region SetButtonInteractibilityStuff
	void DeactivateInteractibilityOfAllButtons() {
		//So that during out-animation of this UIScreen and the opening-animation of the next-to-open UIscreen, clicks on any of the scren can not result in a undefinite state of the UI:
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.goAheadFromLevelFinishedScreen,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toResultDetails_fromLevelFinishedScreen,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.replayLevelFromLevelFinishedScreen,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.inviteFBFriends_fromLevelFinishedScreen,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.sendPodiumFotoToFB_fromLevelFinishedScreen,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.rate_fromLevelFinishedScreen,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.rate_fromLevelFinishedScreen_assist,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished_touchAreaAssist,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished,false);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished_touchAreaAssist,false);
	}


	/// <summary>
	/// The results button always follows shouldBeActive; the other left buttons only when small
	/// left buttons are displayed, which is false after a tutorial level while tutorial 3 is
	/// unplayed.
	/// </summary>
	void Set_activeStateOfLeftButtons(bool shouldBeActive){
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.toResultDetails_fromLevelFinishedScreen);

		if (main_script.ui_screens.smallLeftButtonsAreDisplayed) {
			main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.inviteFBFriends_fromLevelFinishedScreen);
			main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.replayLevelFromLevelFinishedScreen);

			main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.sendPodiumFotoToFB_fromLevelFinishedScreen);
			main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.rate_fromLevelFinishedScreen);
			main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.rate_fromLevelFinishedScreen_assist);
		}
	}

	/// <summary>
	/// Right side: go-ahead plus buy levels and buy birds with their touch assists.
	/// </summary>
	void Set_activeStateOfRightButtons(bool shouldBeActive){
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.goAheadFromLevelFinishedScreen);
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished);
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished_touchAreaAssist);
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished);
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished_touchAreaAssist);
	}

	/// <summary>
	/// Matches Set_activeStateOfLeftButtons for clickability, with the same condition for the small
	/// buttons.
	/// </summary>
	void Set_interactibilityOfLeftButtons(bool shouldBeInteractible){
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toResultDetails_fromLevelFinishedScreen,shouldBeInteractible);

		if (main_script.ui_screens.smallLeftButtonsAreDisplayed) {
			main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.inviteFBFriends_fromLevelFinishedScreen,shouldBeInteractible);
			main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.replayLevelFromLevelFinishedScreen,shouldBeInteractible);

			main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.sendPodiumFotoToFB_fromLevelFinishedScreen,shouldBeInteractible);
			main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.rate_fromLevelFinishedScreen,shouldBeInteractible);
			main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.rate_fromLevelFinishedScreen_assist,shouldBeInteractible);
		}
	}
	
	void Set_interactibilityOfRightButtons(bool shouldBeInteractible){
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.goAheadFromLevelFinishedScreen,shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished,shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished_touchAreaAssist,shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished,shouldBeInteractible);
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished_touchAreaAssist,shouldBeInteractible);
	}
	
	/// <summary>
	/// Shows five debug buttons and labels each with the current level highscore of players 2 to 6.
	/// </summary>
	void Set_activityOf_assignFlightRecordToAIPlayer_buttons (bool shouldBeActive) {
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.assignFlightRecordToPlayer2_debug);
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.assignFlightRecordToPlayer3_debug);
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.assignFlightRecordToPlayer4_debug);
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.assignFlightRecordToPlayer5_debug);
		main_script.myButtons.SetButtonActive(shouldBeActive,MyButtons.Buttons.assignFlightRecordToPlayer6_debug);
		main_script.myButtons.SetText(string.Empty + main_script.players.player_array[2].Get_currentLevelsHighscore(), MyButtons.Buttons.assignFlightRecordToPlayer2_debug);
		main_script.myButtons.SetText(string.Empty + main_script.players.player_array[3].Get_currentLevelsHighscore(), MyButtons.Buttons.assignFlightRecordToPlayer3_debug);
		main_script.myButtons.SetText(string.Empty + main_script.players.player_array[4].Get_currentLevelsHighscore(), MyButtons.Buttons.assignFlightRecordToPlayer4_debug);
		main_script.myButtons.SetText(string.Empty + main_script.players.player_array[5].Get_currentLevelsHighscore(), MyButtons.Buttons.assignFlightRecordToPlayer5_debug);
		main_script.myButtons.SetText(string.Empty + main_script.players.player_array[6].Get_currentLevelsHighscore(), MyButtons.Buttons.assignFlightRecordToPlayer6_debug);
	}
	#endregion
	
	/// <summary>
	/// Chooses how far the overview scrolls past the played level on go-ahead. Later checks
	/// override earlier ones: an unplayed tutorial 2 wins over an unplayed tutorial 3, and the last
	/// level always gets 0.
	/// </summary>
	void Set_currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollto_DoublePodiumPos() {
		
		main_script.currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos = main_script.standardAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos;
		
		if (!Levels.levelTut3_hasBeenPlayed)
			main_script.currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos = 0.717f;
		if (!Levels.levelTut2_hasBeenPlayed)
			main_script.currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos = 0.786f;
		//Last level 'overscroll'
		if (main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex == main_script.stage.leveloverviewPodiums.numberOfAllLevels-1)
			main_script.currentAddedOffsetFor_leveloverviewPodiumPos_thatMarksCenterOfScreen_caseScrollTo_DoublePodiumPos = 0f;
	}
	/// <summary>
	/// Used at once for an automatic go-ahead, or at half progress of a clicked one; the buttons
	/// are activated, and the mode touch assist is made unclickable.
	/// </summary>
	void Set_levelOverviewsTopsideUIButtonsExceptCoinAndFlagCount_visible_butWithoutBeingTouchable() {

		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.toBuyBirdsScreen_fromLevelOverviewsColoredBirdButton);
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.invite_fbFriends_fromLeveloverview);
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.toOptionsAndCredits);
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.selectNormalMode);
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.selectEndlessFlowMode);
		main_script.myButtons.SetButtonActive(true, MyButtons.Buttons.selectModes_touchAssist);
		
		main_script.myButtons.Set_Interactibility_OnOrOff(MyButtons.Buttons.selectModes_touchAssist, false);
	}
	void Ggf_openPromt_toRequestStoreRating () {
		// All gates must hold: at least two flights since focus, an unlocked levelpack, no open
		// prompt, a record this flight and gd.tur equal to 0. The else-if chain opens at most one
		// prompt per call, and each stage sets its gd flag.
		if(numberOfFinishedFlights_sinceAppGainedFocus >= 2 && main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].isUnlocked && !main_script.ui_promt.Check_ifPromptIsActive() && (newPersonalBest || isFirstFlightRecordForThisLevel) && main_script.gd.tur==0) {
			if(!main_script.gd.sprs1) {
				// Stage 1 needs levelpack index 2 or more and level index 2 or more inside it;
				// later stages wait until stage 1 has been shown, even in higher levelpacks.
				// Example: levelpack 7, level 0 fails stage 1 and shows nothing.
				if(main_script.stage.levels.currentLevelpackIndex >= 2 && main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack >= 2) {
					main_script.gd.sprs1 = true;
					main_script.ui_promt.numberHowOften_askForRatePrompt_wasShown = 1;
					main_script.ui_promt.Open(45);
					main_script.ui_promt.Setup_pageLayoutFor_askForStoreRating();
				}
			}
			else if(!main_script.gd.sprs2) {
				// Stage 2 needs levelpack index 6 or more, stage 3 index 9 or more.
				if(main_script.stage.levels.currentLevelpackIndex >= 6 && main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack >= 0) {
					main_script.gd.sprs2 = true;
					main_script.ui_promt.numberHowOften_askForRatePrompt_wasShown = 2;
					main_script.ui_promt.Open(45);
					main_script.ui_promt.Setup_pageLayoutFor_askForStoreRating();
				}
			}
			else if(!main_script.gd.sprs3) {
				if(main_script.stage.levels.currentLevelpackIndex >= 9 && main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack >= 0) {
					main_script.gd.sprs3 = true;
					main_script.ui_promt.numberHowOften_askForRatePrompt_wasShown = 3;
					main_script.ui_promt.Open(45);
					main_script.ui_promt.Setup_pageLayoutFor_askForStoreRating();
				}
			}
		}
	}
	#endregion
	
	#region ActiveUIScreens_Fupdate/Update
	
	/// <summary>
	/// These fixed-step hooks have no body; each phase moves in its Update counterpart below.
	/// </summary>
	void FupdateIncrementAnimation_forPhase_scrollInPodiumFromBottom () {}
	void FupdateIncrementAnimation_forPhase_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove () {}
	void FupdateIncrementAnimation_forPhase_ggf_moveOpponentFotosDownstairs () {}
	void FupdateIncrementAnimation_forPhase_blinkCoinAfterOpponentReachedDownstairs () {}
	void FupdateIncrementAnimation_forPhase_movePlayerFoto_DownToTargetPos () {}
	void FupdateIncrementAnimation_forPhase_ggf_moveFlagSignToBetterOpponent () {}
	void FupdateIncrementAnimation_forPhase_ggf_jumpBetterOpponentsOnTheirPlace () {}
	void FupdateIncrementAnimation_forPhase_fadeOutText_and_FadeInLeftButtons () {}
	void FupdateIncrementAnimation_forPhase_jumpPlayerFoto_caseNoNewPersonalHighscore () {}
	void FupdateIncrementAnimation_forPhase_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank () {}
	void FupdateIncrementAnimation_forPhase_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank () {}
	void FupdateIncrementAnimation_forPhase_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank () {}
	
	/// <summary>
	/// Podium slide-in: repositions podiums and attachments every frame and moves the zoomed flag
	/// symbol along with progress.
	/// </summary>
	void UpdateIncrementAnimation_forPhase_scrollInPodiumFromBottom() {
		main_script.stage.leveloverviewPodiums.Set_podiumPositions(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		
		main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview ();
		main_script.podiumAttachments.Set_distantPodiumObscuringMesh_andDropShadows_andCentralTendencyArrowOffscreen();
		
		main_script.podiumAttachments.Set_posAndSizeForZoomedFlagSymbolScroll(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
		
		main_script.ui_screens.SetFadingColorFor_blurredBackground_forUICam1 (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
		
		// The text fades in at 1.5 × progress, so it reaches 1 at progress 2/3.
		main_script.ui_screens.SetFadingColorFor_textLevelFinished(1.5f*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
	}
	
	/// <summary>
	/// Lift: x and y progress use different easing chains of the same progress, so the photo moves
	/// on a curve, and the rank column factor for the previous rank goes from 1 to 0.
	/// </summary>
	void UpdateIncrementAnimation_forPhase_liftPlayerFotoUpTo_aboveTargetPos_caseRankImprove() {
		
		main_script.podiumAttachments.Set_xProgressOfFotoScroll (MyMath.Get_2degParabolicFlateningRise (MyMath.Get_2degParabolicSteepeningRise(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation)));
		main_script.podiumAttachments.Set_yProgressOfFotoScroll (MyMath.Get_2degParabolicFlateningRise (MyMath.Get_2degParabolicFlateningRise(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation)));
		main_script.podiumAttachments.Get_currentCentral_RankColumnMesh().Reset_vtexPositions(previousPodiumRankOfMainPlayer_0meansLeader, 1f-progress0to1_ofCurrentOpenOrCloseUIScreenAnimation, true );
	}
	
	/// <summary>
	/// Move-down: the coin keeps its normal size until progress reaches the blink start, then grows
	/// by maxCoinZoom times the jump-fly curve of progress minus that start, so the curve argument
	/// has reached 1 minus the start when this phase ends.
	/// </summary>
	void UpdateIncrementAnimation_forPhase_ggf_moveOpponentFotosDownstairs() {
		
		main_script.podiumAttachments.Set_xProgressOfFotoScroll (MyMath.Get_2degParabolicFlateningRise (MyMath.Get_2degParabolicFlateningRise(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation)));
		main_script.podiumAttachments.Set_yProgressOfFotoScroll (MyMath.Get_2degParabolicFlateningRise (MyMath.Get_2degParabolicSteepeningRise(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation)));
		
		float sizeCalc;
		if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation < progress_0to1_ofMoveOpponentDownPhase_whereCoinBlinkSetsIn)
			sizeCalc = unzoomedSize_ofCurrentlyZoomedCoin;
		else {
			sizeCalc = unzoomedSize_ofCurrentlyZoomedCoin * (1f + maxCoinZoom_duringBlink_arbUnit * MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation-progress_0to1_ofMoveOpponentDownPhase_whereCoinBlinkSetsIn) );
		}
		main_script.podiumAttachments.Set_sizeOf_overlayCoinForLevelFinishedAnim(sizeCalc,sizeCalc);
	}
	
	void UpdateIncrementAnimation_forPhase_blinkCoinAfterOpponentReachedDownstairs() {
		
		// The curve argument runs from 1 minus the blink start to 1, carrying on where the
		// move-down stopped. Example: a start of 0.6 gives 0.4 at progress 0 and 1 at progress 1.
		float sizeCalc = unzoomedSize_ofCurrentlyZoomedCoin * (1f + maxCoinZoom_duringBlink_arbUnit * MyMath.Get_jumpFlyCurve_via2DegParabola(1f-progress_0to1_ofMoveOpponentDownPhase_whereCoinBlinkSetsIn + progress_0to1_ofMoveOpponentDownPhase_whereCoinBlinkSetsIn* progress0to1_ofCurrentOpenOrCloseUIScreenAnimation  ) );
		main_script.podiumAttachments.Set_sizeOf_overlayCoinForLevelFinishedAnim(sizeCalc,sizeCalc);
		
		// The player's coin is counted once, on the first frame past progress 0.3.
		if (!coinForThisBlinkCycleForPushingOneOpponentOneRankDown_hasBeenReported && progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > progess_0to1_ofBlinkAnimation_whereCoinCounterIncrementsUp) {
			main_script.players.player_array[0].ReportEarnedCoins_forCurrentLevel(1);
			coinForThisBlinkCycleForPushingOneOpponentOneRankDown_hasBeenReported = true;
		}	
	}
	
	/// <summary>
	/// Player moving to target: linear x, steepening y, and the rank column for the current rank is
	/// rebuilt each frame from a flattening rise of progress.
	/// </summary>
	void UpdateIncrementAnimation_forPhase_movePlayerFoto_DownToTargetPos() {
		main_script.podiumAttachments.Set_xProgressOfFotoScroll (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
		main_script.podiumAttachments.Set_yProgressOfFotoScroll (MyMath.Get_2degParabolicSteepeningRise (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation));
		
		main_script.podiumAttachments.Get_currentCentral_RankColumnMesh().Reset_vtexPositions(currentPodiumRankOfMainPlayer_0meansLeader, MyMath.Get_2degParabolicFlateningRise (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation), true );
	}
	
	void UpdateIncrementAnimation_forPhase_ggf_moveFlagSignToBetterOpponent() {
		// The flag symbol's position follows a flattening rise of progress.
		main_script.podiumAttachments.Set_posOfFlagSymbolScroll (MyMath.Get_2degParabolicFlateningRise (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation));
	}
	
	void UpdateIncrementAnimation_forPhase_ggf_jumpBetterOpponentsOnTheirPlace() {
		
		// The opponent's coin blinks over the whole hop using the jump-fly curve.
		float sizeCalc = unzoomedSize_ofCurrentlyZoomedCoin * (1f + maxCoinZoom_duringBlink_arbUnit * MyMath.Get_jumpFlyCurve_via2DegParabola(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation));
		main_script.podiumAttachments.Set_sizeOf_OneCoinSymbolAtCentralPodium(currentPodiumRankOfMainPlayer_0meansLeader-1 - numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan, sizeCalc, sizeCalc);
		
		main_script.podiumAttachments.SetFotoPos_duringHop (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
		
		// The scrolled flag disappears from the first frame with progress above 0.
		if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > 0f) {
			main_script.podiumAttachments.Set_scrolledFlagSymbolOffscreen();
		}

		// The coin is paid once past progress 0.5, to the player found at that previous rank
		// index.
		if (!coin_forThisOpponentHopCycle_hasAlreadyAssignedToOpponent && progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > progress_0to1_ofOpponentHop_whereHeGetsHisCoinAssigned) {
			
			main_script.players.player_array[main_script.stage.levels.Get_currentLevel().previousPlayerRanking_IndexArray_0meansLeader[ currentPodiumRankOfMainPlayer_0meansLeader-1   - numberOfTimes_howOften_flagMoveAndOpponentHopCycle_alreadyRan ]].ReportEarnedCoins_forCurrentLevel(1);
			
			coin_forThisOpponentHopCycle_hasAlreadyAssignedToOpponent = true;
		}
	}
	
	void UpdateIncrementAnimation_forPhase_fadeOutText_and_FadeInLeftButtons() {
		
		// Needed on the paths without a rank gain, where the copies were not moved off when the
		// player's photo reached its target.
		if (!copiedMainPlayersOverlayFotoAttachments_haveAlreadyBeenSetOffscreen) {
			main_script.podiumAttachments.Set_copiedMainPlayersOverlayFotoAttachments_offscreen();
			copiedMainPlayersOverlayFotoAttachments_haveAlreadyBeenSetOffscreen = true;
		}
		
		main_script.stage.leveloverviewPodiums.Set_podiumPositions(main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview ();
		
		main_script.podiumAttachments.Replace_buttonSymbolAndText_ofCentralPodium_withGoAheadArrow ();
		
		// The text fades as 1 - 2 × progress and the left buttons as -1 + 2 × progress, so the
		// text has reached 0 at progress 0.5, the point where the buttons start to appear.
		main_script.ui_screens.SetFadingColorFor_textLevelFinished(1f- 2f*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
		
		main_script.ui_screens.SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen (-1f + 2f*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation,true);
	}
	
	void UpdateIncrementAnimation_forPhase_jumpPlayerFoto_caseNoNewPersonalHighscore() {
		main_script.podiumAttachments.Set_progressOfFotoScroll_caseNoNewPersonalHighscore (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
	}
	
	void UpdateIncrementAnimation_forPhase_movePlayerFotoUp_caseNewPersonalHighscoreButNoImprovedRank() {
		main_script.podiumAttachments.Set_progressOf_scrollPlayerUp_forCaseNoNewRankButNewPersonalHighscore (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
	}
	
	/// <summary>
	/// The blink runs only between 0.7 and 1.0 of this phase; bling progress maps that window to
	/// 0..1, e.g. progress 0.85 gives 0.5.
	/// </summary>
	void UpdateIncrementAnimation_forPhase_newPersonalBestTextAnim_caseNewPersonalHighscoreButNoImprovedRank() {
		main_script.podiumAttachments.Set_progressOf_scrollTextAnim_forCaseNoNewRankButNewPersonalHighscore (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
		
		float sizeCalc;
		if (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation > progress_0to1_ofPersonalBestTextAnim_whereCoinBlinkStarts && progress0to1_ofCurrentOpenOrCloseUIScreenAnimation < progress_0to1_ofPersonalBestTextAnim_whereCoinBlinkEnds) {
			progress_0to1_ofBlingRayAnim_atNewPersonalBestTextArrival = (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation-progress_0to1_ofPersonalBestTextAnim_whereCoinBlinkStarts)/(progress_0to1_ofPersonalBestTextAnim_whereCoinBlinkEnds-progress_0to1_ofPersonalBestTextAnim_whereCoinBlinkStarts );
			sizeCalc = unzoomedSize_ofCurrentlyZoomedCoin * (1f + maxCoinZoom_duringBlink_arbUnit * MyMath.Get_jumpFlyCurve_via2DegParabola(progress_0to1_ofBlingRayAnim_atNewPersonalBestTextArrival));
		}
		else {
			sizeCalc = unzoomedSize_ofCurrentlyZoomedCoin;
		}
		main_script.podiumAttachments.Set_sizeOf_currentlyScrolledMainPlayersNonOverlayCoin_AtCentralPodium(sizeCalc,sizeCalc);
						
		// The coin and its sound come once, on the first frame with bling progress past 0.5.
		if (progress_0to1_ofBlingRayAnim_atNewPersonalBestTextArrival > 0.5f && !coinFor_noNewRankButNewPersonalBest_hasAlreadyBeenAssigned) {
			
			main_script.players.player_array[0].ReportEarnedCoins_forCurrentLevel(1);
			coinFor_noNewRankButNewPersonalBest_hasAlreadyBeenAssigned = true;
			
			main_script.audioPlayMagazine.Play_coin();
		}
	}
	
	void UpdateIncrementAnimation_forPhase_movePlayerFoto_Down_caseNewPersonalHighscoreButNoImprovedRank() {
		main_script.podiumAttachments.Set_progressOf_scrollPlayerDown_forCaseNoNewRankButNewPersonalHighscore (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
	}
	
	
	#endregion ActiveUIScreens_Fupdate/Update
	
	/// <summary>
	/// Per-frame look of the scroll-out, by clickedButton; go-ahead moves the attachments and the
	/// go-ahead arrow.
	/// </summary>
	void UpdateScrollOut_animation() {
		if(clickedButton == MyButtons.Buttons.goAheadFromLevelFinishedScreen) {
			main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview ();
			main_script.podiumAttachments.Set_posOfGoAheadArrow_atCentralPodium ();
			// The obscuring quad value runs from 1.2 at progress 0 down to 0 at progress 1.
			main_script.podiumAttachments.Set_posAndAlphaOfCentralPodium_buttonSymbolAndTextObscuringQuad (1f+progressOfScrollOutAnimation0to1_whereGoAheadArrowBecameInvisible_andRepeatSymbolStartsGettingVisible - (1f + progressOfScrollOutAnimation0to1_whereGoAheadArrowBecameInvisible_andRepeatSymbolStartsGettingVisible)*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			
			// Alpha is 1 - progress / 0.2, reaching 0 at progress 0.2.
			currentGoAheadArrow_color.a = 1f-1f/progressOfScrollOutAnimation0to1_whereGoAheadArrowBecameInvisible_andRepeatSymbolStartsGettingVisible*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation;
			main_script.stage.materials.goAheadArrow.color = currentGoAheadArrow_color;

			if(!autoAnimWhenComingFromDetailResultView_isRunning) {
				main_script.ui_screens.SetFadingColorFor_leftSideButtonsOnLevelFinishedScreen (1f-progress0to1_ofCurrentOpenOrCloseUIScreenAnimation,false);
				
				// At half progress of a clicked go-ahead the topside buttons appear once with
				// opaque tiles over them; the tiles then fade as 1 - 2 × (progress - 0.5), from 1
				// at 0.5 to 0 at the end.
				if (!levelOverviewsTopsideUIButtons_fadeInAnimHasAlreadyStarted && progress0to1_ofCurrentOpenOrCloseUIScreenAnimation >= 0.5f){
					Set_levelOverviewsTopsideUIButtonsExceptCoinAndFlagCount_visible_butWithoutBeingTouchable();
					//Enable visual of opague bars
					main_script.ui_screens.Set_visibilityOf_obscuringTilesOfLevelOverviewsTopsideUIButtons(true);
					//Don't call once again during current scroll
					levelOverviewsTopsideUIButtons_fadeInAnimHasAlreadyStarted = true;
				}
				
				if (levelOverviewsTopsideUIButtons_fadeInAnimHasAlreadyStarted) {
					//Animates the properly colored obscuring tiles fade into nothing					
					main_script.ui_screens.Set_fadingAlpha_ofObscuringTilesOfLevelOverviewsTopsideUIButtons(1f - 2f * (progress0to1_ofCurrentOpenOrCloseUIScreenAnimation - 0.5f));
				}
			}
			else {
				// After a return from another screen the foreground blur fades 1.5 times faster,
				// e.g. 0.25 at progress 0.5, and reaches 0 at progress 2/3.
				main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(1f-speedUpFactor_forLetBlurForegroundSkyDisappear_whenComingFromDetailResultView*progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
			}
			
			// The bird symbol fades in linearly with progress; FinishScrollOutAnimation then sets
			// it to full alpha.
			currentFadeColorForColoredBirdSymbol_duringFadeAtGoAheadToLevelOverview.a =
				progress0to1_ofCurrentOpenOrCloseUIScreenAnimation;
			main_script.stage.materials.colored_bird_symbol.color = currentFadeColorForColoredBirdSymbol_duringFadeAtGoAheadToLevelOverview;
		}
		if(clickedButton == MyButtons.Buttons.toResultDetails_fromLevelFinishedScreen || clickedButton == MyButtons.Buttons.replayLevelFromLevelFinishedScreen
			|| clickedButton == MyButtons.Buttons.toBuyLevelsScreen_fromLevelFinished || clickedButton == MyButtons.Buttons.toBuyBirdsScreen_fromLevelFinished) {
			// The foreground blur rises from 0 to 1, covering this screen before ChangeUIScreen
			// opens the next one.
			main_script.ui_screens.Set_transparencyOfBlurredSkyInForeground_obscuringEverythingAtUICam2(progress0to1_ofCurrentOpenOrCloseUIScreenAnimation);
		}
	}
	#endregion Animation parts
}
