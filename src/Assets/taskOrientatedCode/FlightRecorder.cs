/*
 * Keeps per-segment score records for the main player and for AI players, and converts between two
 * forms: an expanded form with one byte per global score-event segment, and a reduced form that
 * lists only the segments whose byte differs from the zero offset. During a level,
 * Record_scoreEvent_duringInGame adds score changes into a runtime expanded record. When a
 * highscore is accepted, the current level's segments move into the last-highscore expanded
 * record, which is then compacted into player 0's record together with that level's detail and
 * overall scores. InitMainPlayersFlightRecords has to run before Init_forLevelstart, because it
 * allocates both expanded records. Two comparison methods and a placeholder check rank or inspect
 * whole records through their per-level arrays.
 */
using UnityEngine.SceneManagement;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Experimental.Rendering;
using System;
using UnityEngine.Purchasing;
using System.Security.Cryptography.X509Certificates;
using Random = UnityEngine.Random;
using UnityEngine.Purchasing.Security;

/// <summary>
/// Apart from three static sentinel constants, all state is per instance; the segment counter and
/// write cursor are shared by the main-player and AI rebuild paths.
/// </summary>
public class FlightRecorder{

	/// <summary>
	/// Written into k for every level of a placeholder record. It is the lowest short value, so in
	/// the per-level legacy comparison an unfinished level loses to any finished score.
	/// </summary>
	public static short overallLevelScore_thatStandsFor_noFinishedFlightYet = -32768;
	/// <summary>
	/// Segment bytes hold the score plus this offset, so byte 120 is a net zero, 0 is -120 and 255
	/// is +135. A segment holding exactly this value counts as unscored and is left out of reduced
	/// records.
	/// </summary>
	public static byte offsetValueThatMarksZero_forInGameScoreEventSegmentsScores = 120;//to save detailscores and shortscores as bytes instead of shorts(diese enthält leuchten schussweiße glaskugel collect 255 und leuchten schussgewölbe collect)
	/// <summary>
	/// Saturation value for the c to h detail arrays: a detail score at or above it is stored as
	/// this value, so a stored 255 reads as at least 255 rather than an exact amount.
	/// </summary>
	public static byte detailScoreValue_thatStandsFor_exceededSavableLimit = 255;

	/// <summary>
	/// Indexed by global segment number across all levels. It holds the segment bytes of the last
	/// accepted highscore and is the source whenever player 0's reduced arrays are rebuilt.
	/// </summary>
	private F flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments;//i don't always use all segments out of that variable, only all that are expected to score.....and only those get saved to file in the reduced format
	/// <summary>
	/// Working record during a level: Init_forLevelstart seeds it from the highscore record and
	/// resets the current level's range, then Record_scoreEvent_duringInGame adds to it.
	/// </summary>
	private F flightRecord_forRuntimeSaving_expandedMeaningMaxSegments;
	/// <summary>
	/// Write position into the reduced a and b arrays; after a rebuild it equals the number of
	/// segments copied.
	/// </summary>
	private int currentIndex_forReduzedSizeFlightRecord_filling;

	/// <summary>
	/// Holds the record returned by the last call to
	/// Get_aFlightRecordWith_onlyZeros_orWithOnlyNoFlightYetPlaceholders; each call assigns a new
	/// object.
	/// </summary>
	private F flightRecord_withOnlyZeros;
	/// <summary>
	/// Result of the last segment scan, used to size the reduced a and b arrays; both the
	/// main-player and AI rebuild paths overwrite it.
	/// </summary>
	private int segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord;

	/// <summary>
	/// Set from the loader's answer for player slot 0 before the main record is loaded or built.
	/// </summary>
	public bool hasFlightRecordLocallySaved;
	private bool onlineDBFlightRecord_isBetterThan_localFlightRecord;



	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;

	/// <summary>
	/// Running extremes of net segment score (byte minus offset), updated only from in-range
	/// results in Record_scoreEvent_duringInGame. Both start at 0, so only results below or above
	/// zero get reported.
	/// </summary>
	private int highestScoreSum_thatHappenedWithinOneSegment_debug=0;
	private int lowestScoreSum_thatHappenedWithinOneSegment_debug=0;

	/// <summary>
	/// Looks up the object named scriptHolder, so that object must already exist in the loaded
	/// scene when the recorder is constructed; every later method reaches level and player data
	/// through main_script.
	/// </summary>
	public FlightRecorder(){

		scriptHolder=GameObject.Find("scriptHolder");
		main_script=scriptHolder.GetComponent<Main_Script_LandeVel>();

	}


	/// <summary>
	/// Order matters here: player 0's record must be loaded or built first, and both expanded
	/// records allocated, before the reduced segments can be spread into the highscore record.
	/// </summary>
	public void InitMainPlayersFlightRecords(){
		
		// Only slot 0, the main player, is checked and initialised here.
		Check_ifThereIsAlreadyASavedFlightRecord();
		Init_mainPlayersFlightRecord_dependingIfOneAlreadyExists();

		flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments=new F();
		// The expanded records get a[i]=i, so each position carries its own segment number. They
		// get no per-level detail arrays.
		InitConstructedFlightRecord(flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments,Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut,false,false);

		flightRecord_forRuntimeSaving_expandedMeaningMaxSegments=new F();
		InitConstructedFlightRecord(flightRecord_forRuntimeSaving_expandedMeaningMaxSegments,Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut,false,false);

		// Fills the highscore expanded record from player 0's reduced a and b arrays, which the
		// two steps above have just provided.
		CopyMainPlayersScoreEvents_fromReducedFlightRecords_toExpandedLastHighscoreFlightRecords_forAllLevels();
	}
	/// <summary>
	/// Runs at each level start. Other levels' segments keep their highscore values in the runtime
	/// record, so a later save changes only the current level's range.
	/// </summary>
	public void Init_forLevelstart(){
		Copy_segmentScoresForAllLevels_fromExpandedLastHighscoreArray_toRuntimeSavingArray();
		Overwrite_segmentScoresInRuntimeSavingArray_forCurrentLevel_withZero();
	}

	private void Copy_segmentScoresForAllLevels_fromExpandedLastHighscoreArray_toRuntimeSavingArray(){

		for(int i=0;i<Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut;i++){
			flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[i]=flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments.b[i];
		}

	}
	private void Overwrite_segmentScoresInRuntimeSavingArray_forCurrentLevel_withZero(){
		
		// The segment range is inclusive of the last index, hence the +1 bound; for example, first
		// 40 and last 47 resets eight bytes to the offset.
		for(int i=main_script.stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel;i<main_script.stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel+1;i++){
			flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[i]=offsetValueThatMarksZero_forInGameScoreEventSegmentsScores;
		}

	}





	//only happens, if player is finished with a level, checked against the online-high-schores and is allowed to enter highscores and knows this already
	public void Save_currentlyFinishedFlight_asNewHighscore_forMainPlayer_butOnlyIntoMemory(DetailScoreRecord detailScoreRecord){


		// The steps must run in this order: the first updates the highscore record, the second
		// counts its scored segments, and the third sizes and fills player 0's reduced arrays from
		// that count. The detail and overall scores then go into the currently played level's
		// slot.
		Copy_inGameScoreEvents_fromRuntimeRecord_toExpandedHighscoreRecord();
		CountSegmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord();
		Copy_inGameScoreEvents_fromExpanded_toReducedHighscoreRecord();

		Copy_detailAndOverallScores_toReducedFlightRecord(detailScoreRecord);






	}

	private void Copy_inGameScoreEvents_fromRuntimeRecord_toExpandedHighscoreRecord(){
		// Only the current level's inclusive range is copied; the other levels' bytes in the
		// highscore record stay as they were.
		for(int i=main_script.stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel;i<main_script.stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel+1;i++){
			flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments.b[i]=flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[i];
		}

	}

	private void CountSegmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord(){
		segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord=0;
		for(int i=0;i<Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut;i++){
			// A segment whose net score came back to exactly zero equals the offset and is not
			// counted. When the record is expanded again it returns as the same offset, so
			// dropping it loses nothing.
			if (flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments.b[i]!=offsetValueThatMarksZero_forInGameScoreEventSegmentsScores){
				segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord+=1;
			}
		}
		DebugGraphs.Log("soviele segments sind derzeit im globalen extended highscoreRecord belegt: "+segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord);
	}

	private void Copy_inGameScoreEvents_fromExpanded_toReducedHighscoreRecord(){
		// Replaces player 0's a and b with new arrays of the counted size; the loop fills them in
		// ascending segment order. Example: if only segments 3 and 9 differ from 120, a becomes
		// {3,9} and b gets their two bytes.
		main_script.players.player_array[0].f.a=new ushort[segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord];
		main_script.players.player_array[0].f.b=new byte[segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord];

		currentIndex_forReduzedSizeFlightRecord_filling=0;
		for (int i=0;i<Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut;i++){
			if (flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments.b[i]!=offsetValueThatMarksZero_forInGameScoreEventSegmentsScores){
				// Because the expanded record has a[i]=i, this stores the global segment index
				// next to its byte.
				main_script.players.player_array[0].f.a[currentIndex_forReduzedSizeFlightRecord_filling]=flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments.a[i];
				main_script.players.player_array[0].f.b[currentIndex_forReduzedSizeFlightRecord_filling]=flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments.b[i];
				currentIndex_forReduzedSizeFlightRecord_filling+=1;
			}
		}
		DebugGraphs.Log("soviele gefüllte segmente hat das reduzierte mainPlayersFlightRecord derzeit: "+currentIndex_forReduzedSizeFlightRecord_filling);
	}
	/// <summary>
	/// Writes this flight's detail scores into the current level's slot of the per-level arrays.
	/// Entries 3, 5, 6, 7 and 9 are stored as given, while entries 4, 8 and 10 are negated first,
	/// so they are expected to be zero or negative. Values outside the savable range are logged as
	/// errors.
	/// </summary>
	private void Copy_detailAndOverallScores_toReducedFlightRecord(DetailScoreRecord detailScoreRecord){

		// The byte cast keeps values from 0 to 254 unchanged; a value of 255 or more takes the
		// else branch and is stored as the saturation value.
		if (detailScoreRecord.detailScores[3]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[0].f.c[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[3]);
		}else{
			main_script.players.player_array[0].f.c[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError("detailScoreExceeded allowedRange: type: scoreFrom_collisionWith_glassBall, by: "+(detailScoreRecord.detailScores[3]));

		}
		// Example: detailScores[4] of -30 becomes 30, which is below 255, so 30 is stored; -300
		// becomes 300 and is stored as 255.
		if (-detailScoreRecord.detailScores[4]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[0].f.d[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(-detailScoreRecord.detailScores[4]);
		}else{
			main_script.players.player_array[0].f.d[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError("detailScoreExceeded allowedRange: type: scoreFrom_collisionWith_whiteBall, by: "+(detailScoreRecord.detailScores[4]));
		}
		// Same saturating rule as for entry 3, applied to entry 5 and the e array.
		if (detailScoreRecord.detailScores[5]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[0].f.e[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[5]);
		}else{
			main_script.players.player_array[0].f.e[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError("detailScoreExceeded allowedRange: type: score_dueTo_distanceFromPlayerBirdToShotWhiteBall, by: "+(detailScoreRecord.detailScores[5]));
		}
		if (detailScoreRecord.detailScores[6]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[0].f.f[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[6]);
		}else{
			main_script.players.player_array[0].f.f[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError("detailScoreExceeded allowedRange: type: score_dueTo_shootingWhiteBallsFastInARow, by: "+(detailScoreRecord.detailScores[6]));
		}
		if (detailScoreRecord.detailScores[7]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[0].f.g[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[7]);
		}else{
			main_script.players.player_array[0].f.g[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError("detailScoreExceeded allowedRange: type: score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot, by: "+(detailScoreRecord.detailScores[7]));
		}
		if (-detailScoreRecord.detailScores[8]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[0].f.h[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(-detailScoreRecord.detailScores[8]);
		}else{
			main_script.players.player_array[0].f.h[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError("detailScoreExceeded allowedRange: type: scoreFrom_shooting_glassBall, by: "+(detailScoreRecord.detailScores[8]));
		}
		if (detailScoreRecord.detailScores[9]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[0].f.i[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[9]);
		}else{
			main_script.players.player_array[0].f.i[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[9]);
			DebugGraphs.LogError("detailScoreExceeded allowedRange: type: scoreFrom_shooting_whiteBallThatCameFromGlassBall, by: "+(detailScoreRecord.detailScores[9]));
		}
		if (-detailScoreRecord.detailScores[10]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[0].f.j[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(-detailScoreRecord.detailScores[10]);
		}else{
			main_script.players.player_array[0].f.j[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(-detailScoreRecord.detailScores[10]);
			DebugGraphs.LogError("detailScoreExceeded allowedRange: type: scoreFrom_shootingNowhere, by: "+(detailScoreRecord.detailScores[10]));
		}
		// The overall level score is taken from player 0's running score, not from
		// detailScoreRecord.
		main_script.players.player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(short)main_script.players.player_array[0].currentLevelsCurrentScore;//kann bis zu 32767 sein
	}



	/// <summary>
	/// Adds scoreChangeValue to one segment byte of the runtime record and clamps the result into
	/// the byte range. Example: byte 120 plus 7 gives 127, a net +7; byte 120 minus 130 would be
	/// -10, so 0 is stored and both values are logged. The segment index has to be below the
	/// expanded record's length.
	/// </summary>
	public void Record_scoreEvent_duringInGame(int scoreEventSegment_whereItHappened, int scoreChangeValue){

		// The byte is promoted to int before the addition, so the sum can fall below zero or
		// exceed the byte range here instead of wrapping.
		if (flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened] + scoreChangeValue < 0){
			
			DebugGraphs.LogError("ScoreEventSegementScore is below allowedRange: "+ flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]+" + "+scoreChangeValue + " in segement "+scoreEventSegment_whereItHappened);
			flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened] = 0;
			DebugGraphs.LogError("and was then rounded to: "+flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]);

		}else if (flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]+scoreChangeValue >= MyMath.numbersIn8bit){
			
			DebugGraphs.LogError("ScoreEventSegementScore is above allowedRange: "+ flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]+" + "+scoreChangeValue+ " in segement "+scoreEventSegment_whereItHappened);
			// An overflowing sum is pinned to one below numbersIn8bit.
			flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]=(byte)(MyMath.numbersIn8bit-1);
			DebugGraphs.LogError("and was then rounded to: "+flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]);

		}else{

			flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened] = (byte)(flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]+scoreChangeValue);

			// Extremes are tracked only for results that needed no clamping.
			Log_highestAndLowestScores_thatHappenedInSegments_debug(scoreEventSegment_whereItHappened);
		}

	}





	//init-other

	private void InitConstructedFlightRecord(F flightRecordToInit, int numberOfSegments, bool alsoInitDetailAndOverallScoreAndCoincountFlagcountArrays, bool ifSo_trueMeansInitWithPlaceholderForLevelNotYetFinished_falseMeansInitWithZero ){
		
		// A numberOfSegments of 0 yields empty a and b arrays, which is how a new reduced record
		// starts.
		flightRecordToInit.a=new ushort[numberOfSegments];
		flightRecordToInit.b=new byte[numberOfSegments];
		for (int i=0;i<numberOfSegments;i++){
			flightRecordToInit.a[i]=(ushort) i;
			flightRecordToInit.b[i]=offsetValueThatMarksZero_forInGameScoreEventSegmentsScores;
		}

		// The per-level arrays are sized by the current level count. Fresh arrays are zero, so
		// with the second flag false k stays 0 for every level, and with it true k gets the
		// unfinished-level sentinel; l and m stay zero either way.
		if (alsoInitDetailAndOverallScoreAndCoincountFlagcountArrays==true){
			flightRecordToInit.c=new byte[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.d=new byte[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.e=new byte[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.f=new byte[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.g=new byte[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.h=new byte[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.i=new byte[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.j=new byte[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.k=new short[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.l=new short[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			flightRecordToInit.m=new short[main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels];
			if(ifSo_trueMeansInitWithPlaceholderForLevelNotYetFinished_falseMeansInitWithZero==true){
				for (int i=0;i<main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;i++){
					flightRecordToInit.k[i]=FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet;
				}
			}

		}

		flightRecordToInit.n=false;

	}
	/// <summary>
	/// Every byte is reset to the offset first, so segments missing from the reduced arrays read as
	/// net zero. Then each pair writes b[i] at index a[i], so every a entry must be below the
	/// expanded length. Example: a {3,9} and b {125,110} give net +5 at segment 3 and -10 at
	/// segment 9.
	/// </summary>
	public void CopyMainPlayersScoreEvents_fromReducedFlightRecords_toExpandedLastHighscoreFlightRecords_forAllLevels(){

		for(int i=0;i<Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut;i++){//init that is not filled with values at segment
			flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments.b[i]=offsetValueThatMarksZero_forInGameScoreEventSegmentsScores;
		}

		for(int i=0;i<main_script.players.player_array[0].f.a.Length;i++){
			flightRecord_atLastHighscoreUpdate_expandedMeaningMaxSegments.b[main_script.players.player_array[0].f.a[i]]=main_script.players.player_array[0].f.b[i];
		}

	}
	/// <summary>
	/// Copies c through k level by level; a, b, l and m are left as they are. Both records need
	/// per-level arrays at least as long as the level count.
	/// </summary>
	private void Copy_allDetailScoresAndLevelOverallScores_fromOneFlightRecordToAnother(F recordToCopyInto, F recordToCopyFrom){

		//copy restlichen ganzen flight
		for (int i=0; i<main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;i++){
			recordToCopyInto.c[i]=recordToCopyFrom.c[i];
			recordToCopyInto.d[i]=recordToCopyFrom.d[i];
			recordToCopyInto.e[i]=recordToCopyFrom.e[i];
			recordToCopyInto.f[i]=recordToCopyFrom.f[i];
			recordToCopyInto.g[i]=recordToCopyFrom.g[i];
			recordToCopyInto.h[i]=recordToCopyFrom.h[i];
			recordToCopyInto.i[i]=recordToCopyFrom.i[i];
			recordToCopyInto.j[i]=recordToCopyFrom.j[i];
			recordToCopyInto.k[i]=recordToCopyFrom.k[i];
		}

	}
	/// <summary>
	/// Returns a new record with empty segment arrays and zeroed per-level arrays, and with k set
	/// to the sentinel when asked; each call hands out a distinct object.
	/// </summary>
	public F Get_aFlightRecordWith_onlyZeros_orWithOnlyNoFlightYetPlaceholders(bool trueMeansFillWithNoFlightYetPlaceholders_falseMeansFillWithZeros){

		flightRecord_withOnlyZeros=new F();
		InitConstructedFlightRecord(flightRecord_withOnlyZeros,0,true,trueMeansFillWithNoFlightYetPlaceholders_falseMeansFillWithZeros );
		return flightRecord_withOnlyZeros;
	}

	/// <summary>
	/// The net score is the byte minus the offset, computed in int; for example, byte 95 gives -25.
	/// A new minimum or maximum is stored and logged together with the level index.
	/// </summary>
	private void Log_highestAndLowestScores_thatHappenedInSegments_debug(int scoreEventSegment_whereItHappened){
		if (flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]-FlightRecorder.offsetValueThatMarksZero_forInGameScoreEventSegmentsScores<lowestScoreSum_thatHappenedWithinOneSegment_debug){
			lowestScoreSum_thatHappenedWithinOneSegment_debug=flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]-FlightRecorder.offsetValueThatMarksZero_forInGameScoreEventSegmentsScores;
			DebugGraphs.LogWarning("Lowest Score That Happened Within One Segment: "+lowestScoreSum_thatHappenedWithinOneSegment_debug+"   in global segment "+scoreEventSegment_whereItHappened+"   in level "+main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex);
		}
		if (flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]-FlightRecorder.offsetValueThatMarksZero_forInGameScoreEventSegmentsScores>highestScoreSum_thatHappenedWithinOneSegment_debug){
			highestScoreSum_thatHappenedWithinOneSegment_debug=flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[scoreEventSegment_whereItHappened]-FlightRecorder.offsetValueThatMarksZero_forInGameScoreEventSegmentsScores;
			DebugGraphs.LogWarning("Highest Score That Happened Within One Segment: "+highestScoreSum_thatHappenedWithinOneSegment_debug+" in global segment "+scoreEventSegment_whereItHappened+"   in level "+main_script.stage.levels.Get_currentLevel().levelpackIndependentLevelIndex);
		}
	}


	/// <summary>
	/// Asks the loader only about player slot 0.
	/// </summary>
	private void Check_ifThereIsAlreadyASavedFlightRecord(){

		hasFlightRecordLocallySaved=false;

		if (main_script.fileSaverAndLoader_forNonAIPlayers.Check_ifAPlayerHasALocallySavedFlightRecord(0)==true){
			hasFlightRecordLocallySaved=true;
		}
	}
	/// <summary>
	/// When a file exists, the loader fills player 0's record. Otherwise player 0 gets a
	/// placeholder with empty segment arrays and the sentinel in k for every level.
	/// </summary>
	private void Init_mainPlayersFlightRecord_dependingIfOneAlreadyExists(){

		if (hasFlightRecordLocallySaved==true){
			main_script.fileSaverAndLoader_forNonAIPlayers.Load_locallySavedFlightRecordOfAPlayer(0);
		}else{
			main_script.players.player_array[0].f=new F();
			InitConstructedFlightRecord(main_script.players.player_array[0].f,0,true,true);
		}

	}







	/// <summary>
	/// Expands the AI player's reduced arrays into a fresh expanded record, overlays the current
	/// level's segments from the runtime record, compacts the result back into that player's a and
	/// b under the same rules as the main-player path, copies the detail scores and writes the AI
	/// player's file.
	/// </summary>
	public void AssignCurrentFlightToAIPlayer_andSaveHisFlightRecordFileLocally_duringDev(int concernedAIPlayer, DetailScoreRecord detailScoreRecord){
		
		//copy current flightrecord to new flightRecord that is expanded, basically to copy the finishedScoreEvent-segments
		F aiPlayersnewHighscore_expandedHighscoreRecord=new F();
		InitConstructedFlightRecord(aiPlayersnewHighscore_expandedHighscoreRecord,Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut,false,false);

		for(int i=0;i<main_script.players.player_array[concernedAIPlayer].f.a.Length;i++){
			aiPlayersnewHighscore_expandedHighscoreRecord.b[main_script.players.player_array[concernedAIPlayer].f.a[i]]=main_script.players.player_array[concernedAIPlayer].f.b[i];
		}
			



		// This flight's bytes replace whatever the AI player had for the current level, including
		// resetting to the offset any segments that stayed at zero.
		for(int i=main_script.stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel;i<main_script.stage.levels.Get_currentLevel().indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel+1;i++){
			aiPlayersnewHighscore_expandedHighscoreRecord.b[i]=flightRecord_forRuntimeSaving_expandedMeaningMaxSegments.b[i];
		}
		// Reuses the shared counter and cursor fields, so the main player's values from an earlier
		// rebuild are overwritten here.
		segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord=0;
		for(int i=0;i<Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut;i++){
			if (aiPlayersnewHighscore_expandedHighscoreRecord.b[i]!=offsetValueThatMarksZero_forInGameScoreEventSegmentsScores){
				segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord+=1;
			}
		}
		//copy the reduced-in-counted-size flightRecord
		main_script.players.player_array[concernedAIPlayer].f.a=new ushort[segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord];
		main_script.players.player_array[concernedAIPlayer].f.b=new byte[segmentsThatCurrentlyHaveAScoreValue_inExpandedHighscoreRecord];
		currentIndex_forReduzedSizeFlightRecord_filling=0;
		for (int i=0;i<Levels.maxNumberOfScoreEventSegments_summedForAllLevelsPlusRoundingOffcut;i++){
			if (aiPlayersnewHighscore_expandedHighscoreRecord.b[i]!=offsetValueThatMarksZero_forInGameScoreEventSegmentsScores){
				main_script.players.player_array[concernedAIPlayer].f.a[currentIndex_forReduzedSizeFlightRecord_filling]=aiPlayersnewHighscore_expandedHighscoreRecord.a[i];
				main_script.players.player_array[concernedAIPlayer].f.b[currentIndex_forReduzedSizeFlightRecord_filling]=aiPlayersnewHighscore_expandedHighscoreRecord.b[i];
				currentIndex_forReduzedSizeFlightRecord_filling+=1;
			}
		}




		Copy_detailAndOverallScoresOfCurrrentFlight_toReducedFlightRecord_forAIPlayers_duringDev(concernedAIPlayer, detailScoreRecord);

		main_script.aiFlightRecordsToFileSaverAndLoader.SaveCurrentFlightRecord_ofOneAIPlayer_toFile(concernedAIPlayer);
		DebugGraphs.Log("Assigned current flight to ai-player "+concernedAIPlayer+" and saved it to File.");

	}

	/// <summary>
	/// Applies the same per-level storing and saturation rules as
	/// Copy_detailAndOverallScores_toReducedFlightRecord, writing into the given AI player's arrays
	/// and prefixing error logs with the player number.
	/// </summary>
	private void Copy_detailAndOverallScoresOfCurrrentFlight_toReducedFlightRecord_forAIPlayers_duringDev(int concernedAIPlayer, DetailScoreRecord detailScoreRecord){

		if (detailScoreRecord.detailScores[3]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[concernedAIPlayer].f.c[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[3]);
		}else{
			main_script.players.player_array[concernedAIPlayer].f.c[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError(""+concernedAIPlayer+"AI-ASSIGN: detailScoreExceeded allowedRange: type: scoreFrom_collisionWith_glassBall, by: "+(detailScoreRecord.detailScores[3]));

		}
		if (-detailScoreRecord.detailScores[4]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[concernedAIPlayer].f.d[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(-detailScoreRecord.detailScores[4]);
		}else{
			main_script.players.player_array[concernedAIPlayer].f.d[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError(""+concernedAIPlayer+"AI-ASSIGN: detailScoreExceeded allowedRange: type: scoreFrom_collisionWith_whiteBall, by: "+(detailScoreRecord.detailScores[4]));
		}
		if (detailScoreRecord.detailScores[5]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[concernedAIPlayer].f.e[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[5]);
		}else{
			main_script.players.player_array[concernedAIPlayer].f.e[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError(""+concernedAIPlayer+"AI-ASSIGN: detailScoreExceeded allowedRange: type: score_dueTo_distanceFromPlayerBirdToShotWhiteBall, by: "+(detailScoreRecord.detailScores[5]));
		}
		if (detailScoreRecord.detailScores[6]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[concernedAIPlayer].f.f[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[6]);
		}else{
			main_script.players.player_array[concernedAIPlayer].f.f[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError(""+concernedAIPlayer+"AI-ASSIGN: detailScoreExceeded allowedRange: type: score_dueTo_shootingWhiteBallsFastInARow, by: "+(detailScoreRecord.detailScores[6]));
		}
		if (detailScoreRecord.detailScores[7]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[concernedAIPlayer].f.g[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[7]);
		}else{
			main_script.players.player_array[concernedAIPlayer].f.g[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError(""+concernedAIPlayer+"AI-ASSIGN: detailScoreExceeded allowedRange: type: score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot, by: "+(detailScoreRecord.detailScores[7]));
		}
		if (-detailScoreRecord.detailScores[8]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[concernedAIPlayer].f.h[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(-detailScoreRecord.detailScores[8]);
		}else{
			main_script.players.player_array[concernedAIPlayer].f.h[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
			DebugGraphs.LogError(""+concernedAIPlayer+"AI-ASSIGN: detailScoreExceeded allowedRange: type: scoreFrom_shooting_glassBall, by: "+(detailScoreRecord.detailScores[8]));
		}
		if (detailScoreRecord.detailScores[9]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[concernedAIPlayer].f.i[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[9]);
		}else{
			main_script.players.player_array[concernedAIPlayer].f.i[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(detailScoreRecord.detailScores[9]);
			DebugGraphs.LogError(""+concernedAIPlayer+"AI-ASSIGN: detailScoreExceeded allowedRange: type: scoreFrom_shooting_whiteBallThatCameFromGlassBall, by: "+(detailScoreRecord.detailScores[9]));
		}
		if (-detailScoreRecord.detailScores[10]<FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit){
			main_script.players.player_array[concernedAIPlayer].f.j[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(-detailScoreRecord.detailScores[10]);
		}else{
			main_script.players.player_array[concernedAIPlayer].f.j[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(byte)(-detailScoreRecord.detailScores[10]);
			DebugGraphs.LogError(""+concernedAIPlayer+"AI-ASSIGN: detailScoreExceeded allowedRange: type: scoreFrom_shootingNowhere, by: "+(detailScoreRecord.detailScores[10]));
		}
		// The overall score is read from player 0's running score.
		main_script.players.player_array[concernedAIPlayer].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex]=(short)main_script.players.player_array[0].currentLevelsCurrentScore;//kann bis zu 32767 sein


	}






	/// <returns>"0" means equal, "1" means fr1 won and "2" means fr2 was won</returns>
	public int Compare_twoFlightRecords_returnsWinnerAs1or2_and0ifTheyAreEqual(F first_flightRecord, F second_flightRecord){
		
		// Ranks by the sum of k over all levels, then, on a tie, by the sum of m, then by the sum
		// of l; the first stage that differs decides. The sums are int, so adding many short
		// values does not overflow, and an unfinished level adds -32768 to its record's total.
		// Example: k sums of 900 and 850 return 1 at once; equal k sums with m sums of 4 and 6
		// return 2.
		bool becameEqual_in_score=true;
		bool becameEqual_in_flags=true;
		bool becameEqual_in_coins=true;
		bool fr1_becameBetter_in_score=false;
		bool fr1_becameBetter_in_flags=false;
		bool fr1_becameBetter_in_coins=false;
		int sumOfAllLevelScores_fr1=0;
		int sumOfAllLevelScores_fr2=0;
		int sumOfAllLevelFlagCounts_fr1=0;
		int sumOfAllLevelFlagCounts_fr2=0;
		int sumOfAllLevelCoinCounts_fr1=0;
		int sumOfAllLevelCoinCounts_fr2=0;




		//CHECK: INSGESAMTSCORE
		for(int i=0;i<main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;i++){
			sumOfAllLevelScores_fr1+=first_flightRecord.k[i];
			sumOfAllLevelScores_fr2+=second_flightRecord.k[i];
		}
		if (sumOfAllLevelScores_fr1>sumOfAllLevelScores_fr2){
			becameEqual_in_score=false;
			fr1_becameBetter_in_score=true;
			DebugGraphs.Log("compare flightRecords: fr1 won dueToScore "+sumOfAllLevelScores_fr1+":"+sumOfAllLevelScores_fr2);
		}
		if (sumOfAllLevelScores_fr1<sumOfAllLevelScores_fr2){
			becameEqual_in_score=false;
			fr1_becameBetter_in_score=false;
			DebugGraphs.Log("compare flightRecords: fr2 won dueToScore "+sumOfAllLevelScores_fr1+":"+sumOfAllLevelScores_fr2);
		}



		//CHECK: INSGESAMTEFLAGSCHWENKUNGEN
		if (becameEqual_in_score==true){
			// Reached only when the k sums tie; the tie is shown on screen before the m sums are
			// compared.
			DebugGraphs.Display_textOnScreenAsList("compared flightrecords were equal inScore "+sumOfAllLevelScores_fr1+":"+sumOfAllLevelScores_fr2+" Now checking flagCount:",Color.magenta);


			for(int i=0;i<main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;i++){
				sumOfAllLevelFlagCounts_fr1+=first_flightRecord.m[i];
				sumOfAllLevelFlagCounts_fr2+=second_flightRecord.m[i];
			}
			if (sumOfAllLevelFlagCounts_fr1>sumOfAllLevelFlagCounts_fr2){
				becameEqual_in_flags=false;
				fr1_becameBetter_in_flags=true;
				DebugGraphs.Log("compare flightRecords: fr1 won dueToFlags "+sumOfAllLevelFlagCounts_fr1+":"+sumOfAllLevelFlagCounts_fr2);
			}
			if (sumOfAllLevelFlagCounts_fr1<sumOfAllLevelFlagCounts_fr2){
				becameEqual_in_flags=false;
				fr1_becameBetter_in_flags=false;
				DebugGraphs.Log("compare flightRecords: fr2 won dueToFlags "+sumOfAllLevelFlagCounts_fr1+":"+sumOfAllLevelFlagCounts_fr2);
			}

			
			//CHECK: INSGESAMTMÜNZANZAHL
			if (becameEqual_in_flags==true){
				// Reached only when both the k and the m sums tie.
				DebugGraphs.Display_textOnScreenAsList("compared flightrecords were also equal inFlags "+sumOfAllLevelFlagCounts_fr1+":"+sumOfAllLevelFlagCounts_fr2+" Now checking coinCount:",Color.magenta);

				for(int i=0;i<main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;i++){
					sumOfAllLevelCoinCounts_fr1+=first_flightRecord.l[i];
					sumOfAllLevelCoinCounts_fr2+=second_flightRecord.l[i];
				}
				if (sumOfAllLevelCoinCounts_fr1>sumOfAllLevelCoinCounts_fr2){
					becameEqual_in_coins=false;
					fr1_becameBetter_in_coins=true;
					DebugGraphs.Log("compare flightRecords: fr1 won dueToCoins "+sumOfAllLevelCoinCounts_fr1+":"+sumOfAllLevelCoinCounts_fr2);
				}
				if (sumOfAllLevelCoinCounts_fr1<sumOfAllLevelCoinCounts_fr2){
					becameEqual_in_coins=false;
					fr1_becameBetter_in_coins=false;
					DebugGraphs.Log("compare flightRecords: fr2 won dueToCoins "+sumOfAllLevelCoinCounts_fr1+":"+sumOfAllLevelCoinCounts_fr2);
				}


				// All three stages tied, so the records count as equal.
				if (becameEqual_in_coins==true){
					DebugGraphs.Log("compared flightrecords were also equal inCoins "+sumOfAllLevelCoinCounts_fr1+":"+sumOfAllLevelCoinCounts_fr2+" So now they're really equal.");
					return 0;
				}else{
					if (fr1_becameBetter_in_coins==true){
						return 1;
					}else{//fr2_became_better 
						return 2;
					}
				}
			}else{
				if (fr1_becameBetter_in_flags==true){
					return 1;
				}else{//fr2_became_better 
					return 2;
				}
			}
		}else{
			if (fr1_becameBetter_in_score==true){
				return 1;
			}else{//fr2_became_better 
				return 2;
			}
		}

	}

	/// <returns>"0" means equal, "1" means fr1 won and "2" means fr2 was won</returns>
	public int Compare_twoFlightRecords_firstBetterLevelWins_returnsWinnerAs1or2_and0ifTheyAreEqual_legacy(F first_flightRecord, F second_flightRecord){

		// Walks the levels in index order, and the first level whose k differs decides, whatever
		// the later levels hold. Example: k {100,50} against {100,80} returns 2 at level 1.
		bool becameEqual_in_level=true;
		bool fr1_became_better=false;



		for(int i=0;i<main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;i++){
			if (first_flightRecord.k[i]>second_flightRecord.k[i]){
				becameEqual_in_level=false;
				fr1_became_better=true;
				DebugGraphs.Log("compare flightRecords: fr1 won, coz in level "+i+" it was "+first_flightRecord.k[i]+":"+second_flightRecord.k[i]);
				// Setting i to the level count makes the loop condition fail after the increment,
				// so the scan stops at the first difference.
				i=main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;//instaread of break
			}else if (first_flightRecord.k[i]<second_flightRecord.k[i]){
				becameEqual_in_level=false;
				fr1_became_better=false;
				DebugGraphs.Log("compare flightRecords: fr2 won, coz in level "+i+" it was "+first_flightRecord.k[i]+":"+second_flightRecord.k[i]);
				i=main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;//instaread of break
			}
		}

		if (becameEqual_in_level==true){
			DebugGraphs.Log("compared flightrecords were equal.");
			return 0;
		}else{
			if (fr1_became_better==true){
				return 1;
			}else{//fr2_became_better 
				return 2;
			}
		}




	}

	/// <summary>
	/// Returns true only when every level's k equals the sentinel, and also returns true when there
	/// are zero levels. One finished level makes it false, and the loop still scans the remaining
	/// levels.
	/// </summary>
	public bool Check_ifThisFlighRecord_isPlaceholderWithNoFinishedFlights(F flightRecord_toCheck){

		bool flightRecord_isPlaceholderWithNoFinishedFlights=true;

		for(int i=0;i<main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels;i++){
			if (flightRecord_toCheck.k[i]!=FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet){
				flightRecord_isPlaceholderWithNoFinishedFlights=false;
			}
		}

		if (flightRecord_isPlaceholderWithNoFinishedFlights==true){
			DebugGraphs.Log("Checked flighrecord: it is indeed a placholder with no finished levels");
		}else{
			DebugGraphs.Log("Checked flighrecord: it is NOT a placholder with no finished levels");
		}

		return flightRecord_isPlaceholderWithNoFinishedFlights;

	}





}
