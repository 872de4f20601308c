/*
 * Replays a stored player's recorded flight into one score recorder slot, so that recorder
 * receives the same score changes as a live run. The constructor binds the player to the recorder
 * with the same index. AssignPlayer then selects the player whose F record is read, and the two
 * Report methods copy per-level detail values and per-segment score changes. Segment reporting
 * runs three steps that share their results through fields: find the first record entry inside the
 * level, extend the span to the last such entry, then report that span.
 */
using UnityEngine;

public class FlightRecordPlayer
{
    
    ScoreRecorder scoreRecorderToPlayAt;
    F f_flightRecordToPlay;
    /// <summary>
    /// Sentinel taken from MyMath that means no entry of the record fell inside the level. The
    /// first-entry search resets to it, and the later steps skip their work while it remains.
    /// </summary>
    int index_thatMarks_thatNoProperSegmentIndexWasFound=MyMath.minusHalfNumbersIn32bit;
    int indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport;
    int indexInShortened_scoreEventSegmentsArray_thatMarksLastSegmentToReport;
    int indexOfSegment_ifCountingWouldStartAtLevelstart;
    int horizPixelSinceLevelstart_thatRepresentsTheMomentOfScoreReporting_forThisSegment;

    GameObject scriptHolder;	    
    Main_Script_LandeVel main_script;

    /// <summary>
    /// Finds the main script through the scene object named scriptHolder and binds to the score
    /// recorder at the same index, so player n always writes into recorder slot n. The index must
    /// lie inside that recorder array.
    /// </summary>
    public FlightRecordPlayer(int indexOfThisFlightRecordPlayer_correlatingToIndexOfScoreRecorderSlot_correlatingToIndexOfScoreCourseSlot_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5){
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

        scoreRecorderToPlayAt = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[indexOfThisFlightRecordPlayer_correlatingToIndexOfScoreRecorderSlot_correlatingToIndexOfScoreCourseSlot_0meansPreFlightLeader_upTo4meansPreFlightRanksUpToRank5];
    }
    /// <summary>
    /// Must run before either Report method, since both read the F reference stored here. The given
    /// index selects an entry of player_array.
    /// </summary>
    public void AssignPlayer_andReinit_forLevelstart(int indexOf_currentPlayerWhoseHighscoreFlightRecordWillBePlayed){
        f_flightRecordToPlay = main_script.players.player_array[indexOf_currentPlayerWhoseHighscoreFlightRecordWillBePlayed].f;
    }




    /// <summary>
    /// Copies eight per-level values from the assigned record into detail score slots 3 to 10 of
    /// the bound recorder. Each record array is indexed with the level-pack-independent level
    /// index.
    /// </summary>
    public void Report_detailScores(int levelToReportScoresFor_asLevelpackIndependent_levelIndex){
        //attention - insertion at [3] hinges on score recording scripts not yet having been exectued. and subtraction/incrementation also hinges upon this factor
        scoreRecorderToPlayAt.detailScoreRecord.detailScores[3] = f_flightRecordToPlay.c[levelToReportScoresFor_asLevelpackIndependent_levelIndex];   
        // Slots 4, 8 and 10 take the negated record values, while the other five keep their sign.
        scoreRecorderToPlayAt.detailScoreRecord.detailScores[4] = -f_flightRecordToPlay.d[levelToReportScoresFor_asLevelpackIndependent_levelIndex];   
        scoreRecorderToPlayAt.detailScoreRecord.detailScores[5] = f_flightRecordToPlay.e[levelToReportScoresFor_asLevelpackIndependent_levelIndex];   
        scoreRecorderToPlayAt.detailScoreRecord.detailScores[6] = f_flightRecordToPlay.f[levelToReportScoresFor_asLevelpackIndependent_levelIndex];   
        scoreRecorderToPlayAt.detailScoreRecord.detailScores[7] = f_flightRecordToPlay.g[levelToReportScoresFor_asLevelpackIndependent_levelIndex];   
        scoreRecorderToPlayAt.detailScoreRecord.detailScores[8] = -f_flightRecordToPlay.h[levelToReportScoresFor_asLevelpackIndependent_levelIndex];   
        scoreRecorderToPlayAt.detailScoreRecord.detailScores[9] = f_flightRecordToPlay.i[levelToReportScoresFor_asLevelpackIndependent_levelIndex];   
        scoreRecorderToPlayAt.detailScoreRecord.detailScores[10] = -f_flightRecordToPlay.j[levelToReportScoresFor_asLevelpackIndependent_levelIndex];   
    }

    /// <summary>
    /// The order matters: the last-entry search starts from the first index just found, and the
    /// reporting loop reads both. Each call overwrites the results left by the previous level.
    /// </summary>
    public void Report_allScoreEventSegments_ofOneLevel(int levelToReportScoresFor_asLevelpackIndependent_levelIndex, bool debugWegDamit_trueLogs_falseDoesntLog){
        Find_indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport(levelToReportScoresFor_asLevelpackIndependent_levelIndex);
        Find_indexInShortened_scoreEventSegmentsArray_thatMarksLastSegmentToReport(levelToReportScoresFor_asLevelpackIndependent_levelIndex);
        ReportScores_insideFoundSpan(levelToReportScoresFor_asLevelpackIndependent_levelIndex, debugWegDamit_trueLogs_falseDoesntLog);
    }
    void Find_indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport(int levelToReportScoresFor_asLevelpackIndependent_levelIndex){
        indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport = index_thatMarks_thatNoProperSegmentIndexWasFound;
        // Scans the record from the start and keeps the first entry whose value lies within the
        // level's first and last global segment indices, both inclusive.
        for(int a=0;a<f_flightRecordToPlay.a.Length;a++){
            if(f_flightRecordToPlay.a[a] >= main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(levelToReportScoresFor_asLevelpackIndependent_levelIndex).indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel
            && f_flightRecordToPlay.a[a] <= main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(levelToReportScoresFor_asLevelpackIndependent_levelIndex).indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel){
                indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport = a;
                // Setting the counter to the length ends the loop right after the first match.
                a=f_flightRecordToPlay.a.Length;
            }
        }
    }
    void Find_indexInShortened_scoreEventSegmentsArray_thatMarksLastSegmentToReport(int levelToReportScoresFor_asLevelpackIndependent_levelIndex){
        // Runs only when a first entry was found. Otherwise the last index keeps whatever an
        // earlier call left there, and the reporting step does not read it in that case.
        if(indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport != index_thatMarks_thatNoProperSegmentIndexWasFound){

            indexInShortened_scoreEventSegmentsArray_thatMarksLastSegmentToReport = indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport;
            // Extends the span from the first match while entries stay at or below the level's
            // last index, and stops at the first entry above it, so the span is contiguous.
            // Example: entries 5, 7, 9, 12 with the level spanning 6 to 10 give first 1 and last
            // 2.
            for(int a=indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport;a< f_flightRecordToPlay.a.Length;a++){
                if(f_flightRecordToPlay.a[a] <= main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(levelToReportScoresFor_asLevelpackIndependent_levelIndex).indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel){
                    indexInShortened_scoreEventSegmentsArray_thatMarksLastSegmentToReport = a;
                }
                else{
                    a = f_flightRecordToPlay.a.Length;
                }
            }
        }
    }
    void ReportScores_insideFoundSpan(int levelToReportScoresFor_asLevelpackIndependent_levelIndex, bool debugWegDamit_trueLogs_falseDoesntLog){          
        //necessary since a level with no ScoreEvents cant use its firstScoreEvent and lastScoreEvent as spans since these store the levels first+last anyway
        if(indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport != index_thatMarks_thatNoProperSegmentIndexWasFound){     

            // The upper bound plus one makes the loop include the last index found.
            for(int a=indexInShortened_scoreEventSegmentsArray_thatMarksFirstSegmentToReport; a < indexInShortened_scoreEventSegmentsArray_thatMarksLastSegmentToReport +1; a++){
                // Converts the global segment index into one counted from the level's first
                // segment, which then indexes the per-level pixel table. Example: entry 43 with
                // the level starting at 40 gives 3.
                indexOfSegment_ifCountingWouldStartAtLevelstart = f_flightRecordToPlay.a[a]-main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(levelToReportScoresFor_asLevelpackIndependent_levelIndex).indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel;
                // The reporting moment lies half a segment's length to the left of that segment's
                // rightmost vertex position.
                horizPixelSinceLevelstart_thatRepresentsTheMomentOfScoreReporting_forThisSegment = main_script.stage.levels.passedPixelsSinceLevelstart_markingMostRightVtex_ofEachScoreEventSegment[indexOfSegment_ifCountingWouldStartAtLevelstart] - main_script.stage.levels.horizPixelLength_ofAHalfSegment_roundedToInt;
                
                // Subtracts the FlightRecorder zero offset from the matching b entry, then passes
                // that score change and its pixel position to the recorder.
                scoreRecorderToPlayAt.Report_scoreChangeFromPlaybackFlightRecord(f_flightRecordToPlay.b[a] - FlightRecorder.offsetValueThatMarksZero_forInGameScoreEventSegmentsScores ,horizPixelSinceLevelstart_thatRepresentsTheMomentOfScoreReporting_forThisSegment);
            }
        }
    }
}
