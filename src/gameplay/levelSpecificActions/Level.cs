/*
 * Keeps one level's state and podium display: its place in its levelpack, its podium button text
 * and symbol, and the main player's podium rank. Subclasses override the virtual hooks to drive
 * spawning during play. Init must run first: it caches main_script from the scriptHolder object
 * and sizes both ranking arrays, and nearly every other method reads through main_script.
 * SetSpawnFormationToLevelStart puts the shared game, physics and UI values in main_script back to
 * their start values. Calculate_currentPlayerRanking_IndexArray_0meansLeader runs a fixed
 * pipeline: choose the competing players, select the top slots by high score for this level, put
 * player 0 on the podium, then update the rank column material, the button symbol and optionally
 * the tendency arrow.
 */
using UnityEngine;

public class Level : MonoBehaviour {
	
	/// <summary>
	/// Both are set only by Init. The pack index picks this level's entry in levelpackArray, and
	/// the pair selects the high score compared during ranking.
	/// </summary>
	public int  indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack;

	public float distanceToLeveloverviewScrollbarValue_inScrollbarSpace;
	public float posOfThisLevelsPodiumInLeveloverview_inScrollbarSpace;

	// HORIZPIXELS TILL FINISHING LINE
	public int horizXPixelsTillFinishingLine = 100000001;

	// HORIZPIXELS TILL SHOWING BUY LEVELS SCREEN DURING ENDLESS FLOW MODE
	public int horizXPixelsTill_buyLevelsScreenAppears = 8200;
	
	// HORIZPIXELS MOVEMENT OF LEVEL PER FUPDATE   8=market default, because leveloverview scrollbar travel certainly depends on this
	public int thisLevels_horizXPixelSteps_perFupdate = 8;
	
	// LEVEL DOES CONTAIN SHOOTING IN MEDIA
	public bool levelContainsShooting = true;

	// for which statstyle this level falls. set to -1 if no assignment
	//  note need to check for Playfab Main_PlayerInfo.ggf_armyWeaponPickupNumber_isLimitedTo6999_forPlayfab
	public int index_ofAssignedPlayfabStat_minus1ForNotAssigned = -1;
	
	// ALLOW USER TO AUTOMATICALLY RESTART PAUSED GAME BY SWIPING TO THE LEFT
	// note swipes to left become additonally available after either 6 flights occured or 6 levelsection levels were played
	public bool swipeRestartExplanationScreen_isAllowedInThisLevel = true;

	/// <summary>
	/// Taken from a counter in levels during Init; endless flow levels get -10 instead. The
	/// ranking, material and tendency-arrow methods index arrays with it, so they need a
	/// non-negative value.
	/// </summary>
	public int levelpackIndependentLevelIndex;

	/// <summary>
	/// Built once by Init from the levelpack's name texts and font sizes; endless flow levels leave
	/// these three unset.
	/// </summary>
	public string text_playLevel_forLeveloverviewPodiumButton;
	public string text_replayLevel_forLeveloverviewPodiumButton;
	public string text_playNextLevel_forLeveloverviewPodiumButton;
	/// <summary>
	/// The text the podium shows now, chosen by
	/// Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight from the three prebuilt
	/// texts or from the free test flight phase.
	/// </summary>
	public string text_currentTextForPodiumButton;

	/// <summary>
	/// Set_buttonSymbolAtPodium has no branch for timeCounting, so choosing it leaves the earlier
	/// image and no-symbol flag in place.
	/// </summary>
	public enum ButtonSymbolAtPodiumType{
		playSymbol,
		replaySymbol,
		noSymbol_causeLockedDueToTutIsntFinished,
		timeCounting,
		noSymbol_causeWaitingForFreeFlight
	}

	/// <summary>
	/// The slot in currentPlayerRanking_IndexArray_0meansLeader that holds player index 0, found
	/// after each calculation; a larger number is a worse rank.
	/// </summary>
	public int currentPodiumRankOfMainPlayer_0meansLeader;
	/// <summary>
	/// The main player's rank from before the latest calculation; comparing it with the current
	/// rank tells whether that calculation moved the player up or down.
	/// </summary>
	public int previousPodiumRankOfMainPlayer_0meansLeader;
	
	/// <summary>
	/// Each slot holds a player index, slot 0 being the best high score; the length is
	/// numberOfProfileFotosOnAFullPodium. Only the sort and GgfAddMainPlayerAtBottomOfRanking write
	/// slots, and a slot is written only when enough players are considered, so unwritten slots
	/// keep values from an earlier calculation.
	/// </summary>
	public int[] currentPlayerRanking_IndexArray_0meansLeader;
	public int[] previousPlayerRanking_IndexArray_0meansLeader;
	
	/// <summary>
	/// Rebuilt on every calculation: the indexes of all considered players in ascending order,
	/// sized by the count computed just before.
	/// </summary>
	int[] unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation;
	int numberOfPlayers_thatAreConsideredForPodiumRankCalculation;
	int arrayFillCounter_index;
	/// <summary>
	/// How many considered places are handed to human opponents even without a flight record; each
	/// human taken in pushes one AI out. Shared by all levels.
	/// </summary>
	static int numberOfRankSlots_toPopulateWithHumanOpponents_evenIfTheyDontHaveAFlightRecord = 2;
	
	/// <summary>
	/// Scratch value for the sort: the best candidate found so far in the current selection pass.
	/// </summary>
	int playerIndex_currentSearchCandidate;
	
	/// <summary>
	/// Static cursor over human opponent indexes, shared by every Level and kept between calls.
	/// Each lookup resumes where the last one stopped, so successive fill-ins rotate through the
	/// humans instead of always returning the first free one.
	/// </summary>
	static int currentLoopingIndexOfARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation = Players.index_thatMarksBeginningOfHumanOpponents;
		
	/// <summary>
	/// Set only for the play and replay symbols and never cleared, so check
	/// thereIsCurrentlyNoPodiumButtonSymbol before drawing it.
	/// </summary>
	Texture current_podiumButtonSymbolImage;
	public Vector3 current_podiumCenter_to_buttonTextMesh_vector3;
	public int podiumButtonText_fontSize;

	/// <summary>
	/// Chosen from the current rank on every calculation and handed to this level's distant-view
	/// rank column.
	/// </summary>
	public Material materialFor_rankColumnAtPodium;

	ButtonSymbolAtPodiumType currentButtonSymbolAtPodiumType;
	public bool thereIsCurrentlyNoPodiumButtonSymbol;

	public bool blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed;

	public int numberOfScoreEventSegments;
	
	public int indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel;
	public int indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel;

	// #################
	// TENDENCY ARROW
	// #################

	public bool tendencyArrowIsJumping;
	public bool useCoinSymbol_insteadOfTendencyArrow;

	public bool podiumHasBeenInScreenCenter_sinceTendencyArrowStartedJumping;

	public float current_yOffset_ofTendencyArrowRespCoinSymbol_duringItsJumpAnim;

	public float offsetOfJumpingTendencyArrow_toLevel0_producingLaolaEffect_expressedAsJumpAnimCycles;

	// #################
	// ENDLESS FLOW
	// #################

	public bool isEndlessFlowLevel;

	public GameObject scriptHolder;
	/// <summary>
	/// Cached by Init; methods that read it before Init has run throw NullReferenceException.
	/// </summary>
	public Main_Script_LandeVel main_script;
	public float int_to_float_1multiplier;
	
	/// <summary>
	/// Copied from main_script in Init; it is the length of both ranking arrays and the bound of
	/// every slot scan.
	/// </summary>
	int numberOfProfileFotosOnAFullPodium;
	
	public virtual void Init(int given_indexOfLevelpackThisLevelIsIn, int given_indexOfLevelInsideLevelpack){
		indexOfLevelpackThisLevelIsIn = given_indexOfLevelpackThisLevelIsIn; // is meant to stay the same in case a levelpack is defekt
		indexOfLevelInsideLevelpack = given_indexOfLevelInsideLevelpack;

		// GameObject.Find returns null when no active object has this name, and the GetComponent
		// call below would then throw.
		scriptHolder = GameObject.Find("scriptHolder");
		
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		int_to_float_1multiplier = main_script.int_to_float_1multiplier;
		numberOfProfileFotosOnAFullPodium = main_script.numberOfProfileFotosOnAFullPodium;
		// The arrays are allocated here, so running Init again discards any earlier ranking.
		currentPlayerRanking_IndexArray_0meansLeader = new int[numberOfProfileFotosOnAFullPodium];
		previousPlayerRanking_IndexArray_0meansLeader = new int[numberOfProfileFotosOnAFullPodium];


		// Endless flow levels neither build button texts nor advance the shared counter, so the
		// running indexes of regular levels stay unbroken by them.
		if(isEndlessFlowLevel) {
			levelpackIndependentLevelIndex = -10;
		} else {
			// This level takes the counter's value before
			// Increment_levelpackIndependentLevelIndex_count is called, so the order in which
			// levels run Init decides their indexes.
			levelpackIndependentLevelIndex = main_script.stage.levels.Get_levelpackIndependentLevelIndex_count();

			main_script.stage.levels.Increment_levelpackIndependentLevelIndex_count(indexOfLevelpackThisLevelIsIn);
			
			// A font size of 0 gives plain text; any other value wraps the text in a rich-text
			// size tag. For a pack name "DESERT" and inner index 2, size 0 gives "PLAY DESERT 3"
			// and size 60 gives "<size=60>PLAY DESERT 3</size>". The shown number is always the
			// inner index plus one.
			if(main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].fontSize_forLevelnameOnPodiumButton_casePlay_zeroMeansStandard == 0){
				text_playLevel_forLeveloverviewPodiumButton = "PLAY " + main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay + " " + (indexOfLevelInsideLevelpack+1);
			} else {
				text_playLevel_forLeveloverviewPodiumButton = "<size="+	main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].fontSize_forLevelnameOnPodiumButton_casePlay_zeroMeansStandard  +">PLAY " + main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlay + " " + (indexOfLevelInsideLevelpack+1) + "</size>";
			}

			// Same pattern for the replay text, using the pack's replay name and font size.
			if(main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].fontSize_forLevelnameOnPodiumButton_caseReplay_zeroMeansStandard == 0){
				text_replayLevel_forLeveloverviewPodiumButton = "REPEAT " + main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat  + " " + (indexOfLevelInsideLevelpack+1);
			} else {
				text_replayLevel_forLeveloverviewPodiumButton = "<size="+	main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].fontSize_forLevelnameOnPodiumButton_caseReplay_zeroMeansStandard  +">REPEAT " + main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordRepeat + " " + (indexOfLevelInsideLevelpack+1) + "</size>";
			}
			
			// Same pattern for the play-next text; it also shows this level's own number (inner
			// index plus one).
			if(main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard == 0){
				text_playNextLevel_forLeveloverviewPodiumButton = "PLAY NEXT: " + main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext  + " " + (indexOfLevelInsideLevelpack+1);
			} else {
				text_playNextLevel_forLeveloverviewPodiumButton = "<size="+	main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].fontSize_forLevelnameOnPodiumButton_casePlaynext_zeroMeansStandard  +">PLAY NEXT: " + main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].text_nameOfLevelpackForLeveloverviewPodiumButtons_withBlankSpacesFor_wordPlayNext + " " + (indexOfLevelInsideLevelpack+1) + "</size>";
			}
		}
	}

	/// <summary>
	/// Puts the shared movement, physics, shooting, button and game-over state back to standard
	/// values. Subclasses can override it to add their own start formation.
	/// </summary>
	public virtual void SetSpawnFormationToLevelStart() {
			
		// Runs first so no spawner keeps running a formation left over from the previous level.
		DisableAllSpawnFormations ();

		// Starting vertical drift and position used for the first pixel draws.
		main_script.yPixel_analog_diff_during_current_pixeldraw = 2.8f;
		main_script.current_vertical_posInPixels_asFloat = 1.0f;
		main_script.maxAllowed_yPixel_analog_diff_during_one_pixeldraw = main_script.maxAllowed_yPixel_analog_diff_during_one_pixeldraw_atLevelstarts; // needed to guarantee uniform start speed to avoid fall through the ground

		// Restores the standard invincibility span, which may have been changed during a previous
		// level.
		main_script.invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels = main_script.standard_invincibilityDurationAfterEnemyBirdCollision_writtenAsHorizXPixels;

		main_script.stage.Set_uiTouchfingerOffscreen();

		// Puts the bullet spawn frequency back to the stage's standard value.
		main_script.stage.AdjustShootFrequency(main_script.stage.standardBulletSpawnFrequency);

		main_script.stage.currentEnemyBirdExposionType = Stage.ExplosionType.oneTimesFour;

		main_script.stage.currentPhysicsSet.gravityforce = main_script.stage.gravityforce;  // needed since sometimes changed after a crash
		main_script.stage.currentPhysicsSet.player_upward_force = main_script.stage.player_upward_force;

		// Clears ability changes made during an earlier level.
		main_script.playerAbilities.ResetAbilitiesToLevelStart();

		main_script.stage.currentNumberOfBirdsToSpawnFromOneCage = main_script.stage.standardNumberOfBirdsToSpawnFromOneCage;

		main_script.current_recoverVelocityAfterRedbirdCollision = main_script.standard_recoverVelocityAfterRedbirdCollision;

		main_script.Reset_vertLineXValue_ifFlyingObjectIsRightOfThatItBecomesInactiveParking(); 

		// for endlessFlow level
		main_script.stopHorizPixelProgress_proceedOnlyObjectsFlights = false;

		// default speed for a newly started level 
		thisLevels_horizXPixelSteps_perFupdate = 8;
		main_script.horizXPixelSteps_perFupdate = thisLevels_horizXPixelSteps_perFupdate;

		// for bullet speed change tut 
		main_script.stage.current_bulletSpeedFactor = main_script.stage.standard_bulletSpeedFactor;
		
		// Turns score reporting back on for the new run.
		main_script.reportScores = true;
		
		// ########################
		// FIX
		// ########################
		
		main_script.stage.materials.uiTouchFingerBackground.color = MyColors.greyTransp_uiTouchFingerBackground;
		
		// ########################
		// BUTTON SIZE
		// ########################
		
		main_script.myButtons.SetNewSizeAndPos(MyButtons.Buttons.flyUpwardIngame, main_script.standard_lowLeftPos_forControlFlyButton, main_script.standard_topRightPos_forControlFlyButton);
		// Reads the pack at currentLevelpackIndex, not this level's own pack index, so the colour
		// follows whichever pack is current.
		main_script.ui_screens.gameInteruptButtons_secondaryColor = main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].gameInteruptingButtons_secondaryColor;

		main_script.stage.levels.hideBulletTrailsDuringSlowedDownShootTut = false;

		// The bird starts each level not flying.
		main_script.playerAbilities.flying = false;

		// ########################
		// ADDENDUM
		// ########################

		main_script.passedHorizPixelsAfterLevelstart_whenToStartIncrementing_ofScoreEventSegments = 0;
		
		// ########################
		// CONTINUE AFTER REWARDED VIDEO FEATURE, IN ORDER DIDNT ALLOW 2 ALREADY IN GAMEOVER
		// ########################

		UI_gameOver.hasAlreadyUsed_continueFromRewardedVideo = false;

		// ########################
		// CONTINUE AFTER REWARDED VIDEO FEATURE
		// ########################

		UI_gameOver.birdIsInRecoveryPhase_afterContinueAfterGameover = false;
		
		// Sets the recorded game-over position to minus twice the force-fly span, for example -600
		// for a span of 300. This replaces any position left over from an earlier run.
		UI_gameOver.horizPixel_whereGameOverHappened = -UI_gameOver.maxHorizPixels_toForceFlyHorizontal_afterContinueViaVideo - UI_gameOver.maxHorizPixels_toForceFlyHorizontal_afterContinueViaVideo;

		// Diagnostic log only; it changes no state.
		DebugGraphs.Log("scoreSegments for level " + levelpackIndependentLevelIndex + " are " + numberOfScoreEventSegments);

	}
	
	/// <summary>
	/// Empty hook called with the pixels passed since level start; level subclasses override it to
	/// spawn their formations.
	/// </summary>
	public virtual void FupdateSpawnFormationDuringLevel(int passedHorizPixelsSinceLevelstart) {
	}
	
	/// <summary>
	/// Empty per-update hook for subclasses.
	/// </summary>
	public virtual void UpdateCurrentLevel(){
		
	}

	/// <summary>
	/// The three conditions use non-short-circuit &amp; and are all evaluated on each call. The
	/// screen fires once more than 8200 pixels have passed by default, the active UI screen index
	/// is 1, and the current levelpack (not this level's own) is locked.
	/// </summary>
	public virtual void CheckIf_buyLevelsScreen_fadesInDuringEndlessFlowMode(int passedHorizPixelsSinceLevelstart) {
		if(passedHorizPixelsSinceLevelstart > horizXPixelsTill_buyLevelsScreenAppears
	    	& 
			main_script.ui_screens.activeUIScreenIndex ==  1
				& 
				!main_script.stage.levels.levelpackArray[main_script.stage.levels.currentLevelpackIndex].isUnlocked){

			// The free test flight phase is set before the screen change, so the buy screen opens
			// with the phase already switched.
			main_script.stage.levels.Set_new_freeTestFlightPhase(Levels.FreeTestFlightPhase.questionMark);

			UI_buyLevels.screenWasJoined_fromFadeOverFromEndlessFlowInALockedLevel = true;
			main_script.ui_screens.ChangeUIScreen(UIScreens.Type.buyLevels);
		}
	}
	
	// needed because tutorials wanna see tendency arrow in level overview on levelstarts, not merely after levelends
	public void Calculate_currentPlayerRanking_IndexArray_0meansLeader(bool includeChangingTheTendencyArrow){
		
		// The previous ranking must be copied before the sort below overwrites the slots.
		SavePreviousRankingBeforeCalculatingNewRanking ();

		MarkPlayersThatAreConsideredForPodiumRankCalculation();
		
		// Counting must follow marking, since the count sizes the index array built next.
		CountHowManyPlayersAreConsideredForPodiumRankCalculation();

		Generate_unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation();
		
		Sort_playersThatHaveAFlightRecordForThisLevel();

		// This runs before the rank is read, so player 0 is always found in a slot.
		GgfAddMainPlayerAtBottomOfRanking ();

		SavePodiumRankOfMainPlayer_0meansLeader_seperately ();
		
		// Uses the rank just computed, so it must follow
		// SavePodiumRankOfMainPlayer_0meansLeader_seperately.
		Set_MaterialForThisLevels_highlightedRankColumn();

		// Re-applies the stored symbol type, which refreshes the image and the no-symbol flag.
		Set_buttonSymbolAtPodium (currentButtonSymbolAtPodiumType);


		if(includeChangingTheTendencyArrow){
			GgfChangeTendencyArrowOnPodium ();
		}

	}

	/// <summary>
	/// Compares the main player's new rank with the old one. A worse rank (larger number) points
	/// the arrow down and starts it jumping; a better rank points it up without jumping; an
	/// unchanged rank leaves the arrow as it was. For example, going from 2 to 4 gives a jumping
	/// down arrow.
	/// </summary>
	void GgfChangeTendencyArrowOnPodium(){

		// ####################
		// ONLY IF THE MAIN PLAYER HAS ALREADY FINISHED A FLIGHT IN THIS LEVEL
		// ####################
		
		if(main_script.players.player_array[0].f.k[levelpackIndependentLevelIndex] != FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet){

			if(currentPodiumRankOfMainPlayer_0meansLeader > previousPodiumRankOfMainPlayer_0meansLeader){
				main_script.podiumAttachments.Set_tendencyArrowDirection(levelpackIndependentLevelIndex, Main_Script_LandeVel.side.down);
				
				main_script.podiumAttachments.Mark_levelAs_tendencyArrowIsJumping(levelpackIndependentLevelIndex);
			}

			if(currentPodiumRankOfMainPlayer_0meansLeader < previousPodiumRankOfMainPlayer_0meansLeader){
				main_script.podiumAttachments.Set_tendencyArrowDirection(levelpackIndependentLevelIndex, Main_Script_LandeVel.side.up);
			}

		}

	} 

	/// <summary>
	/// The old rank is saved before the scan overwrites it. The scan keeps the last slot that holds
	/// index 0; if no slot holds it, the current rank stays unchanged.
	/// </summary>
	void SavePodiumRankOfMainPlayer_0meansLeader_seperately(){
		previousPodiumRankOfMainPlayer_0meansLeader = currentPodiumRankOfMainPlayer_0meansLeader;

		for(int rankingSlotIndex=0; rankingSlotIndex<numberOfProfileFotosOnAFullPodium; rankingSlotIndex++){
			if(currentPlayerRanking_IndexArray_0meansLeader[rankingSlotIndex] == 0){
				currentPodiumRankOfMainPlayer_0meansLeader = rankingSlotIndex;
			}
		}
	}

	/// <summary>
	/// True only when the latest calculation lowered the rank number, e.g. 3 to 1; going from 1 to
	/// 1 returns false. Each calculation overwrites the previous rank, so only the latest
	/// calculation counts.
	/// </summary>
	public bool Get_ifLastFlightDidImproveThePlaysersRank(){
		if(currentPodiumRankOfMainPlayer_0meansLeader < previousPodiumRankOfMainPlayer_0meansLeader){
			return true;
		} else {
			return false;
		}
	}
	
	/// <summary>
	/// Copies element by element into a separate array, so the sort's later writes do not change
	/// the saved ranking.
	/// </summary>
	void SavePreviousRankingBeforeCalculatingNewRanking() {
		for(int rankIndex=0; rankIndex<numberOfProfileFotosOnAFullPodium ; rankIndex++){
			previousPlayerRanking_IndexArray_0meansLeader[rankIndex] = currentPlayerRanking_IndexArray_0meansLeader[rankIndex];
		}
	}
	
	// is needed to assure that no two players with a flightRecord are walking at the should-be-3rd seat of the podium
	void MarkPlayersThatAreConsideredForPodiumRankCalculation() {
		
		// Player flags live on shared Player objects and are used by every level, so every
		// relevant flag is rewritten here on each call. Example with humans starting at index 8,
		// AIs 2 to 7 and humans 8 to 10, where only 9 has a record: 9 joins and AI 7 leaves,
		// leaving 1 slot; the second fill-in then adds 8 or 10 and drops AI 6.
		int numberOfRankSlotsLeftToAssign = numberOfRankSlots_toPopulateWithHumanOpponents_evenIfTheyDontHaveAFlightRecord;

		// These logs for level index 4 are diagnostics only and do not affect the marking.
		if(levelpackIndependentLevelIndex == 4){
			DebugGraphs.Log("DID 0: " + numberOfRankSlotsLeftToAssign);
		}

		main_script.players.player_array[0].isConsideredForCurrentPodiumRankCalculation = true;

		// all AI players from index 2 on are considered first
		for(int AIPlayerIndex = 2; AIPlayerIndex < Players.index_thatMarksBeginningOfHumanOpponents; AIPlayerIndex++){
			main_script.players.player_array[AIPlayerIndex].isConsideredForCurrentPodiumRankCalculation = true;
		}

		// go through all humanPlayers and mark those as "consideredForCalculation" who have a flight record
		for(int humanPlayerIndex = Players.index_thatMarksBeginningOfHumanOpponents; humanPlayerIndex < main_script.numberOfPlayers; humanPlayerIndex++){
			if(levelpackIndependentLevelIndex == 4){
				DebugGraphs.Log("DID 1: " + humanPlayerIndex);
			}
			// A human without a record is set to false explicitly, so a flag left true by an
			// earlier calculation or another level does not carry over.
			if(main_script.players.player_array[humanPlayerIndex].f.k[levelpackIndependentLevelIndex] != FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet){
				main_script.players.player_array[humanPlayerIndex].isConsideredForCurrentPodiumRankCalculation = true;
				
				// this occupies one of the rankSlot inside a quadTexSeries, and is thus no longer available for anther human opponent who doesnt have a flightRecord
				Get_lowestRanked_AIPlayer_whoIsStillConsideredForCurrentPodiumRankCalculation_returnsPlayer1IfNoneLeft().isConsideredForCurrentPodiumRankCalculation = false;
				numberOfRankSlotsLeftToAssign--;

				if(levelpackIndependentLevelIndex == 4){
					DebugGraphs.Log("FOUND 1: " + humanPlayerIndex);
				}

			} else {
				main_script.players.player_array[humanPlayerIndex].isConsideredForCurrentPodiumRankCalculation = false;

				if(levelpackIndependentLevelIndex == 4){
					DebugGraphs.Log("FOUND 2: " + humanPlayerIndex);
				}
			}
		}

		// dont let the remaining rank slots be occupied by AIs while there is a human opponent who isnt considered for calculation yet
		if(numberOfRankSlotsLeftToAssign == 2 & main_script.numberOfPlayers > Players.index_thatMarksBeginningOfHumanOpponents){
			main_script.players.player_array[Get_index_ofARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation_returns1ForFailure()].isConsideredForCurrentPodiumRankCalculation = true;
			// this occupies one of the rankSlot inside a quadTexSeries, and is thus no longer available for anther human opponent who doesnt have a flightRecord
			Get_lowestRanked_AIPlayer_whoIsStillConsideredForCurrentPodiumRankCalculation_returnsPlayer1IfNoneLeft().isConsideredForCurrentPodiumRankCalculation = false;
			numberOfRankSlotsLeftToAssign--;

			if(levelpackIndependentLevelIndex == 4){
				DebugGraphs.Log("FOUND 3");
			}

		}
		// Needs at least two human opponents. With two or more recorded humans the counter is 0 or
		// below and neither fill-in runs. This block does not decrement, since the counter is not
		// read afterwards.
		if(numberOfRankSlotsLeftToAssign == 1 & main_script.numberOfPlayers > Players.index_thatMarksBeginningOfHumanOpponents + 1){
			main_script.players.player_array[Get_index_ofARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation_returns1ForFailure()].isConsideredForCurrentPodiumRankCalculation = true;

			// this occupies one of the rankSlot inside a quadTexSeries, and is thus no longer available for anther human opponent who doesnt have a flightRecord
			Get_lowestRanked_AIPlayer_whoIsStillConsideredForCurrentPodiumRankCalculation_returnsPlayer1IfNoneLeft().isConsideredForCurrentPodiumRankCalculation = false;

			if(levelpackIndependentLevelIndex == 4){
				DebugGraphs.Log("FOUND 4");
			}

		}

		if(levelpackIndependentLevelIndex == 4){
			DebugGraphs.Log("NUM: " + main_script.numberOfPlayers);
		}


		// player1 is never considered
		main_script.players.player_array[1].isConsideredForCurrentPodiumRankCalculation = false;
	}
	
	// if anything fails player1 will return
	Player Get_lowestRanked_AIPlayer_whoIsStillConsideredForCurrentPodiumRankCalculation_returnsPlayer1IfNoneLeft(){
		// Scans downward from the last AI index to 2 and returns the first player still
		// considered. Player 1 is never visited and is returned only when no considered AI
		// remains.
		int lowestRankedAIPlayerIndex_whoIsStillConsideredForCurrentPodiumRankCalculation = 1;
		
		for(int playerIndex = Players.index_thatMarksBeginningOfHumanOpponents-1; playerIndex>1 ; playerIndex--){
			if(main_script.players.player_array[playerIndex].isConsideredForCurrentPodiumRankCalculation){
				lowestRankedAIPlayerIndex_whoIsStillConsideredForCurrentPodiumRankCalculation = playerIndex;
				// lazy break out of a loop
				playerIndex = 0;
			}
		}

		if(levelpackIndependentLevelIndex == 4){
			DebugGraphs.Log("GAVE AI: " + lowestRankedAIPlayerIndex_whoIsStillConsideredForCurrentPodiumRankCalculation);
		}

		return main_script.players.player_array[lowestRankedAIPlayerIndex_whoIsStillConsideredForCurrentPodiumRankCalculation];
	}
	
	// returns 1 in case of failure
	int Get_index_ofARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation_returns1ForFailure(){
		
		int index;
		
		index = 1;
		
		// Without human opponents the loop is skipped and the failure value 1 is returned.
		if(main_script.numberOfPlayers > Players.index_thatMarksBeginningOfHumanOpponents){
			
			// Checks each human index at most once, starting at the shared cursor and wrapping to
			// the first human index. The cursor also moves past the player it returns. Example
			// with humans 8 to 10 and cursor at 10 already considered: 10 is skipped, the cursor
			// wraps to 8, 8 is returned, and the cursor is left at 9.
			for(int i = Players.index_thatMarksBeginningOfHumanOpponents ; i < main_script.numberOfPlayers ; i++){

				if(currentLoopingIndexOfARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation >= main_script.numberOfPlayers){
					currentLoopingIndexOfARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation = Players.index_thatMarksBeginningOfHumanOpponents;
				}

				if(!main_script.players.player_array[currentLoopingIndexOfARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation].isConsideredForCurrentPodiumRankCalculation){
					index = currentLoopingIndexOfARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation;
					//lazy break
					i = main_script.numberOfPlayers;
				}
				
				currentLoopingIndexOfARandomHumanOpponentPlayer_whoIsNotYetConsideredForCurrentPodiumRankCalculation++;
			}
			
		}

		if(levelpackIndependentLevelIndex == 4){
			DebugGraphs.Log("GAVE HU: " + index);
		}
		
		// On failure it shows a red on-screen message; the caller then flags player 1, which the
		// end of MarkPlayersThatAreConsideredForPodiumRankCalculation clears again.
		if(index == 1){
			DebugGraphs.Display_textOnScreenAsList("GetIndex ofARandomHumanOpponentPlayer whoIsNotYetConsideredForCurrentPodiumRankCalculation returned 1 which means failure. in Level " + levelpackIndependentLevelIndex , Color.red);
		}
		
		
		return index;
	}
	
	void CountHowManyPlayersAreConsideredForPodiumRankCalculation(){
		numberOfPlayers_thatAreConsideredForPodiumRankCalculation = 0;

		for (int i = 0; i < main_script.numberOfPlayers; i++){
			if(main_script.players.player_array[i].isConsideredForCurrentPodiumRankCalculation){
				numberOfPlayers_thatAreConsideredForPodiumRankCalculation++;
			}
		}

		// Six matches the slots the sort can fill; with fewer players some slots keep earlier
		// values, so the considered players are listed in red for diagnosis.
		if(numberOfPlayers_thatAreConsideredForPodiumRankCalculation < 6){
			DebugGraphs.Display_textOnScreenAsList("for level " + levelpackIndependentLevelIndex + " are only " + numberOfPlayers_thatAreConsideredForPodiumRankCalculation + " players considered for RankingCalculation. These are:", Color.red);
			
			for (int i = 0; i < main_script.numberOfPlayers; i++){
				if(main_script.players.player_array[i].isConsideredForCurrentPodiumRankCalculation){
					DebugGraphs.Display_textOnScreenAsList("playerIndex " + i + " , whose name is " + main_script.players.player_array[i].facebookPlayerInfo.nameLimitedTo8Char, Color.red);
				}
			}

		}
	}
	
	/// <summary>
	/// Fills indexes in ascending player order. Because the comparisons keep the current candidate
	/// on equal scores, the lower player index wins ties.
	/// </summary>
	void Generate_unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation(){
		
		unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation = new int[numberOfPlayers_thatAreConsideredForPodiumRankCalculation];
		
		arrayFillCounter_index = 0;
		
		// populate the array with all players that are considered...
		for (int i = 0; i < main_script.numberOfPlayers; i++){
			
			if(main_script.players.player_array[i].isConsideredForCurrentPodiumRankCalculation){
				unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[arrayFillCounter_index] = i;
				arrayFillCounter_index++;
			}
			
		}
	}

	/// <summary>
	/// If player 0 is in none of the slots written so far, it replaces whoever is in slot 5, so the
	/// main player always appears at least sixth. For example, [3,7,2,9,4,8] becomes [3,7,2,9,4,0].
	/// This needs the ranking array to have at least six slots.
	/// </summary>
	void GgfAddMainPlayerAtBottomOfRanking(){
		bool mainPlayerIsAlreadyRanked = false;
		
		for(int rankingSlotIndex=0; rankingSlotIndex<numberOfProfileFotosOnAFullPodium; rankingSlotIndex++){
			if(currentPlayerRanking_IndexArray_0meansLeader[rankingSlotIndex] == 0){
				mainPlayerIsAlreadyRanked = true;
			}
		}
		
		if(mainPlayerIsAlreadyRanked == false){
			
			currentPlayerRanking_IndexArray_0meansLeader[5] = 0;

		}
	}
	
	/// <summary>
	/// A selection sort of the top six: pass k scans all considered players, skips those already
	/// placed in slots 0 to k-1, and writes the best high score into slot k. Pass k runs only when
	/// more than k players are considered, so at least one unplaced candidate exists. Example with
	/// scores 0:50, 2:80, 3:50: slot 0 gets 2, then slot 1 gets 0 because on a tie the earlier
	/// candidate stays.
	/// </summary>
	void Sort_playersThatHaveAFlightRecordForThisLevel(){
		
		if(numberOfPlayers_thatAreConsideredForPodiumRankCalculation > 0){
			playerIndex_currentSearchCandidate = unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[0];
			
			for(int current_A = 1; current_A < numberOfPlayers_thatAreConsideredForPodiumRankCalculation; current_A++){			
				playerIndex_currentSearchCandidate = GetIndexOfBetterPlayer_whileIgnoreNone(playerIndex_currentSearchCandidate , unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[current_A]);
			}
			currentPlayerRanking_IndexArray_0meansLeader[0] = playerIndex_currentSearchCandidate;
		}


		if(numberOfPlayers_thatAreConsideredForPodiumRankCalculation > 1){
			playerIndex_currentSearchCandidate = unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[0];
			
			for(int  current_B = 1; current_B < numberOfPlayers_thatAreConsideredForPodiumRankCalculation; current_B++){			
				playerIndex_currentSearchCandidate = GetIndexOfBetterPlayer_whileIgnoreOne(playerIndex_currentSearchCandidate , unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[current_B], currentPlayerRanking_IndexArray_0meansLeader[0]);
			}
			currentPlayerRanking_IndexArray_0meansLeader[1] = playerIndex_currentSearchCandidate;
		}
		
		
		if(numberOfPlayers_thatAreConsideredForPodiumRankCalculation > 2){
			
			playerIndex_currentSearchCandidate = unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[0];
			
			for(int  current_C = 1; current_C < numberOfPlayers_thatAreConsideredForPodiumRankCalculation; current_C++){			
				playerIndex_currentSearchCandidate = GetIndexOfBetterPlayer_whileIgnoreTwo(playerIndex_currentSearchCandidate , unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[current_C] , currentPlayerRanking_IndexArray_0meansLeader[0] , currentPlayerRanking_IndexArray_0meansLeader[1] 	);
			}
			currentPlayerRanking_IndexArray_0meansLeader[2] = playerIndex_currentSearchCandidate;
		}
		
		if(numberOfPlayers_thatAreConsideredForPodiumRankCalculation > 3){
			
			playerIndex_currentSearchCandidate = unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[0];
			
			for(int  current_D = 1; current_D < numberOfPlayers_thatAreConsideredForPodiumRankCalculation; current_D++){			
				playerIndex_currentSearchCandidate = GetIndexOfBetterPlayer_whileIgnoreThree(playerIndex_currentSearchCandidate , unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[current_D] , currentPlayerRanking_IndexArray_0meansLeader[0] , currentPlayerRanking_IndexArray_0meansLeader[1] , currentPlayerRanking_IndexArray_0meansLeader[2]);
			}
			currentPlayerRanking_IndexArray_0meansLeader[3] = playerIndex_currentSearchCandidate;
		}
		
		
		if(numberOfPlayers_thatAreConsideredForPodiumRankCalculation > 4){
			
			playerIndex_currentSearchCandidate = unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[0];
			
			for(int current_E = 1; current_E < numberOfPlayers_thatAreConsideredForPodiumRankCalculation; current_E++){			
				playerIndex_currentSearchCandidate = GetIndexOfBetterPlayer_whileIgnoreFour(playerIndex_currentSearchCandidate , unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[current_E] , currentPlayerRanking_IndexArray_0meansLeader[0] , currentPlayerRanking_IndexArray_0meansLeader[1] , currentPlayerRanking_IndexArray_0meansLeader[2] , currentPlayerRanking_IndexArray_0meansLeader[3]);
			}
			currentPlayerRanking_IndexArray_0meansLeader[4] = playerIndex_currentSearchCandidate;
		}
		
		if(numberOfPlayers_thatAreConsideredForPodiumRankCalculation > 5){
			
			playerIndex_currentSearchCandidate = unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[0];
			
			for(int  current_F = 1; current_F < numberOfPlayers_thatAreConsideredForPodiumRankCalculation; current_F++){			
				playerIndex_currentSearchCandidate = GetIndexOfBetterPlayer_whileIgnoreFive(playerIndex_currentSearchCandidate , unsortedArrayOfPlayerIndexes_thatAreConsideredForPodiumRankCalculation[current_F] , currentPlayerRanking_IndexArray_0meansLeader[0] , currentPlayerRanking_IndexArray_0meansLeader[1] , currentPlayerRanking_IndexArray_0meansLeader[2] , currentPlayerRanking_IndexArray_0meansLeader[3] , currentPlayerRanking_IndexArray_0meansLeader[4]
				                                                                                         );
			}
			currentPlayerRanking_IndexArray_0meansLeader[5] = playerIndex_currentSearchCandidate;
		}
		
	}
	
	/// <summary>
	/// An equal score keeps firstCandidate, which the sort passes as the running best, so ties are
	/// decided by position in the unsorted array.
	/// </summary>
	int GetIndexOfBetterPlayer_whileIgnoreNone(int firstCandidate, int secondCandidate){
		if(GetPlayer(firstCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack) >= GetPlayer(secondCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack)){
			return firstCandidate;
		} else {
			return secondCandidate;
		}
	}
	
	/// <summary>
	/// If either candidate is already placed, the other one is returned without comparing scores.
	/// Once an unplaced player becomes the running best, placed players can no longer replace it.
	/// </summary>
	int GetIndexOfBetterPlayer_whileIgnoreOne(int firstCandidate , int secondCandidate , int player1ToIgnore){
		if(player1ToIgnore == firstCandidate  |  player1ToIgnore == secondCandidate) {
			if(player1ToIgnore == firstCandidate){
				return secondCandidate;
			} else {
				return firstCandidate;
			}
			
		} else {
			if(GetPlayer(firstCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack) >= GetPlayer(secondCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack)){
				return firstCandidate;
			} else {
				return secondCandidate;
			}
		}
	}
	
	/// <summary>
	/// If both candidates are already placed, the second is returned; it is itself placed, so the
	/// next unplaced candidate replaces it in the following comparison.
	/// </summary>
	int GetIndexOfBetterPlayer_whileIgnoreTwo(int firstCandidate , int secondCandidate , int player1ToIgnore , int player2ToIgnore){
		if(       player1ToIgnore == firstCandidate | player2ToIgnore == firstCandidate	 |	player1ToIgnore == secondCandidate | player2ToIgnore == secondCandidate) {
			if(player1ToIgnore == firstCandidate | player2ToIgnore == firstCandidate){
				return secondCandidate;
			} else {
				return firstCandidate;
			}
			
		} else {
			if(GetPlayer(firstCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack) >= GetPlayer(secondCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack)){
				return firstCandidate;
			} else {
				return secondCandidate;
			}
		}
	}
	
	/// <summary>
	/// Same rule with three placed players; only when neither candidate is placed are the high
	/// scores compared.
	/// </summary>
	int GetIndexOfBetterPlayer_whileIgnoreThree(int firstCandidate , int secondCandidate , int player1ToIgnore , int player2ToIgnore , int player3ToIgnore){
		if(       player1ToIgnore == firstCandidate | player2ToIgnore == firstCandidate | player3ToIgnore == firstCandidate	 |	player1ToIgnore == secondCandidate | player2ToIgnore == secondCandidate | player3ToIgnore == secondCandidate ) {
			if(player1ToIgnore == firstCandidate | player2ToIgnore == firstCandidate | player3ToIgnore == firstCandidate){
				return secondCandidate;
			} else {
				return firstCandidate;
			}
			
		} else {
			if(GetPlayer(firstCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack) >= GetPlayer(secondCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack)){
				return firstCandidate;
			} else {
				return secondCandidate;
			}
		}
	}
	
	/// <summary>
	/// Same rule with four placed players, used for slot 4.
	/// </summary>
	int GetIndexOfBetterPlayer_whileIgnoreFour(int firstCandidate , int secondCandidate , int player1ToIgnore , int player2ToIgnore , int player3ToIgnore , int player4ToIgnore){
		if(       player1ToIgnore == firstCandidate | player2ToIgnore == firstCandidate | player3ToIgnore == firstCandidate | player4ToIgnore == firstCandidate	 |	player1ToIgnore == secondCandidate | player2ToIgnore == secondCandidate | player3ToIgnore == secondCandidate | player4ToIgnore == secondCandidate) {
			if(player1ToIgnore == firstCandidate | player2ToIgnore == firstCandidate | player3ToIgnore == firstCandidate | player4ToIgnore == firstCandidate){
				return secondCandidate;
			} else {
				return firstCandidate;
			}
			
		} else {
			if(GetPlayer(firstCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack) >= GetPlayer(secondCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack)){
				return firstCandidate;
			} else {
				return secondCandidate;
			}
		}
	}
	
	/// <summary>
	/// Same rule with five placed players, used for slot 5, the last slot the sort fills.
	/// </summary>
	int GetIndexOfBetterPlayer_whileIgnoreFive(int firstCandidate , int secondCandidate , int player1ToIgnore , int player2ToIgnore , int player3ToIgnore , int player4ToIgnore , int player5ToIgnore){
		if(       player1ToIgnore == firstCandidate | player2ToIgnore == firstCandidate | player3ToIgnore == firstCandidate | player4ToIgnore == firstCandidate | player5ToIgnore == firstCandidate	 |	player1ToIgnore == secondCandidate | player2ToIgnore == secondCandidate | player3ToIgnore == secondCandidate | player4ToIgnore == secondCandidate | player5ToIgnore == secondCandidate)  {
			if(player1ToIgnore == firstCandidate | player2ToIgnore == firstCandidate | player3ToIgnore == firstCandidate | player4ToIgnore == firstCandidate | player5ToIgnore == firstCandidate){
				return secondCandidate;
			} else {
				return firstCandidate;
			}
		} else {
			if(GetPlayer(firstCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack) >= GetPlayer(secondCandidate).Get_highScores_perLevel_array_array(indexOfLevelpackThisLevelIsIn, indexOfLevelInsideLevelpack)){
				return firstCandidate;
			} else {
				return secondCandidate;
			}
		}
	}
	
	/// <summary>
	/// Direct array access with no range check; callers pass indexes below numberOfPlayers.
	/// </summary>
	Player GetPlayer(int indexOfPlayer){
		return main_script.players.player_array[indexOfPlayer];
	}
	
	/// <summary>
	/// The rank picks the highlight material, and this level's running index picks which
	/// distant-view rank column receives it.
	/// </summary>
	void Set_MaterialForThisLevels_highlightedRankColumn(){
		materialFor_rankColumnAtPodium = main_script.stage.materials.rankColumnHighlightColorAtPodiums_0meansLeader_array[currentPodiumRankOfMainPlayer_0meansLeader];
		main_script.podiumAttachments.rankColumnsLowPolyForDistantView_quadTexHolders_array[levelpackIndependentLevelIndex].Set_material(materialFor_rankColumnAtPodium);
	}

	/// <summary>
	/// Stores the type first, so Get_currentButtonSymbolAtPodiumType reports it even for types
	/// without a branch below. The no-symbol types only set the flag and leave the image as it was.
	/// </summary>
	public void Set_buttonSymbolAtPodium(ButtonSymbolAtPodiumType newButtonSymbol){

		currentButtonSymbolAtPodiumType = newButtonSymbol;

		if(currentButtonSymbolAtPodiumType == ButtonSymbolAtPodiumType.playSymbol){
			current_podiumButtonSymbolImage = main_script.stage.images.playButtonSymbol_withoutFilling;

			thereIsCurrentlyNoPodiumButtonSymbol = false;
		} 

		if(currentButtonSymbolAtPodiumType == ButtonSymbolAtPodiumType.replaySymbol){
			current_podiumButtonSymbolImage = main_script.stage.images.replayButtonSymbol;

			thereIsCurrentlyNoPodiumButtonSymbol = false;
		}

		if(currentButtonSymbolAtPodiumType == ButtonSymbolAtPodiumType.noSymbol_causeLockedDueToTutIsntFinished){
			thereIsCurrentlyNoPodiumButtonSymbol = true;
		}

		if(currentButtonSymbolAtPodiumType == ButtonSymbolAtPodiumType.noSymbol_causeWaitingForFreeFlight){
			thereIsCurrentlyNoPodiumButtonSymbol = true;
		}

	}

	public Texture Get_current_podiumButtonSymbolImage(){
		return current_podiumButtonSymbolImage;
	}

	public ButtonSymbolAtPodiumType Get_currentButtonSymbolAtPodiumType(){
		return currentButtonSymbolAtPodiumType;
	}

	/// <summary>
	/// Sets all fifteen stage spawners (four glass ball, ten white ball, one big white ball) to do
	/// nothing.
	/// </summary>
	public void DisableAllSpawnFormations() {
		
		main_script.stage.glassBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing ();
		main_script.stage.glassBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing ();
		main_script.stage.glassBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing ();
		main_script.stage.glassBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing ();
		
		
		main_script.stage.whiteBall_formationSpawnerNo1.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo2.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo3.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo4.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo5.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo6.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo7.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo8.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo9.SetSpawnFormationTo_doNothing ();
		main_script.stage.whiteBall_formationSpawnerNo10.SetSpawnFormationTo_doNothing ();
		
		main_script.stage.bigSizeWhiteBall_formationSpawner.SetSpawnFormationTo_doNothing();
	}

	/// <summary>
	/// An unlocked pack always shows this level's play text. A locked pack shows free test flight
	/// content chosen by the current phase; a phase matching none of the three checks leaves text,
	/// symbol, offset and font size as they were.
	/// </summary>
	public void Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight(){

		if(main_script.stage.levels.levelpackArray[indexOfLevelpackThisLevelIsIn].isUnlocked){
			text_currentTextForPodiumButton = text_playLevel_forLeveloverviewPodiumButton;
			Set_buttonSymbolAtPodium(ButtonSymbolAtPodiumType.playSymbol);
			current_podiumCenter_to_buttonTextMesh_vector3 = main_script.stage.levels.podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed;
			podiumButtonText_fontSize = main_script.stage.levels.podiumButtonText_fontSizeForVisiblePlayButton;
		} else {

			// The three phase checks are separate ifs on the same value, so at most one of them
			// matches.
			if(main_script.stage.levels.freeTestFlightPhase == Levels.FreeTestFlightPhase.readyToTestflight){

				text_currentTextForPodiumButton = "FREE TEST FLIGHT";
				Set_buttonSymbolAtPodium(ButtonSymbolAtPodiumType.playSymbol);
				current_podiumCenter_to_buttonTextMesh_vector3 = main_script.stage.levels.currentVector3_podiumCenter_to_buttonTextMesh_forCaseFreeTestFlightNow;
				podiumButtonText_fontSize = main_script.stage.levels.current_podiumButtonTextFontSize_forCaseFreeTestFlightNow;
			} 

			if(main_script.stage.levels.freeTestFlightPhase == Levels.FreeTestFlightPhase.questionMark){
				
				text_currentTextForPodiumButton = "?";
				Set_buttonSymbolAtPodium(ButtonSymbolAtPodiumType.noSymbol_causeWaitingForFreeFlight);
				current_podiumCenter_to_buttonTextMesh_vector3 = main_script.stage.levels.currentVector3_podiumCenter_to_buttonTextMesh_forCaseFreeTestFlightQuestionMark;
				podiumButtonText_fontSize = main_script.stage.levels.current_podiumButtonTextFontSize_forCaseFreeTestFlightQuestionMark;

			} 
			
			if(main_script.stage.levels.freeTestFlightPhase == Levels.FreeTestFlightPhase.countingDown){

				// Seconds below 10 get a leading zero: 3 minutes 7 seconds gives "3 : 07" and 3
				// minutes 12 seconds gives "3 : 12", each after the smaller "FREE FLIGHT IN"
				// label.
				if(main_script.stage.levels.currentValueFor_secondsLeft_tillNextFreeTestFlight < 10){
					text_currentTextForPodiumButton = "<size=77>FREE FLIGHT IN</size> " +  main_script.stage.levels.currentValueFor_minutesLeft_tillNextFreeTestFlight  + " : 0" + main_script.stage.levels.currentValueFor_secondsLeft_tillNextFreeTestFlight;
				} else {
					text_currentTextForPodiumButton = "<size=77>FREE FLIGHT IN</size> " +  main_script.stage.levels.currentValueFor_minutesLeft_tillNextFreeTestFlight  + " : "  + main_script.stage.levels.currentValueFor_secondsLeft_tillNextFreeTestFlight;
				}
				Set_buttonSymbolAtPodium(ButtonSymbolAtPodiumType.noSymbol_causeWaitingForFreeFlight);
				current_podiumCenter_to_buttonTextMesh_vector3 = main_script.stage.levels.currentVector3_podiumCenter_to_buttonTextMesh_forCaseCountingDownTillFreeTestFlight;
				podiumButtonText_fontSize = main_script.stage.levels.current_podiumButtonTextFontSize_forCaseCountingDownTillFreeTestFlight;
			}

		}

	}
}
