/*
 * Holds the game's 13 level packs and tracks which level is being played. Levels are addressed
 * either by pack and in-pack index or by a single levelpack-independent index; allLevel_IDs_array
 * in the stage's leveloverviewPodiums turns the second into the first. Init must run before
 * LateInit. Init builds the packs, the endless-flight level and the podium texts that depend on
 * tutorial progress. LateInit then splits the summed length of all levels into score event
 * segments. Along the way the class runs the free test flight countdown, starts ranking
 * recalculation (at once, or later if the level overview isn't showing) and decides when the
 * swipe-to-restart explanation screen may interrupt play.
 */
using UnityEngine;


public class Levels : MonoBehaviour 
{
   public Levelpack[] levelpackArray;
   /// <summary>
   /// Final lookup from levelpack-independent level index to pack index, sized to exactly the
   /// number of counted levels; filled once in Init from the helper array below.
   /// </summary>
   private int[] levelpackIDs_assignedToLevelpackIndependentLevelIndexes_array;
   /// <summary>
   /// Oversized scratch array (500 slots) that Increment_levelpackIndependentLevelIndex_count
   /// writes into while the count grows; its entries beyond the count are never copied to the final
   /// array.
   /// </summary>
   private int[] levelpackIDs_assignedToLevelpackIndependentLevelIndexes_longArrayForGenerationProcess; 
   public int currentLevelIndex_insideCurrentLevelpack;
   public int currentLevelpackIndex;
   /// <summary>
   /// Must equal the number of pack components that Init_levelpacks creates (13), since every loop
   /// over packs runs to this bound and indexes levelpackArray directly.
   /// </summary>
   public static int numberOfLevelpacks = 13;
   Main_Script_LandeVel.side directionOfCurrentLeveloverviewPodiumScrolling;
   int endlessLoopPreventingCount;
   bool itDoesHave;
   float widthOfEachLevelpodium_inCanvasSpace; 
   float half_widthOfEachLevelpodium_inCanvasSpace;
	float sidePaddingWidth_ofLevelpackHoldingTopLayerRect_inCanvasSpace;
	float blankDistanceBetweenLevelpacks_inLevelpackHoldingTopLayerRect_inCanvasSpace;
	float sidePaddingWidth_ofLevelHoldingLevelpackRect_inCanvasSpace;
	float blankDistanceBetweenLevels_inLevelHoldingLevelpackRect_inCanvasSpace;
	float overallWidthOfLeveloverview_inCanvasSpace;
	float canvasSpace_to_scrollbarSpace_multiplier;
	float pos_inCanvasSpace;
	float widthOfScreen_inCanvasSpace;
   public int current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;
   public int currentlyPlayed_levelpackIndependentLevelIndex; 
	public static bool levelTut1_hasBeenPlayed; 
	public static bool levelTut2_hasBeenPlayed;
	public static bool levelTut3_hasBeenPlayed; 
	public static string text_playTut3ToUnlock; 
	public static string text_playTut2ToUnlock; 
	public static string text_playTut1ToUnlock; 
	int incrementedIndexForLevelpackInitialisation;
	int currentIndexOfLowestLockedLevel;
	public int coinCost_forBuyAllLevels;
   public bool hideBulletTrailsDuringSlowedDownShootTut;
   public FreeTestFlightPhase freeTestFlightPhase;
   /// <summary>
   /// readyToTestflight lets locked levels be flown now, questionMark is the phase whose start
   /// stamps the countdown time, and countingDown shows the remaining wait on the podiums.
   /// </summary>
   public enum FreeTestFlightPhase {readyToTestflight, questionMark, countingDown}
   public int numberOfAllowedGameOvers_perTestFlightCycle = 4;
   /// <summary>
   /// Reset to zero whenever the phase changes to questionMark or countingDown.
   /// </summary>
   public int numberOfGameOversInTestFlights_sinceThisTestFlightCycleStarted;
   /// <summary>
   /// Ten minutes (0 h, 10 min, 0 s) that must pass after the countdown start before locked levels
   /// can be test-flown again.
   /// </summary>
   public static System.TimeSpan timeSpan_howLongToWaitBetweenTestflightsOfLockedLevels = new System.TimeSpan(0,10,00);
	public bool repeatLevelButton_doesntRepeatLevel_butGoesToLeveloverview_caseFreeTestFlights;
   /// <summary>
   /// Static so it survives across instances; it is stored to the game data as DateTime.ToBinary
   /// when the questionMark phase begins. While it still has the DateTime default, the elapsed time
   /// is far above ten minutes, so the startup check reports ready.
   /// </summary>
   public static System.DateTime dateTime_whenCountdownForFreeTestFlights_started;
   public int currentValueFor_minutesLeft_tillNextFreeTestFlight;
   public int currentValueFor_secondsLeft_tillNextFreeTestFlight;
   /// <summary>
   /// The previous minute and second values are compared with the current ones so that podiums are
   /// refreshed only when the displayed countdown changes, at most once per whole second.
   /// </summary>
   public int previousValueFor_minutesLeft_tillNextFreeTestFlight;
   public int previousValueFor_secondsLeft_tillNextFreeTestFlight;
   public System.TimeSpan timeSpan_thatsLeftTillNextFreeTestFlight;
   public int horizPixelSinceLevelStart_afterWhich_swipeToRestartExplanationScreen_isAllowed = 350;
   int maxAssumedNumberOfLevels_usedForHelperArrayGeneration = 500;
	/// <summary>
	/// Total number of score event segments that the summed pixel length of all levels is divided
	/// into; because each level's share is floored, the real sum of segments never exceeds this.
	/// </summary>
	public static int maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut = 5000;
   int horizPixelLenght_ofAllLevelsThatAreAllowedForScoreRecording_summedUp;
   float horizPixelLength_ofOneScoreEventSegment_unroundedAsFloat;
	/// <summary>
	/// Half of one segment's pixel length, rounded; for a 200 px segment this is 100.
	/// </summary>
	public int horizPixelLength_ofAHalfSegment_roundedToInt; 
	int numberOfScoreEventSegments_inLongestLevel;
	/// <summary>
	/// Longest level's segment count plus 15 spare slots, used as the length of the transition
	/// array.
	/// </summary>
	int numberOfScoreEventSegments_inLongestLevel_plusTolerance;
	/// <summary>
	/// Entry i is the pixel distance from level start at which segment i ends; the same table
	/// serves every level because segments are a fixed length.
	/// </summary>
	public int[] passedPixelsSinceLevelstart_markingMostRightVtex_ofEachScoreEventSegment;
   /// <summary>
   /// -1 means no level has had this podium symbol yet.
   /// </summary>
   public int levelpackIndependentIndex_ofLevelThatHad_replayPodiumSymbol_mostRecently = -1;
   public int levelpackIndependentIndex_ofLevelThatHad_playNextPodiumSymbol_mostRecently = -1;
   Level endlessFlowLevel;
   /// <summary>
   /// Starts at 444 and keeps that value until
   /// Calc_coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked overwrites it.
   /// </summary>
   public int coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked = 444;
	/// <summary>
	/// Set when a ranking recalculation was asked for outside the level overview; cleared as the
	/// first step of the actual recalculation.
	/// </summary>
	bool recalcAndDisplay_allLevelRankingsAndPodiums_atNextAllowedOccasion;
	/// <summary>
	/// Keeps only the arrow flag of the most recent deferred request, so a later request overrides
	/// an earlier one.
	/// </summary>
	bool includeChangingTheTendencyArrow_inSheduled_recalcAndDisplayAllLevelRankingsAndPodiums;
   public GameObject scriptHolder;
   public Main_Script_LandeVel main_script;
   /// <summary>
   /// Offsets from podium centre to the button text mesh and the font sizes below are chosen per
   /// podium depending on which button symbol is shown.
   /// </summary>
   public Vector3 podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed = new Vector3(-0.33f, -0.375f, 0);
   public Vector3 podiumCenter_to_buttonTextMesh_ifNoButtonSymbolIsDisplayed = new Vector3(-0.46f, -0.375f, 0);
	public Vector3 podiumCenter_to_buttonTextMesh_ifreplayButtonSymbol_forIngameInteruptingUIIsDisplayed = new Vector3(-0.30f, -0.375f, 0);
	public Vector3 currentVector3_podiumCenter_to_buttonTextMesh_forCaseFreeTestFlightNow = new Vector3(-0.33f, -0.375f, 0);
   public Vector3 currentVector3_podiumCenter_to_buttonTextMesh_forCaseFreeTestFlightQuestionMark = new Vector3(-0.04f, -0.378f, 0);
   public Vector3 currentVector3_podiumCenter_to_buttonTextMesh_forCaseCountingDownTillFreeTestFlight = new Vector3(-0.45f, -0.378f, 0);
	public int podiumButtonText_fontSizeForVisiblePlayButton = 112;
	public int podiumButtonText_fontSizeForVisibleReplayButton = 97;
	public int podiumButtonText_fontSizeForNoVisibleButtonSymbol = 75;
	public int podiumButtonText_fontSizeForVisiblePlayNextText = 90;
	public int current_podiumButtonTextFontSize_forCaseFreeTestFlightNow = 97;
	public int current_podiumButtonTextFontSize_forCaseFreeTestFlightQuestionMark = 140;
	public int current_podiumButtonTextFontSize_forCaseCountingDownTillFreeTestFlight = 140;

   /// <summary>
   /// Order matters: the helper array and count must be ready before the packs initialise, the copy
   /// to the final array must follow Init_levelpacks, and the unlock texts read pack 0's name, so
   /// they can only be built once the packs exist.
   /// </summary>
   public void Init()
   { 
      // Finds the shared scriptHolder object; the packs and the endless level are added to it as
      // components.
      scriptHolder = GameObject.Find("scriptHolder");
      main_script = scriptHolder.GetComponent<Main_Script_LandeVel>(); 
      current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels = 0;
      // Sets the free test flight phase from the saved countdown start time before any podium
      // texts are filled, since those texts depend on the phase.
      Estimate_freeTestFlightPhase_atProgramStart();
      levelpackIDs_assignedToLevelpackIndependentLevelIndexes_longArrayForGenerationProcess = new int[maxAssumedNumberOfLevels_usedForHelperArrayGeneration];
      // Outside mobile builds all three tutorials count as played, so
      // Fill_PodiumButtonsTextsAndSymbols_forAllLevels_accordingToTutPlayingProgress shows every
      // level as playable.
      if (Main_Script_LandeVel.prepareForMobileBuild == false)
      {
         levelTut1_hasBeenPlayed = true;                 
         levelTut2_hasBeenPlayed = true;       
         levelTut3_hasBeenPlayed = true;
      }
      // The endless-flight level lives only here, not in any pack, so it has no
      // levelpack-independent index and is reached only through the endlessFlowModeIsActive
      // branches.
      endlessFlowLevel = scriptHolder.AddComponent<Level_endlessFlight>(); 
      endlessFlowLevel.isEndlessFlowLevel = true;
      endlessFlowLevel.Init(-10, -10); // ids don't matter, because this level isn't cached in levelpack
      Init_levelpacks();
      // Shrinks the helper array to exactly the number of levels counted during pack
      // initialisation.
      Fill_levelpackIDs_assignedToLevelpackIndependentLevelIndexes_fromHelperArrayToFinalArray();
      text_playTut3ToUnlock = "FINISH " + levelpackArray[0].text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces + " 3 TO UNLOCK";
      text_playTut2ToUnlock = "FINISH " + levelpackArray[0].text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces + " 2 TO UNLOCK";
      text_playTut1ToUnlock = "FINISH " + levelpackArray[0].text_nameOfLevelpackForLeveloverviewPodiumButtons_withoutBlankSpaces + " 1 TO UNLOCK";
      Fill_PodiumButtonsTextsAndSymbols_forAllLevels_accordingToTutPlayingProgress();
      Calculate_coinCost_sumForBuyAllLevels();
   }


   /// <summary>
   /// Score segments need every level's finish-line pixel count and the allLevel_IDs_array mapping
   /// used by Get_LevelByLevelpackIndependentLevelIndex, so this runs after Init.
   /// </summary>
   public void LateInit()
   {
      Calculate_scoreEventSegments();
	}



   /// <summary>
   /// Walks every level of every pack, so it recalculates rankings for all levels, not only the
   /// current one.
   /// </summary>
   public void Calculate_playerRankingArrays_forAllLevels(bool includeChangingTheTendencyArrow)
	{
      for (int levelpackIndex=0; levelpackIndex < numberOfLevelpacks; levelpackIndex++)
      {  
          for (int levelIndex=0; levelIndex < levelpackArray[levelpackIndex].numberOfLevels; levelIndex++)
          {
              levelpackArray[levelpackIndex].levelsArray[levelIndex].Calculate_currentPlayerRanking_IndexArray_0meansLeader(includeChangingTheTendencyArrow);
          }
      }
   }
   
   
   
   public void Calculate_playerRankingArray_ofCurrentLevel(bool includeChangingTheTendencyArrow)
	{
      levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack].Calculate_currentPlayerRanking_IndexArray_0meansLeader(includeChangingTheTendencyArrow);
   }
   
   
   
   /// <summary>
   /// Rankings and podium displays are refreshed right away only while the level overview is the
   /// active screen; otherwise the request is stored and carried out later by
   /// Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays_ifSheduled.
   /// </summary>
   public void Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays_orGgfSheduleIt(bool includeChangingTheTendencyArrow)
	{
      if (main_script.ui_screens.Get_type_ofActive_uiScreen() == UIScreens.Type.levelOverview)
      {
      Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays(includeChangingTheTendencyArrow);
      }
      else
      {
         recalcAndDisplay_allLevelRankingsAndPodiums_atNextAllowedOccasion = true;
         includeChangingTheTendencyArrow_inSheduled_recalcAndDisplayAllLevelRankingsAndPodiums = includeChangingTheTendencyArrow;
         DebugGraphs.Log("shedule recalcAndDisplay_rankingsAndPodiums");
      }
   }
   
   
   /// <summary>
   /// Does nothing unless a deferred request is pending; the pending flag is cleared inside the
   /// called method, so one request runs only once.
   /// </summary>
   public void Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays_ifSheduled()
	{
      if (recalcAndDisplay_allLevelRankingsAndPodiums_atNextAllowedOccasion)
      {   DebugGraphs.Log("recalcAndDisplay_rankingsAndPodiums dueToSheduled");
         Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays(includeChangingTheTendencyArrow_inSheduled_recalcAndDisplayAllLevelRankingsAndPodiums);
      }
   }
   
   
   /// <summary>
   /// First recalculates all rankings, then refills photos and texts of the five central podiums,
   /// then sets their button content, then repositions attachments; each later step shows data made
   /// by the earlier ones.
   /// </summary>
   void Recalculate_rankingsForAllLevels_andUpdatePodiumDisplays(bool includeChangingTheTendencyArrow)
   {
      recalcAndDisplay_allLevelRankingsAndPodiums_atNextAllowedOccasion = false;
      Calculate_playerRankingArrays_forAllLevels(includeChangingTheTendencyArrow);
      main_script.podiumAttachments.Refill_fotosAndTexts_forAllPlayersOnTheFiveCentralPodiums();
      main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums();
      main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview();
      DebugGraphs.Log("recalced all levels rankings. And updated podium displays.");   
   }
   
   
   
   public bool Get_ifLastFlightDidImproveThePlaysersRank_forCurrentLevel()
	{
      return levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack].Get_ifLastFlightDidImproveThePlaysersRank();
   }
   
   
   
   /// <summary>
   /// Sets the global index and derives pack and in-pack indices from allLevel_IDs_array, keeping
   /// all three in step; e.g. if entry 7 maps to pack 1 level 2, the current pack becomes 1 and the
   /// in-pack index 2.
   /// </summary>
   public void Set_indexForNextLevelToBePlayed(int levelpackIndependentLevelIndex)
   {
       currentlyPlayed_levelpackIndependentLevelIndex = levelpackIndependentLevelIndex;
       currentLevelpackIndex = main_script.stage.leveloverviewPodiums.allLevel_IDs_array[currentlyPlayed_levelpackIndependentLevelIndex].levelpack_index;
       currentLevelIndex_insideCurrentLevelpack = main_script.stage.leveloverviewPodiums.allLevel_IDs_array[currentlyPlayed_levelpackIndependentLevelIndex].level_index;
   }
   


   /// <summary>
   /// Resolves a levelpack-independent index to its Level object in two steps: allLevel_IDs_array
   /// gives pack and level index, then levelpackArray and levelsArray are indexed with them.
   /// </summary>
   public Level Get_LevelByLevelpackIndependentLevelIndex(int levelpackIndependentLevelIndex)
   {
      return levelpackArray[main_script.stage.leveloverviewPodiums.allLevel_IDs_array[levelpackIndependentLevelIndex].levelpack_index].levelsArray[main_script.stage.leveloverviewPodiums.allLevel_IDs_array[levelpackIndependentLevelIndex].level_index];
   }



   /// <summary>
   /// Advances only the in-pack index; the current pack and
   /// currentlyPlayed_levelpackIndependentLevelIndex are left unchanged.
   /// </summary>
   public void IncrementCurrentLevelBy1_QND()
   {
      currentLevelIndex_insideCurrentLevelpack++;
   }



   /// <summary>
   /// In endless mode the endless-flight level is reset instead of the selected pack level.
   /// </summary>
   public void DefineLevel_andRestartItsSpawnFormationAndScorecounting()
   { 
      if (main_script.endlessFlowModeIsActive == false)
      {                                                    
         levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack].SetSpawnFormationToLevelStart(); 
      }
      else
      {
         endlessFlowLevel.SetSpawnFormationToLevelStart();
      }                                               
   }



   public Level Get_currentLevel()
   { return levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack];
   }         

   
   
   public int Get_currentLevelIndex_insideCurrentLevelpack() 
   { return currentLevelIndex_insideCurrentLevelpack;
   }                              
   

   
   public int Get_horizXPixelsTillFinishLineOfCurrentLevel()
   { return levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack].horizXPixelsTillFinishingLine;
   }                    
   



   /// <summary>
   /// Called once per pixel step of a running level with the pixels passed since its start.
   /// </summary>
   public void FupdateSpawnFormationOfRunningLevel(int passedHorizPixelsSinceLevelstart)
   { // only use this as part of FupdateRunningLevel
      // Flying switches on only when the pixel count equals the threshold exactly. This happens in
      // every level except global level 0, but always in endless mode.
      if ((passedHorizPixelsSinceLevelstart==main_script.passedHorizPixelsAfterLevelstart_whenUpwardFlyingForceSetsIn) && ((currentlyPlayed_levelpackIndependentLevelIndex==0)==false || (main_script.endlessFlowModeIsActive==true)))
      { main_script.playerAbilities.flying = true;
      }
      // Only normal levels can trigger the swipe-to-restart explanation. In endless mode the
      // endless level spawns enemies while the selected level still checks whether the buy-levels
      // screen fades in.
      if (main_script.endlessFlowModeIsActive == false)
      { levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack].FupdateSpawnFormationDuringLevel(passedHorizPixelsSinceLevelstart);
         Ggf_changeTo_swipeToRestart_explanationScreen(passedHorizPixelsSinceLevelstart);                                                            
      }
      else
      {
          endlessFlowLevel.FupdateSpawnFormationDuringLevel(passedHorizPixelsSinceLevelstart);
          levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack].CheckIf_buyLevelsScreen_fadesInDuringEndlessFlowMode(passedHorizPixelsSinceLevelstart);
      }
   }                    
   
   

   /// <summary>
   /// Forwards the per-frame update to the endless level or to the selected pack level, matching
   /// the branch used for spawning.
   /// </summary>
   public void UpdateCurrentLevel()
   { if (main_script.endlessFlowModeIsActive == false)                        
       { levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack].UpdateCurrentLevel();
       }
       else
       { endlessFlowLevel.UpdateCurrentLevel();
       }   
   }

   
   
   public int Get_levelpackIndependentLevelIndex_count()
   { return current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;
   }
   
   
   
   /// <summary>
   /// Records which pack the next level belongs to at the current count, then increments the count;
   /// the count is both the number of levels and the next free levelpack-independent index.
   /// </summary>
   public void Increment_levelpackIndependentLevelIndex_count(int given_indexOfCurrentlyGeneratedLevelpack)
   {   
      levelpackIDs_assignedToLevelpackIndependentLevelIndexes_longArrayForGenerationProcess[current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels] = given_indexOfCurrentlyGeneratedLevelpack;
      current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels++;     
   }
   
   
     
   void Fill_levelpackIDs_assignedToLevelpackIndependentLevelIndexes_fromHelperArrayToFinalArray()
   {   
      // Copies one entry per counted level; if no level was counted, the final array is empty.
      levelpackIDs_assignedToLevelpackIndependentLevelIndexes_array = new int[current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
      for (int levelIndex=0; levelIndex < current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels; levelIndex++)
      { levelpackIDs_assignedToLevelpackIndependentLevelIndexes_array[levelIndex] = levelpackIDs_assignedToLevelpackIndependentLevelIndexes_longArrayForGenerationProcess[levelIndex];
      }
   }
   
   
   
   public void DisableAllSpawnFormations()
   { levelpackArray[currentLevelpackIndex].levelsArray[currentLevelIndex_insideCurrentLevelpack].DisableAllSpawnFormations();
   }
   
   
   
   /// <summary>
   /// Reads the stage's mapping directly rather than the pack array built in this class.
   /// </summary>
   public Level_ID Get_LevelID_byLevelpackIndependenLevelindex(int given_levelpackIndependentLevelIndex)
   {
      return main_script.stage.leveloverviewPodiums.allLevel_IDs_array[given_levelpackIndependentLevelIndex];
   }
   
   
   
   /// <summary>
   /// The three tutorial checks are independent ifs, not else branches, so a later matching block
   /// overrides what an earlier one wrote. With tutorial 1 played but 2 and 3 not, the tut3 block
   /// unlocks pack 0 levels 0 to 2, then the tut2 block locks all again and leaves levels 0 and 1
   /// playable, with level 2 showing the finish-2 text.
   /// </summary>
   public void Fill_PodiumButtonsTextsAndSymbols_forAllLevels_accordingToTutPlayingProgress()
   {
      // With tutorial 3 played, each level gets its normal play or free test flight content and
      // its blinker is allowed.
      if (levelTut3_hasBeenPlayed)
      {
         // all levels textlabels + symbol+colour kram normal
         for (int levelpackIndex=0; levelpackIndex < numberOfLevelpacks; levelpackIndex++)
         {
             for (int levelIndex=0; levelIndex < levelpackArray[levelpackIndex].numberOfLevels; levelIndex++)
             {  
                levelpackArray[levelpackIndex].levelsArray[levelIndex].Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight();
                levelpackArray[levelpackIndex].levelsArray[levelIndex].blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed = true;
             }
         }   
      }
      // Locks every level behind tutorial 3, then gives the first three levels of pack 0 a play
      // symbol, the matching text offset and font size, and allows their blinker.
      if (levelTut3_hasBeenPlayed == false)
      {
         FillAllPodiumsWith_playTut3ToUnlock_and_noneSymbol();
         levelpackArray[0].levelsArray[2].text_currentTextForPodiumButton = levelpackArray[0].levelsArray[2].text_playLevel_forLeveloverviewPodiumButton;
         levelpackArray[0].levelsArray[2].Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.playSymbol);
         levelpackArray[0].levelsArray[2].current_podiumCenter_to_buttonTextMesh_vector3 = podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed;
         levelpackArray[0].levelsArray[2].podiumButtonText_fontSize = podiumButtonText_fontSizeForVisiblePlayButton;
         levelpackArray[0].levelsArray[2].blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed = true;
         levelpackArray[0].levelsArray[1].text_currentTextForPodiumButton = levelpackArray[0].levelsArray[1].text_playLevel_forLeveloverviewPodiumButton;
         levelpackArray[0].levelsArray[1].Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.playSymbol);
         levelpackArray[0].levelsArray[1].current_podiumCenter_to_buttonTextMesh_vector3 = podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed;
         levelpackArray[0].levelsArray[1].podiumButtonText_fontSize = podiumButtonText_fontSizeForVisiblePlayButton;
         levelpackArray[0].levelsArray[1].blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed = true;
         levelpackArray[0].levelsArray[0].text_currentTextForPodiumButton = levelpackArray[0].levelsArray[0].text_playLevel_forLeveloverviewPodiumButton;
         levelpackArray[0].levelsArray[0].Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.playSymbol);
         levelpackArray[0].levelsArray[0].current_podiumCenter_to_buttonTextMesh_vector3 = podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed;
         levelpackArray[0].levelsArray[0].podiumButtonText_fontSize = podiumButtonText_fontSizeForVisiblePlayButton;
         levelpackArray[0].levelsArray[0].blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed = true;
      }
      // Locks everything again; level 2 keeps the no-symbol layout from the fill but shows the
      // finish-2 text, and only levels 0 and 1 stay playable.
      if (levelTut2_hasBeenPlayed == false)
      {
         FillAllPodiumsWith_playTut3ToUnlock_and_noneSymbol();
         levelpackArray[0].levelsArray[2].text_currentTextForPodiumButton = text_playTut2ToUnlock;
         levelpackArray[0].levelsArray[1].text_currentTextForPodiumButton = levelpackArray[0].levelsArray[1].text_playLevel_forLeveloverviewPodiumButton;
         levelpackArray[0].levelsArray[1].Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.playSymbol);
         levelpackArray[0].levelsArray[1].current_podiumCenter_to_buttonTextMesh_vector3 = podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed;
         levelpackArray[0].levelsArray[1].podiumButtonText_fontSize = podiumButtonText_fontSizeForVisiblePlayButton;
         levelpackArray[0].levelsArray[1].blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed = true;
         levelpackArray[0].levelsArray[0].text_currentTextForPodiumButton = levelpackArray[0].levelsArray[0].text_playLevel_forLeveloverviewPodiumButton;
         levelpackArray[0].levelsArray[0].Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.playSymbol);
         levelpackArray[0].levelsArray[0].current_podiumCenter_to_buttonTextMesh_vector3 = podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed;
         levelpackArray[0].levelsArray[0].podiumButtonText_fontSize = podiumButtonText_fontSizeForVisiblePlayButton;
         levelpackArray[0].levelsArray[0].blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed = true;
      }
      // Most restrictive case: only pack 0 level 0 is playable, level 1 shows the finish-1 text
      // and level 2 the finish-2 text.
      if (levelTut1_hasBeenPlayed == false)
      {
         FillAllPodiumsWith_playTut3ToUnlock_and_noneSymbol();
         levelpackArray[0].levelsArray[2].text_currentTextForPodiumButton = text_playTut2ToUnlock;
         levelpackArray[0].levelsArray[1].text_currentTextForPodiumButton = text_playTut1ToUnlock;
         levelpackArray[0].levelsArray[0].text_currentTextForPodiumButton = levelpackArray[0].levelsArray[0].text_playLevel_forLeveloverviewPodiumButton;
         levelpackArray[0].levelsArray[0].Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.playSymbol);
         levelpackArray[0].levelsArray[0].current_podiumCenter_to_buttonTextMesh_vector3 = podiumCenter_to_buttonTextMesh_ifPlayButtonSymbolIsDisplayed;
         levelpackArray[0].levelsArray[0].podiumButtonText_fontSize = podiumButtonText_fontSizeForVisiblePlayButton;
         levelpackArray[0].levelsArray[0].blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed = true;
      }
   }



   /// <summary>
   /// Writes the finish-3 text, no symbol, the no-symbol offset and font size into every level and
   /// disables its blinker; callers then overwrite the few levels that stay reachable.
   /// </summary>
   void FillAllPodiumsWith_playTut3ToUnlock_and_noneSymbol()
   {
      for (int levelpackIndex=0; levelpackIndex < numberOfLevelpacks; levelpackIndex++)
      {
          for (int levelIndex=0; levelIndex < levelpackArray[levelpackIndex].numberOfLevels; levelIndex++)
          {
             levelpackArray[levelpackIndex].levelsArray[levelIndex].text_currentTextForPodiumButton = text_playTut3ToUnlock;
             levelpackArray[levelpackIndex].levelsArray[levelIndex].Set_buttonSymbolAtPodium(Level.ButtonSymbolAtPodiumType.noSymbol_causeLockedDueToTutIsntFinished);
             levelpackArray[levelpackIndex].levelsArray[levelIndex].current_podiumCenter_to_buttonTextMesh_vector3 = podiumCenter_to_buttonTextMesh_ifNoButtonSymbolIsDisplayed;
             levelpackArray[levelpackIndex].levelsArray[levelIndex].podiumButtonText_fontSize = podiumButtonText_fontSizeForNoVisibleButtonSymbol;
             levelpackArray[levelpackIndex].levelsArray[levelIndex].blinkerOnPodiumButtonCanBeDisplayed_meaningPreviousTutWasPlayed = false;
          }
      }
   }
   
   
   
   /// <summary>
   /// Each pack is a separate component type added to scriptHolder and initialised with its array
   /// index, so the index passed to Init always equals the pack's slot; after the last pack the
   /// counter is 13, matching numberOfLevelpacks.
   /// </summary>
   void Init_levelpacks()
   {
      levelpackArray = new Levelpack[numberOfLevelpacks];
      incrementedIndexForLevelpackInitialisation=0;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack0>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack1>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack2>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack3>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack4>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack5>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack6>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack7>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack8>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack9>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack10>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack11>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
      levelpackArray[incrementedIndexForLevelpackInitialisation] = scriptHolder.AddComponent<Levelpack12>();
      levelpackArray[incrementedIndexForLevelpackInitialisation].Init(incrementedIndexForLevelpackInitialisation);
      incrementedIndexForLevelpackInitialisation++;
   }



   /// <summary>
   /// Reads the final array built in Init; valid indices run from 0 to the level count minus 1.
   /// </summary>
   public int Get_levelpack_forGivenLevelpackIndependentLevelIndex(int given_levelpackIndependentLevelIndex)
   {
      return levelpackIDs_assignedToLevelpackIndependentLevelIndexes_array[given_levelpackIndependentLevelIndex];     
   }
   
   
      
   /// <summary>
   /// Setting the loop index to the pack count ends the loop at the first locked pack. If no pack
   /// is locked the index stays 0 and the prize becomes 0; otherwise it is that pack's
   /// coinCost_forThisLevelpack.
   /// </summary>
   public void Calc_coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked()
   {   currentIndexOfLowestLockedLevel = 0;
       for (int levelpackIndex=0; levelpackIndex < numberOfLevelpacks; levelpackIndex++)
       {
          if (levelpackArray[levelpackIndex].isUnlocked == false)
          {
             currentIndexOfLowestLockedLevel = levelpackIndex;
             levelpackIndex = numberOfLevelpacks; // break
          }   
       }  
       if (currentIndexOfLowestLockedLevel == 0)
       {
          coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked = 0;
       }  
       else
       {
          coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked = levelpackArray[currentIndexOfLowestLockedLevel].coinCost_forThisLevelpack;
       }
   }
   
   
   
   /// <summary>
   /// Assigns a fixed 700 coins; no pack cost is read.
   /// </summary>
   void Calculate_coinCost_sumForBuyAllLevels()
   {
      coinCost_forBuyAllLevels = 700;
   }



   /// <summary>
   /// Compares the time since the saved countdown start with the ten-minute wait.
   /// </summary>
   void Estimate_freeTestFlightPhase_atProgramStart()
   {
      if (System.DateTime.Now - dateTime_whenCountdownForFreeTestFlights_started > timeSpan_howLongToWaitBetweenTestflightsOfLockedLevels)
      {  freeTestFlightPhase = FreeTestFlightPhase.readyToTestflight;
      }
      else
      {  freeTestFlightPhase = FreeTestFlightPhase.countingDown;
         // Worked example: if the countdown began 7 min 30 s ago, 10 min minus 7 min 30 s leaves 2
         // min 30 s, so minutes is 2 and seconds is 30.
         timeSpan_thatsLeftTillNextFreeTestFlight = timeSpan_howLongToWaitBetweenTestflightsOfLockedLevels - (System.DateTime.Now - dateTime_whenCountdownForFreeTestFlights_started);
         currentValueFor_minutesLeft_tillNextFreeTestFlight = timeSpan_thatsLeftTillNextFreeTestFlight.Minutes;
         currentValueFor_secondsLeft_tillNextFreeTestFlight = timeSpan_thatsLeftTillNextFreeTestFlight.Seconds;
         // Previous values equal the current ones, so the first overview check refreshes podiums
         // only after the displayed second actually changes.
         previousValueFor_minutesLeft_tillNextFreeTestFlight = currentValueFor_minutesLeft_tillNextFreeTestFlight;
         previousValueFor_secondsLeft_tillNextFreeTestFlight = currentValueFor_secondsLeft_tillNextFreeTestFlight;
      }
   }



   /// <summary>
   /// Entering questionMark starts a new countdown: now becomes the start time, is saved to the
   /// game data file and resets the game-over count. Entering readyToTestflight refreshes podium
   /// content only when tutorial 3 has been played.
   /// </summary>
   public void Set_new_freeTestFlightPhase(FreeTestFlightPhase newPhase)
   {
      freeTestFlightPhase = newPhase;
      if (newPhase == FreeTestFlightPhase.readyToTestflight && levelTut3_hasBeenPlayed == true)
      {
         Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight_forAllLevels();
      }  
      if (newPhase==FreeTestFlightPhase.questionMark)
      {
         dateTime_whenCountdownForFreeTestFlights_started = System.DateTime.Now;
         // Stored in binary DateTime form so the start time can be restored after a restart.
         main_script.gd.dtf = dateTime_whenCountdownForFreeTestFlights_started.ToBinary();
         main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
         numberOfGameOversInTestFlights_sinceThisTestFlightCycleStarted = 0;
         Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight_forAllLevels();
      } 
      if (newPhase == FreeTestFlightPhase.countingDown)
      {
         numberOfGameOversInTestFlights_sinceThisTestFlightCycleStarted = 0;
      }
   }



   /// <summary>
   /// Lets each level pick between its normal play content and its free test flight content.
   /// </summary>
   void Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight_forAllLevels()
   {
      for (int levelpackIndex=0; levelpackIndex < numberOfLevelpacks; levelpackIndex++)
      {
         for (int levelIndex=0; levelIndex < levelpackArray[levelpackIndex].numberOfLevels; levelIndex++) 
         {  levelpackArray[levelpackIndex].levelsArray[levelIndex].Set_podiumButtonContentReferences_toPlayLevel_orGgfToFreeTestFlight();
         }
      }
   }



   /// <summary>
   /// Meant to be polled during the level overview; it does nothing in the readyToTestflight phase.
   /// </summary>
   public void Check_freeTestFlightPodiumButtons_forCountingProgressAndPhaseChange_duringLevelOverview()
   {
      if (freeTestFlightPhase==Levels.FreeTestFlightPhase.countingDown || freeTestFlightPhase==Levels.FreeTestFlightPhase.questionMark)
      {
         // Both questionMark and countingDown measure from the same start time, so the wait
         // expires in either phase.
         timeSpan_thatsLeftTillNextFreeTestFlight = timeSpan_howLongToWaitBetweenTestflightsOfLockedLevels - (System.DateTime.Now - dateTime_whenCountdownForFreeTestFlights_started);
         currentValueFor_minutesLeft_tillNextFreeTestFlight = timeSpan_thatsLeftTillNextFreeTestFlight.Minutes;
         currentValueFor_secondsLeft_tillNextFreeTestFlight = timeSpan_thatsLeftTillNextFreeTestFlight.Seconds;
         // Podiums are refetched and refilled only in countingDown and only when the minute or
         // second changed since the last refresh, so at most once per displayed second.
         if ((freeTestFlightPhase==Levels.FreeTestFlightPhase.countingDown) && 
             (currentValueFor_minutesLeft_tillNextFreeTestFlight!=previousValueFor_minutesLeft_tillNextFreeTestFlight||
                 currentValueFor_secondsLeft_tillNextFreeTestFlight!=previousValueFor_secondsLeft_tillNextFreeTestFlight))
         {
            previousValueFor_minutesLeft_tillNextFreeTestFlight = currentValueFor_minutesLeft_tillNextFreeTestFlight;
            previousValueFor_secondsLeft_tillNextFreeTestFlight = currentValueFor_secondsLeft_tillNextFreeTestFlight;
            main_script.FetchThe5CentralPodiumsInLeveloverview();
            main_script.podiumAttachments.Refill_thePodiumButtonContentReferences_forThe5CentralPodiums();
            main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums();
         }
         // TimeSpan.Seconds drops fractions, so with 0.7 s left both values are already 0 and the
         // phase switches to ready; the same happens once the remaining span is negative.
         if (currentValueFor_minutesLeft_tillNextFreeTestFlight<=0 && currentValueFor_secondsLeft_tillNextFreeTestFlight<=0)
         {
            Set_new_freeTestFlightPhase(FreeTestFlightPhase.readyToTestflight);
            main_script.FetchThe5CentralPodiumsInLeveloverview();
            main_script.podiumAttachments.FetchFromReferencesAndSetThem_forButtonTextAndSymbol_andRankColumn_forAll5CentralPodiums();
            main_script.podiumAttachments.RepositionAllAttachmentsDuringLeveloverview();
         }
      } 
   }
   
   
   
   /// <summary>
   /// The four steps must run in this order: segment length, then per-level counts, then global
   /// first and last indices, then the pixel positions of segment ends.
   /// </summary>
   void Calculate_scoreEventSegments()
   {
      Calc_horizPixelLength_ofTheScoreEventSegments();
      Calc_eachLevelsNumberOfScoreEventSegments();
      Calc_eachLevels_firstAndLastScoreEventSegmentIndex();
      Calc_passedPixelsSinceLevelstart_markingScoreEventSegmentTransitions();
   }



   /// <summary>
   /// Sums finish-line pixel counts over all levels and divides by 5000. For example, 1,000,000 px
   /// in total gives 200 px per segment and a rounded half segment of 100.
   /// </summary>
   void Calc_horizPixelLength_ofTheScoreEventSegments()
   {
      horizPixelLenght_ofAllLevelsThatAreAllowedForScoreRecording_summedUp = 0;
      for (int levelpackIndex=0; levelpackIndex < numberOfLevelpacks; levelpackIndex++)
      {
          for (int levelIndex=0; levelIndex < levelpackArray[levelpackIndex].numberOfLevels; levelIndex++)
          {
             horizPixelLenght_ofAllLevelsThatAreAllowedForScoreRecording_summedUp = horizPixelLenght_ofAllLevelsThatAreAllowedForScoreRecording_summedUp + levelpackArray[levelpackIndex].levelsArray[levelIndex].horizXPixelsTillFinishingLine;
          }
      }
      horizPixelLength_ofOneScoreEventSegment_unroundedAsFloat = MyMath.int_to_float_1multiplier*horizPixelLenght_ofAllLevelsThatAreAllowedForScoreRecording_summedUp/(MyMath.int_to_float_1multiplier*maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut); 
      horizPixelLength_ofAHalfSegment_roundedToInt = Mathf.RoundToInt(0.5f*horizPixelLength_ofOneScoreEventSegment_unroundedAsFloat);
      DebugGraphs.Log("pixelLength of all levels summed up: " + horizPixelLenght_ofAllLevelsThatAreAllowedForScoreRecording_summedUp + "   / pixelLenght of one segment: " + horizPixelLength_ofOneScoreEventSegment_unroundedAsFloat);
   }
   
   
   
   void Calc_eachLevelsNumberOfScoreEventSegments()
   {
      numberOfScoreEventSegments_inLongestLevel = 0;
      for (int levelpackIndex=0; levelpackIndex < numberOfLevelpacks; levelpackIndex++)
      {
          for (int levelIndex=0; levelIndex < levelpackArray[levelpackIndex].numberOfLevels; levelIndex++)
          {
             // Floors the level's length divided by the segment length; a 12,345 px level with 200
             // px segments gets floor(61.725) = 61 segments, and the remainder is not counted.
             levelpackArray[levelpackIndex].levelsArray[levelIndex].numberOfScoreEventSegments = Mathf.FloorToInt(MyMath.int_to_float_1multiplier*levelpackArray[levelpackIndex].levelsArray[levelIndex].horizXPixelsTillFinishingLine/horizPixelLength_ofOneScoreEventSegment_unroundedAsFloat);
             if (levelpackArray[levelpackIndex].levelsArray[levelIndex].numberOfScoreEventSegments > numberOfScoreEventSegments_inLongestLevel)
             {
                numberOfScoreEventSegments_inLongestLevel = levelpackArray[levelpackIndex].levelsArray[levelIndex].numberOfScoreEventSegments;
             }
          }
      }
   }
   
   

   /// <summary>
   /// Chains global segment ranges in levelpack-independent order. If level 0 has 61 segments and
   /// level 1 has 40, level 0 covers 0 to 60 and level 1 covers 61 to 100.
   /// </summary>
   void Calc_eachLevels_firstAndLastScoreEventSegmentIndex()
   {
      for (int levelIndex=0; levelIndex < current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels; levelIndex++)
      {
         if (levelIndex == 0)
         {
            Get_LevelByLevelpackIndependentLevelIndex(levelIndex).indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel = 0;
            Get_LevelByLevelpackIndependentLevelIndex(levelIndex).indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel = Get_LevelByLevelpackIndependentLevelIndex(levelIndex).numberOfScoreEventSegments-1;                 
         }
         else
         {
            // A level with 0 segments ends up with last = first - 1, so the next level starts at
            // the same index.
            Get_LevelByLevelpackIndependentLevelIndex(levelIndex).indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel = Get_LevelByLevelpackIndependentLevelIndex(levelIndex-1).indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel + 1; 
            Get_LevelByLevelpackIndependentLevelIndex(levelIndex).indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel = Get_LevelByLevelpackIndependentLevelIndex(levelIndex).indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel + Get_LevelByLevelpackIndependentLevelIndex(levelIndex).numberOfScoreEventSegments-1;
         }
      }
   }
   
       


   void Calc_passedPixelsSinceLevelstart_markingScoreEventSegmentTransitions()
   {
      numberOfScoreEventSegments_inLongestLevel_plusTolerance = numberOfScoreEventSegments_inLongestLevel+15;
      // Sized to the longest level plus 15 slots, so lookups slightly past the last segment of any
      // level still find an entry.
      passedPixelsSinceLevelstart_markingMostRightVtex_ofEachScoreEventSegment = new int[numberOfScoreEventSegments_inLongestLevel_plusTolerance];
      DebugGraphs.Log("numberOfScoreEvents in longest Level: " + numberOfScoreEventSegments_inLongestLevel);
      for (int segmentIndex=0; segmentIndex <  numberOfScoreEventSegments_inLongestLevel_plusTolerance; segmentIndex++)
      {
         // Entry i is floor(segment length times (i + 1)); with 200 px segments the entries are
         // 200, 400, 600 and so on.
         passedPixelsSinceLevelstart_markingMostRightVtex_ofEachScoreEventSegment[segmentIndex] = Mathf.FloorToInt((horizPixelLength_ofOneScoreEventSegment_unroundedAsFloat*(segmentIndex+1)));
      }
   }
   
   /// <summary>
   /// Scans levelpack-independent indices from the top down and returns the first one whose entry
   /// in the player's f.k differs from the no-finished-flight sentinel.
   /// </summary>
   public int Obtain_index_ofHighestLevel_thatAPlayerHasAlreadyFinished_cautionReadDoc(int concernedPlayer)
   {
      // This start value is returned if no entry differs, which is the same value as when only the
      // last level is finished.
      int index_ofHighestLevel_thatAPlayerHasAlreadyFinished = current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels - 1;
      for (int levelIndex=current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels-1; levelIndex >= 0; levelIndex--)
      {
         if (main_script.players.player_array[concernedPlayer].f.k[levelIndex] != FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet)
         {
            index_ofHighestLevel_thatAPlayerHasAlreadyFinished = levelIndex;
            // Setting the index to -1 ends the loop after the first match.
            levelIndex = -1; // break
         }
      }
   return index_ofHighestLevel_thatAPlayerHasAlreadyFinished;
   }
   
   
   /// <summary>
   /// Returns false at the first locked pack, which the loop reaches by setting its index to the
   /// pack count.
   /// </summary>
   public bool Check_ifAllLevelpacksAreUnlocked()
   {
      bool allLevelpacksAreUnlocked = true;
      for (int levelpackIndex=0; levelpackIndex < numberOfLevelpacks; levelpackIndex++)
      {
          if (levelpackArray[levelpackIndex].isUnlocked == false)
          { 
             allLevelpacksAreUnlocked = false;
             levelpackIndex = numberOfLevelpacks; // break
          }
      }
   return allLevelpacksAreUnlocked;
   }
   
    
   
   /// <summary>
   /// Checked each pixel step of a normal level; the screen opens only when every condition below
   /// holds at once.
   /// </summary>
   void Ggf_changeTo_swipeToRestart_explanationScreen(int passedHorizPixelsSinceLevelstart)
   {
      // Call is counted on every invocation, while the criteria are evaluated only when the
      // reducer built with 25 reports that this call will be executed.
      swipeRestartTut_criteriaChecking_callReducer.Call();
      // Needs more than 350 pixels flown, a game-over streak at least the finished-level threshold
      // and fewer than 3 earlier displays. Also needs no quick-restart swipe since launch and all
      // tutorials played, plus a level that allows the screen and a running game with no UI screen
      // open. On top of that, the minimum gaps since the last display and the last swipe must have
      // passed. The level must be finished by player 0, or else the screen must never have been
      // shown and the streak must also reach the unfinished-level threshold.
      if (swipeRestartTut_criteriaChecking_callReducer.Get_currentCallWillBeExecuted()
          && passedHorizPixelsSinceLevelstart > horizPixelSinceLevelStart_afterWhich_swipeToRestartExplanationScreen_isAllowed 
          && UI_gameOver.numberOfGameovers_inRow_inSameLevel >= UI_interuptGameForSwipeToQuickRestartExplanation.numberOfGameovers_inRow_tillScreenIsDisplayed_caseLevelWasAlreadyFinished 
          && UI_interuptGameForSwipeToQuickRestartExplanation.numberOfTimes_howOftenScreenWasAlreadyDisplayed < 3
          && main_script.quickRestartViaSwipe_hasBeenUsed_sinceApplaunch == false
          && (main_script.players.player_array[0].Check_ifPlayerHasFinishedFlightForALevel(main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex) == true
              ||
              (UI_interuptGameForSwipeToQuickRestartExplanation.numberOfTimes_howOftenScreenWasAlreadyDisplayed == 0 
               && UI_gameOver.numberOfGameovers_inRow_inSameLevel >= UI_interuptGameForSwipeToQuickRestartExplanation.numberOfGameovers_inRow_tillScreenIsDisplayed_caseLevelWasntFinishedYet))
          && levelTut1_hasBeenPlayed == true 
          && levelTut2_hasBeenPlayed == true 
          && levelTut3_hasBeenPlayed == true
          && Get_currentLevel().swipeRestartExplanationScreen_isAllowedInThisLevel == true
          && main_script.ui_screens.Check_ifThisIsTheActive_uiScreen(UIScreens.Type.noneIsActive_meaningGameRuns) == true
          && System.DateTime.Now > (UI_interuptGameForSwipeToQuickRestartExplanation.dateTime_whenScreenWasDisplayedTheLastTime + UI_interuptGameForSwipeToQuickRestartExplanation.minTimeSpan_betweenTwoDisplays)
          && System.DateTime.Now > (main_script.dateTime_whenQuickRestartViaSwipe_wasUsedTheLastTime + UI_interuptGameForSwipeToQuickRestartExplanation.requiredTimeSpan_withoutSwipes_forScreenToOpen))
      {
         main_script.ui_screens.ChangeUIScreen(UIScreens.Type.interuptGameForSwipeToQuickRestartExplanation);
      }
   }

   
   /// <summary>
   /// Any level with a main-player rank other than 0 makes the result false and ends the loop; with
   /// no levels it stays true.
   /// </summary>
   public bool CheckIf_playerIsFirstRankInAllLevels()
   {
      bool youAreFirstRankInAllLevels = true;
      for (int levelIndex=current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels-1; levelIndex >= 0; levelIndex--)
      {
         if (Get_LevelByLevelpackIndependentLevelIndex(levelIndex).currentPodiumRankOfMainPlayer_0meansLeader != 0)
         {
            youAreFirstRankInAllLevels = false;
            levelIndex = -1; // break
         }
      }
   return youAreFirstRankInAllLevels;
   }
   
   
   
   /// <summary>
   /// Ranks are 0-based, so x counts top-three places, y top-two and z first places, all only in
   /// shooting levels, while zz counts first places in every level. A shooting level with rank 1
   /// adds to x and y, and a non-shooting level with rank 0 adds only to zz.
   /// </summary>
   public MyVector4int Get_numbersOfPlayersGoodRankings()
   {
      MyVector4int numbersOfPlayersGoodRankings = new MyVector4int(0, 0, 0, 0);
      Level concernedLevel;
      for (int levelIndex=0; levelIndex < current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels; levelIndex++)
      {
         concernedLevel = Get_LevelByLevelpackIndependentLevelIndex(levelIndex);
         if (concernedLevel.levelContainsShooting == true)
         {
            if (concernedLevel.currentPodiumRankOfMainPlayer_0meansLeader <= 2)
            {
               numbersOfPlayersGoodRankings.x = numbersOfPlayersGoodRankings.x + 1;
            }
            if (concernedLevel.currentPodiumRankOfMainPlayer_0meansLeader <= 1)
            {
               numbersOfPlayersGoodRankings.y = numbersOfPlayersGoodRankings.y + 1;
            }
            if (concernedLevel.currentPodiumRankOfMainPlayer_0meansLeader == 0)
            {
               numbersOfPlayersGoodRankings.z = numbersOfPlayersGoodRankings.z + 1;
               numbersOfPlayersGoodRankings.zz = numbersOfPlayersGoodRankings.zz + 1;
            }
         }
         else if (concernedLevel.currentPodiumRankOfMainPlayer_0meansLeader == 0)
         {
            numbersOfPlayersGoodRankings.zz = numbersOfPlayersGoodRankings.zz + 1;
         }
      }
   return numbersOfPlayersGoodRankings;
   }
   
   /// <summary>
   /// One reducer instance is shared by all calls to Ggf_changeTo_swipeToRestart_explanationScreen,
   /// so its counting carries over between frames and between levels.
   /// </summary>
   private CallReducer swipeRestartTut_criteriaChecking_callReducer = new CallReducer(25);
}
