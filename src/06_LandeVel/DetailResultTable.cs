/*
 * A Unity component that builds, fills and places a six-row result table: each row has a round
 * profile photo, a name, an overall score and eight detail-score columns, plus dividing lines, a
 * row of score-type symbols and a highscore highlighter grid. Late_Init must run first, because it
 * finds the main script, reads the column count and creates every graphic element.
 * FillInCurrentValues_andSetVisible then reads players and score recorders through a post-race
 * rank mapping, writes the text, moves the columns to fit the longest name and places everything
 * with ResetAllPositions_withXOffset. The column x array, the dividing-line left end and the two
 * main-player row indexes are shared state between the fill, layout and highlight steps.
 * SetOffscreen hides every element until the next positioning call.
 */
using UnityEngine;

public class DetailResultTable : MonoBehaviour
{
    /// <summary>
    /// One photo-with-frame per rank, index 0 being the leader; each is built from the two per-rank
    /// materials below, so changing a material's texture or color changes that row's photo.
    /// </summary>
    public RoundProfileFotoWithFrame[] roundFotosWithFrame_0meansLeader_array;
    /// <summary>
    /// Per-rank photo materials, each a separate Instantiate copy of one prefab, so setting one
    /// rank's texture or tint leaves the other ranks unchanged.
    /// </summary>
    public Material[] materials_forRoundFotos_0meansLeader_array;
    public Material[] materials_forRoundFotoFrameRings_0meansLeader_array;
    
    /// <summary>
    /// Filled by Init_yPosOfRanks_array with rank 0 at the top; with the defaults, rank 0 is at
    /// 0.06 + 5 * 0.073 = 0.425 and rank 5 at 0.06.
    /// </summary>
    public float[] yPosOfRanks_0meansLeader_array;
    /// <summary>
    /// Each entry sits half a row span below its rank, at 0.425 - 0.0365 = 0.3885 for rank 0, so
    /// the line falls between that row and the next.
    /// </summary>
    public float[] yPosOfTextLineDividingLines_0meansLeader_array;
    /// <summary>
    /// Indexed by the int value of the Columns enum; columns 0 and 1 are fixed, and columns 2 to 10
    /// are recomputed from where the longest name ends.
    /// </summary>
    public float[] xPosOfColumns_array;

    /// <summary>
    /// Indexed by rank with 0 as leader; every fill and layout loop reads the first numberOfRanks
    /// entries.
    /// </summary>
    public DetailResultTable_TextLine[] detailResultTableTextLines_0meansLeader_array;

    private ScoreSymbolsForDetailResultTable scoreSymbols;
    public float yPos_ofScoreTypeSymbols;

    private TextLineDividingLine_forResultTable[] textLineDividingLines_belowTextLines_0meansLeader_array;
    /// <summary>
    /// Set to the first rank whose player index is 0 during
    /// FillInFotosAndHighscores_andNoteMainPlayersRanks and reset to -1 at the start of each fill;
    /// SetUp_thinLines_asDividingLines_orAsHighlightingLines indexes with it, so it must be a real
    /// rank by then.
    /// </summary>
    public int rankInDetailResultTable_thatMarksMainPlayer_0meansLeader = - 1;
    /// <summary>
    /// A second rank that also holds player index 0, found after the first one in the same loop; -1
    /// when only one such row exists.
    /// </summary>
    public int ggfExistingAdditionalRankInDetailResultTable_thatAlsoMarksMainPlayer_0meansLeader_minus1MeansNotThere = - 1;

    private TextLineDividingLine_forResultTable upperTextLineDividingLine_darkerAndAboveTextLines;

    private HighscoreHighlighterGrid_forDetailResultTable highscoreHighlighterGrid;

    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;

    /// <summary>
    /// Every rank loop and every per-rank array size in this class uses this count; the six y
    /// positions in Init_yPosOfRanks_array are written for exactly six ranks.
    /// </summary>
    private int numberOfRanks = 6;
    private float yPosOfRank5 = 0.06f;
    private float yPosOfUpperDarkTextLineDividingLine;

    /// <summary>
    /// Vertical distance between rows; also used as a line width in
    /// SetUp_thinLines_asDividingLines_orAsHighlightingLines, which turns a thin dividing line into
    /// a bar one row high.
    /// </summary>
    public float ySpanFromRankToRank = 0.073f;
    // The exact distances for the first two columns must be defined during Init():
    private float xPosOfFirstColumnWithDetailScore;
    /// <summary>
    /// Horizontal step between the eight detail-score columns, so the last one sits 7 * 0.18 = 1.26
    /// right of the first.
    /// </summary>
    public float xSpan_fromDetailScore_toDetailScore = 0.18f;

    /// <summary>
    /// Set with the column positions, 0.15 right of where names end; ResetAllPositions_withXOffset
    /// adds the scroll offset to it for every dividing line.
    /// </summary>
    float xPos_ofLeftEndFor_textLineDividingLines;
    float xLength_oftextLineDividingLines = 1.56f;
    float textLineDividingLine_standardWidth = 0.002f;

    /// <summary>
    /// Copied from the main script in Late_Init; Init_xPosOfColumns_array writes up to index 10, so
    /// it must be at least 11.
    /// </summary>
    int numberOfColumns;

    /// <summary>
    /// Widest name width among all ranks, recomputed from zero on each fill.
    /// </summary>
    float xSpan_ofLongestPlayerName;


    /// <summary>
    /// Gives a provisional layout with names ending at x = 1: highscore column at 1.08, dividing
    /// lines from 1.15, detail columns at 1.3, 1.48 and so on up to 2.56; the fill step later
    /// replaces columns 2 to 10.
    /// </summary>
    void Init_xPosOfColumns_array()
    {
        // Important: If any column cears, while not being set, it's xPos is at 0,
        // That would mean at the far left of the screen.
        xPosOfColumns_array = new float[numberOfColumns];
        // 0:
        xPosOfColumns_array[0] = 0.825f;
        // 1:
        xPosOfColumns_array[1] = 0.895f;
        // 2:
        // The concrete distance, by which one sets the difference to columns 0 and 1:
        SetXPositionsOfColumnsLeftOfNameColumn(1f);

    }

    /// <summary>
    /// Places every column to the right of the names from one x value; with names ending at 1.295,
    /// the highscore column is at 1.375, the dividing lines start at 1.445 and the eight detail
    /// columns run from 1.595 in 0.18 steps.
    /// </summary>
    void SetXPositionsOfColumnsLeftOfNameColumn(float xPos_whereNamesEnd)
    {
        xPosOfColumns_array[2] = xPos_whereNamesEnd + 0.08f;
        xPos_ofLeftEndFor_textLineDividingLines = xPos_whereNamesEnd + 0.15f;
        xPosOfFirstColumnWithDetailScore = xPos_whereNamesEnd + 0.3f;
        // 3..10:
        xPosOfColumns_array[3] = xPosOfFirstColumnWithDetailScore + 0 * xSpan_fromDetailScore_toDetailScore;
        xPosOfColumns_array[4] = xPosOfFirstColumnWithDetailScore + 1 * xSpan_fromDetailScore_toDetailScore;
        xPosOfColumns_array[5] = xPosOfFirstColumnWithDetailScore + 2 * xSpan_fromDetailScore_toDetailScore;
        xPosOfColumns_array[6] = xPosOfFirstColumnWithDetailScore + 3 * xSpan_fromDetailScore_toDetailScore;
        xPosOfColumns_array[7] = xPosOfFirstColumnWithDetailScore + 4 * xSpan_fromDetailScore_toDetailScore;
        xPosOfColumns_array[8] = xPosOfFirstColumnWithDetailScore + 5 * xSpan_fromDetailScore_toDetailScore;
        xPosOfColumns_array[9] = xPosOfFirstColumnWithDetailScore + 6 * xSpan_fromDetailScore_toDetailScore;
        xPosOfColumns_array[10] = xPosOfFirstColumnWithDetailScore + 7 * xSpan_fromDetailScore_toDetailScore;
    }

 

    /// <summary>
    /// Each value is used both as an index into xPosOfColumns_array and the text-line column slots,
    /// and for 3 to 10 also as the index into a recorder's detailScores array, so the numbers must
    /// stay in step with those arrays.
    /// </summary>
    public enum Columns
    {
        foto = 0,
        name = 1,
        highscore = 2,
        scoreFrom_collisionWith_glassBall = 3,
        scoreFrom_collisionWith_whiteBall = 4,
        score_dueTo_distanceFromPlayerBirdToShotWhiteBall = 5,
        score_dueTo_shootingWhiteBallsFastInARow = 6,
        score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot = 7,
        scoreFrom_shooting_glassBall = 8,
        scoreFrom_shooting_whiteBallThatCameFromGlassBall = 9,
        scoreFrom_shootingNowhere = 10
    }

    // Screen methods:

    public void FillInCurrentValues_andSetVisible()
    {
        // Text is written first so the name widths are known; the columns are then moved to fit
        // the widest name before the elements are placed.
        FillInCurrentTableContent();
        Set_columnXPositionsDependingOnLongestPlayerName();
        highscoreHighlighterGrid.ConfigureAllHighlightsIfVisible();
        // Offset zero places every element at its unscrolled position, using the column positions
        // just computed.
        ResetAllPositions_withXOffset(0f); // That gets the rounded Foto in the correct xPosition.
    }

    /// <summary>
    /// Names start at column 1, so the right-hand columns begin at column 1 plus the widest name; a
    /// name width of 0.4 gives 0.895 + 0.4 = 1.295 as the input to the column layout.
    /// </summary>
    void Set_columnXPositionsDependingOnLongestPlayerName()
    {
        // The assumption is, that the second column is the beginning
        // for the name column.
        // The second column should only be empty-okay, if there
        // is only one name to display to begin with, or at least
        // always only one longest name.
        Get_current_xSpan_ofLongestPlayerName();
        SetXPositionsOfColumnsLeftOfNameColumn(xPosOfColumns_array[1] + xSpan_ofLongestPlayerName);
    }

    void Get_current_xSpan_ofLongestPlayerName()
    {
        // Starting at zero means that if every name reports zero width, the right-hand columns
        // start directly at column 1's x.
        xSpan_ofLongestPlayerName = 0f;

        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            // Keeps the maximum across all six rows; ties keep the first width found, which is the
            // same value.
            if (detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Get_xSpanOfPlayerName() > xSpan_ofLongestPlayerName) 
            {
                xSpan_ofLongestPlayerName = detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Get_xSpanOfPlayerName();
            }
        }
    }

    // Script intern:

    void FillInCurrentTableContent()
    {
        // Writes photos and overall scores and notes which rows belong to player index 0; the two
        // calls after it overwrite some of these overall-score cells, so they must run after it.
        FillInFotosAndHighscores_andNoteMainPlayersRanks();
        Overwrite_mainPlayersSlotRepresentingHisCurrentFlight_withHisCurrentScore();
        Ggf_overwritePlayersShadowWithPreRaceHighscore();

        // Names are written only after the overall scores, and the shadow-row name override must
        // follow FillInNames or the plain name would replace it.
        FillInNames();
        GgfOverwritePlayersShadowName();
        FillInDetailScores();

        // This is also the method to configure the thinLines as
        // normal dividing lines or as highlighting lines:
        SetUp_thinLines_asDividingLines_orAsHighlightingLines();
    }

    /// <summary>
    /// Scratch state shared with TryToRetrieve_nonSavedDetailScore for the row being processed; it
    /// is reset at the start of each rank, so its value only makes sense inside one iteration.
    /// </summary>
    int numberOf_detailScoreTypes_whoExceededTheSaveableLimit;
    int retrievedDetailScore;
    /// <summary>
    /// Holds the eight raw detail values of one row, including any exceeded-limit marker, so they
    /// can be summed in one expression.
    /// </summary>
    private int[] detailScores_auslage = new int[8]; // instead of variables.
    int sumOfAllDetailScores_withoutNonSaveableExceededValue;
    /// <summary>
    /// Remembers the last detail column found over the limit in the current row; when exactly one
    /// column is over, it names that one.
    /// </summary>
    Columns detailScoreType_thatGetsRetrieved;

    void FillInDetailScores()
    {
        // When the player has no finished flight in this level, every detail cell shows the
        // long-minus symbol instead of its stored value.
        bool playerHasNotScoredYet;
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            // Rank is mapped to a score-recorder index, then to a player index, then to a player;
            // the same chain is used throughout the fill methods.
            if (main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]]].Get_currentLevelsHighscore() == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet)
            {
                playerHasNotScoredYet = true;
            }
            else
            {
                playerHasNotScoredYet = false;
            }
            // The count restarts per row so a "?" in one row does not carry over into the
            // retrieval decision for the next.
            numberOf_detailScoreTypes_whoExceededTheSaveableLimit = 0;
            // 0 Highscore is handled outside in FillInFotosAndHighscore()
            if (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_collisionWith_glassBall] != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit)
            {
                if (playerHasNotScoredYet)
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.scoreFrom_collisionWith_glassBall);
                }
                else
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_collisionWith_glassBall] + "", (int)Columns.scoreFrom_collisionWith_glassBall);
                }
            }
            else
            {
                // The "?" stays visible unless TryToRetrieve_nonSavedDetailScore can compute the
                // value later in this iteration.
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent("?", (int)Columns.scoreFrom_collisionWith_glassBall);
                numberOf_detailScoreTypes_whoExceededTheSaveableLimit = numberOf_detailScoreTypes_whoExceededTheSaveableLimit + 1;
                detailScoreType_thatGetsRetrieved = Columns.scoreFrom_collisionWith_glassBall;
            }
            if (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_collisionWith_whiteBall] != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit)
            {
                if (playerHasNotScoredYet)
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.scoreFrom_collisionWith_whiteBall);
                }
                else
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_collisionWith_whiteBall] + "", (int)Columns.scoreFrom_collisionWith_whiteBall);
                }
            }
            else
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent("?", (int)Columns.scoreFrom_collisionWith_whiteBall);
                numberOf_detailScoreTypes_whoExceededTheSaveableLimit = numberOf_detailScoreTypes_whoExceededTheSaveableLimit + 1;
                detailScoreType_thatGetsRetrieved = Columns.scoreFrom_collisionWith_whiteBall;
            }
            if (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_distanceFromPlayerBirdToShotWhiteBall] != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit)
            {
                if (playerHasNotScoredYet)
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.score_dueTo_distanceFromPlayerBirdToShotWhiteBall);
                }
                else
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_distanceFromPlayerBirdToShotWhiteBall] + "", (int)Columns.score_dueTo_distanceFromPlayerBirdToShotWhiteBall);
                }
            }
            else
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent("?", (int)Columns.score_dueTo_distanceFromPlayerBirdToShotWhiteBall);
                numberOf_detailScoreTypes_whoExceededTheSaveableLimit = numberOf_detailScoreTypes_whoExceededTheSaveableLimit + 1;
                detailScoreType_thatGetsRetrieved = Columns.score_dueTo_distanceFromPlayerBirdToShotWhiteBall;
            }
            if (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_shootingWhiteBallsFastInARow] != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit)
            {
                if (playerHasNotScoredYet)
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.score_dueTo_shootingWhiteBallsFastInARow);
                }
                else
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_shootingWhiteBallsFastInARow] + "", (int)Columns.score_dueTo_shootingWhiteBallsFastInARow);
                }
            }
            else
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent("?", (int)Columns.score_dueTo_shootingWhiteBallsFastInARow);
                numberOf_detailScoreTypes_whoExceededTheSaveableLimit = numberOf_detailScoreTypes_whoExceededTheSaveableLimit + 1;
                detailScoreType_thatGetsRetrieved = Columns.score_dueTo_shootingWhiteBallsFastInARow;
            }
            if (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shooting_glassBall] != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit)
            {
                if (playerHasNotScoredYet)
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.scoreFrom_shooting_glassBall);
                }
                else
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shooting_glassBall] + "", (int)Columns.scoreFrom_shooting_glassBall);
                }
            }
            else
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent("?", (int)Columns.scoreFrom_shooting_glassBall);
                numberOf_detailScoreTypes_whoExceededTheSaveableLimit = numberOf_detailScoreTypes_whoExceededTheSaveableLimit + 1;
                detailScoreType_thatGetsRetrieved = Columns.scoreFrom_shooting_glassBall;
            }
            if (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot] != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit)
            {
                if (playerHasNotScoredYet)
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot);
                }
                else
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot] + "", (int)Columns.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot);
                }
            }
            else
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent("?", (int)Columns.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot);
                numberOf_detailScoreTypes_whoExceededTheSaveableLimit = numberOf_detailScoreTypes_whoExceededTheSaveableLimit + 1;
                detailScoreType_thatGetsRetrieved = Columns.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot;
            }
            if (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shooting_whiteBallThatCameFromGlassBall] != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit)
            {
                if (playerHasNotScoredYet)
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.scoreFrom_shooting_whiteBallThatCameFromGlassBall);
                }
                else
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shooting_whiteBallThatCameFromGlassBall] + "", (int)Columns.scoreFrom_shooting_whiteBallThatCameFromGlassBall);
                }
            }
            else
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent("?", (int)Columns.scoreFrom_shooting_whiteBallThatCameFromGlassBall);
                numberOf_detailScoreTypes_whoExceededTheSaveableLimit = numberOf_detailScoreTypes_whoExceededTheSaveableLimit + 1;
                detailScoreType_thatGetsRetrieved = Columns.scoreFrom_shooting_whiteBallThatCameFromGlassBall;
            }
            if (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shootingNowhere] != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit)
            {
                if (playerHasNotScoredYet)
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.scoreFrom_shootingNowhere);
                }
                else
                {
                    detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shootingNowhere] + "", (int)Columns.scoreFrom_shootingNowhere);
                }
            }
            else
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent("?", (int)Columns.scoreFrom_shootingNowhere);
                numberOf_detailScoreTypes_whoExceededTheSaveableLimit = numberOf_detailScoreTypes_whoExceededTheSaveableLimit + 1;
                detailScoreType_thatGetsRetrieved = Columns.scoreFrom_shootingNowhere;
            }
            // Logs an error for any row with one or more values over the limit, including the case
            // that retrieval then resolves.
            if (numberOf_detailScoreTypes_whoExceededTheSaveableLimit > 0)
            {
                DebugGraphs.LogError("numberOf_detailScoreTypes_whoExceededTheSaveableLimit: " + numberOf_detailScoreTypes_whoExceededTheSaveableLimit + " (for Rank " + rank_0meansLeader + ")");
            }
            // Runs after all eight columns so the count and the remembered column are final for
            // this row.
            TryToRetrieve_nonSavedDetailScore(rank_0meansLeader);
        }
    }

    /// <summary>
    /// Recovers one missing detail value from the row's overall score, which only works when
    /// exactly one of the eight values is unknown.
    /// </summary>
    void TryToRetrieve_nonSavedDetailScore(int concernedRankIndex)
    {
        if (numberOf_detailScoreTypes_whoExceededTheSaveableLimit == 1)
        {
            // All eight values are copied, including the one that holds the exceeded-limit marker.
            detailScores_auslage[0] = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_collisionWith_glassBall];
            detailScores_auslage[1] = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_collisionWith_whiteBall];
            detailScores_auslage[2] = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_distanceFromPlayerBirdToShotWhiteBall];
            detailScores_auslage[3] = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_shootingWhiteBallsFastInARow];
            detailScores_auslage[4] = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shooting_glassBall];
            detailScores_auslage[5] = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]].detailScoreRecord.detailScores[(int)Columns.score_dueTo_distanceToNextGlassBallDuringWhiteBallWasShot];
            detailScores_auslage[6] = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shooting_whiteBallThatCameFromGlassBall];
            detailScores_auslage[7] = main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]].detailScoreRecord.detailScores[(int)Columns.scoreFrom_shootingNowhere];
            // Subtracting the marker once cancels the one cell that holds it, leaving the sum of
            // the seven known values.
            sumOfAllDetailScores_withoutNonSaveableExceededValue = detailScores_auslage[0] + detailScores_auslage[1] + detailScores_auslage[2] + detailScores_auslage[3] + detailScores_auslage[4] + detailScores_auslage[5] + detailScores_auslage[6] + detailScores_auslage[7] - FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
            // The missing value is the overall level highscore minus the seven known values; a
            // highscore of 1000 with known values summing to 700 gives 300.
            retrievedDetailScore = main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[concernedRankIndex]]].Get_currentLevelsHighscore() - sumOfAllDetailScores_withoutNonSaveableExceededValue;
            // Replaces the "?" written earlier in the column recorded as the one to retrieve.
            detailResultTableTextLines_0meansLeader_array[concernedRankIndex].Set_textContent(retrievedDetailScore + "", (int)detailScoreType_thatGetsRetrieved);
            DebugGraphs.Log("successful retrieve of nonSaveableDetailScore for rank " + concernedRankIndex + " for detailScoreType " + detailScoreType_thatGetsRetrieved);
        }
        // With two or more unknown values the overall score gives one equation for several
        // unknowns, so every "?" stays in place.
        if (numberOf_detailScoreTypes_whoExceededTheSaveableLimit > 1)
        {
            DebugGraphs.Log("retrieving nonSaveableDetailScore for rank " + concernedRankIndex + " not successful, because " + numberOf_detailScoreTypes_whoExceededTheSaveableLimit + " detailScores were not savable.");
        }
        if (numberOf_detailScoreTypes_whoExceededTheSaveableLimit == 0)
        {
            DebugGraphs.Log("NO NEED to retrieve nonSaveableDetailScores for rank " + concernedRankIndex);
        }
    }

    void FillInFotosAndHighscores_andNoteMainPlayersRanks()
    {
        // Both marker ranks are cleared first so rows noted in a previous fill cannot remain
        // highlighted.
        rankInDetailResultTable_thatMarksMainPlayer_0meansLeader = - 1;
        ggfExistingAdditionalRankInDetailResultTable_thatAlsoMarksMainPlayer_0meansLeader_minus1MeansNotThere = - 1;
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            // The photo texture is assigned to the per-rank material, replacing the placeholder
            // photo set in Init_roundProfileFotos.
            materials_forRoundFotos_0meansLeader_array[rank_0meansLeader].mainTexture = main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]]].profileFoto;
            // A player without a finished flight shows the long-minus symbol as overall score
            // instead of the marker value.
            if (main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]]].Get_currentLevelsHighscore() != FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet)
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]]].Get_currentLevelsHighscore() + "", (int)Columns.highscore);
            }
            else
            {
                detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(Player.longMinusSymbol_standingForNoFlightRecordYet + "", (int)Columns.highscore);
            }
            

            // If there is an additional player-flight-shadow-line in the DetailResultTable: This is the time to note, that its rank
            // is one of those that get a bigger DividingLine or HighlighterLine.
            if (main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]] == 0 & rankInDetailResultTable_thatMarksMainPlayer_0meansLeader != - 1)
            {
                ggfExistingAdditionalRankInDetailResultTable_thatAlsoMarksMainPlayer_0meansLeader_minus1MeansNotThere = rank_0meansLeader;
            }
            // When ggfExistingAdditionalRankInDetailResultTable_thatAlsoMarksMainPlayer_0meansLeader_minus1MeansNotThere != - 1 is reached, rankInDetailResultTable_thatMarksMainPlayer_0meansLeader is ALWAYS already != - 1,
            // because the main player's line is always below the flight shadow line.
            if (main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]] == 0 & rankInDetailResultTable_thatMarksMainPlayer_0meansLeader == - 1)
            {
                rankInDetailResultTable_thatMarksMainPlayer_0meansLeader = rank_0meansLeader;
            }
        }
    }

    void Overwrite_mainPlayersSlotRepresentingHisCurrentFlight_withHisCurrentScore()
    {
               // The row that shows the main player's current flight gets player 0's current score
               // in the highscore column instead of the stored highscore written before.
               detailResultTableTextLines_0meansLeader_array[main_script.stage.scoreCourseMeshs.rankThatMarksMainPlayersCurrentFlight_0meansLeader].Set_textContent(main_script.players.player_array[0].currentLevelsCurrentScore + "", (int)Columns.highscore);
    }


    void Ggf_overwritePlayersShadowWithPreRaceHighscore()
    {
        // Runs only when a recorder stands for the main player's past highscore flight; the shadow
        // rank read next must then be a valid row index.
        if (main_script.scoreRecorders.index_ofScoreRecorder_thatCurrentlyRepresents_mainPlayersPastHighscoreFlight_minus1MeansNone != - 1)
        {
            // The shadow row shows the highscore from before this race, overwriting the value
            // written in the first fill step.
            detailResultTableTextLines_0meansLeader_array[main_script.stage.scoreCourseMeshs.rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere].Set_textContent(main_script.scoreRecorders.mainPlayersPreRaceLevelHighscore + "", (int)Columns.highscore);
        }
        
    }
    
    void FillInNames()
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            // Every row gets its player's short name; the shadow row is relabelled afterwards by
            // GgfOverwritePlayersShadowName.
            detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_textContent(main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]]].facebookPlayerInfo.nameLimitedTo8Char, (int)Columns.name);
        }
    }

    /// <summary>
    /// Static, so one assignment serves every table instance; both stay null until assigned.
    /// </summary>
    public static string yourOldHighscore_text;
    public static string yourHighscore_text;
    void GgfOverwritePlayersShadowName()
    {
        if (main_script.scoreRecorders.index_ofScoreRecorder_thatCurrentlyRepresents_mainPlayersPastHighscoreFlight_minus1MeansNone != - 1)
        {
            // An equal current score also counts as beating the old record, so the shadow row is
            // labelled with the old-highscore text.
            if (main_script.players.player_array[0].currentLevelsCurrentScore >= main_script.scoreRecorders.mainPlayersPreRaceLevelHighscore)
            {
                detailResultTableTextLines_0meansLeader_array[main_script.stage.scoreCourseMeshs.rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere].Set_textContent(yourOldHighscore_text, (int)Columns.name);
            } else
            {
                detailResultTableTextLines_0meansLeader_array[main_script.stage.scoreCourseMeshs.rankThatMarksMainPlayersPastHighscoreShadowedFlight_0meansLeader_minus1MeansNotThere].Set_textContent(yourHighscore_text, (int)Columns.name);
            }
            DebugGraphs.Display_textOnScreenAsList("OVERWRITE player0's shadowLine: name", MyColors.gold_button);
        }
    }
    
    /// <summary>
    /// Sets every element's position with the same horizontal offset, so changing the offset
    /// scrolls the whole table sideways; SetOffscreen is undone by calling this again.
    /// </summary>
    public void ResetAllPositions_withXOffset (float newXOffset)
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader ++)
        {
            // The photo is centred on column 0 plus the offset, at its rank's height and 0.1 less
            // than the table's z depth.
            roundFotosWithFrame_0meansLeader_array[rank_0meansLeader].Set_centralPos(xPosOfColumns_array[0] + newXOffset, yPosOfRanks_0meansLeader_array[rank_0meansLeader], main_script.stage.zPos_scoreCoursesForUICam2 - 0.1f);
            // The text line gets only the offset, not any column position from this class.
            detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_posWithXOffset(newXOffset);
            textLineDividingLines_belowTextLines_0meansLeader_array[rank_0meansLeader].SetCentralLeftPos(xPos_ofLeftEndFor_textLineDividingLines + newXOffset, yPosOfTextLineDividingLines_0meansLeader_array[rank_0meansLeader], main_script.stage.zPos_scoreCoursesForUICam2);
        }
        // The upper line sits half a row span above the leader row and shares the dividing lines'
        // left end.
        upperTextLineDividingLine_darkerAndAboveTextLines.SetCentralLeftPos(xPos_ofLeftEndFor_textLineDividingLines + newXOffset, yPosOfUpperDarkTextLineDividingLine, main_script.stage.zPos_scoreCoursesForUICam2);
        scoreSymbols.SetPos_withXOffset(newXOffset);
        highscoreHighlighterGrid.SetPos_withXOffset(newXOffset);
    }

    public float Get_xScrollingOffsetThatRestrictsScrollableArea()
    {
        // Equals -(first detail column + 2.65 * span - 0.015); with the first detail column at
        // 1.595 and span 0.18 this is -(1.595 + 0.477 - 0.015) = -2.057, and it changes whenever
        // the column layout is recomputed from the name width.
        return (0 - (xPosOfFirstColumnWithDetailScore + 3.65f * xSpan_fromDetailScore_toDetailScore - (xSpan_fromDetailScore_toDetailScore + 0.015f)));
    }

   // Graphics creation:

    public void Late_Init()
    {
        // The text lines, score symbols and highlighter grid are later added as components to this
        // same object.
        scriptHolder = GameObject.Find("scriptHolder"); // Needed to instantiate stuff into that.
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        // Must be read before any Init call below, since the column array, text lines, symbols and
        // grid are all sized with it.
        numberOfColumns = main_script.numberOfColumns_inTableOfResultDetailView;

        Init_roundProfileFotos();
        Init_yPosOfRanks_array();
        Init_xPosOfColumns_array();
        Init_detailResultTableLines_array();
        Init_scoreSymbols();
        Init_textLineDividingLines();

        // The grid is created last, after the rows and columns it is sized by are known.
        Init_highscoreHighlighterGrid();
    }

    void Init_roundProfileFotos()
    {
        // All three per-rank arrays are created here, so writing to them before Late_Init throws
        // on null.
        roundFotosWithFrame_0meansLeader_array = new RoundProfileFotoWithFrame[numberOfRanks];
        materials_forRoundFotos_0meansLeader_array = new Material[numberOfRanks];
        materials_forRoundFotoFrameRings_0meansLeader_array = new Material[numberOfRanks];
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            materials_forRoundFotos_0meansLeader_array[rank_0meansLeader] = Instantiate<Material>(main_script.stage.materials_prefabs.unlitNonTranspTexTintcolorMaterial_prefab);
            // Player 0's photo is a placeholder shown until
            // FillInFotosAndHighscores_andNoteMainPlayersRanks assigns each rank's own photo.
            materials_forRoundFotos_0meansLeader_array[rank_0meansLeader].mainTexture = main_script.players.player_array[0].profileFoto;
            materials_forRoundFotoFrameRings_0meansLeader_array[rank_0meansLeader] = Instantiate<Material>(main_script.stage.materials_prefabs.unlitTranspTexTintcolorMaterial_prefab);
            materials_forRoundFotoFrameRings_0meansLeader_array[rank_0meansLeader].mainTexture = main_script.stage.images.frameBold_forProfileFoto;
            // The frame color comes from the rank-specific highlight colors and is replaced later
            // by RefillRankSpecificColorsToElements.
            materials_forRoundFotoFrameRings_0meansLeader_array[rank_0meansLeader].color = main_script.stage.materials.current_podiumRankSpecific_highlightColors_0meansLeader_array[rank_0meansLeader];
            roundFotosWithFrame_0meansLeader_array[rank_0meansLeader] = new RoundProfileFotoWithFrame(materials_forRoundFotos_0meansLeader_array[rank_0meansLeader], materials_forRoundFotoFrameRings_0meansLeader_array[rank_0meansLeader],
                0.0625f, - 0.05f);
        }
    }

    void Init_yPosOfRanks_array()
    {
        yPosOfRanks_0meansLeader_array = new float[numberOfRanks];
        yPosOfTextLineDividingLines_0meansLeader_array = new float[numberOfRanks];
        // The symbol row is 6.2 spans above rank 5, which is 1.2 spans above the leader row: 0.06
        // + 6.2 * 0.073 = 0.5126 with the defaults.
        yPos_ofScoreTypeSymbols = yPosOfRank5 + 6.2f * ySpanFromRankToRank;
        yPosOfRanks_0meansLeader_array[0] = yPosOfRank5 + 5f * ySpanFromRankToRank;
        yPosOfRanks_0meansLeader_array[1] = yPosOfRank5 + 4f * ySpanFromRankToRank;
        yPosOfRanks_0meansLeader_array[2] = yPosOfRank5 + 3f * ySpanFromRankToRank;
        yPosOfRanks_0meansLeader_array[3] = yPosOfRank5 + 2f * ySpanFromRankToRank;
        yPosOfRanks_0meansLeader_array[4] = yPosOfRank5 + 1f * ySpanFromRankToRank;
        yPosOfRanks_0meansLeader_array[5] = yPosOfRank5;
        // The dividing lines are always positioned that they only
        // underline, what is above.
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader ++)
        {
            // Half a span below each row puts the line midway between it and the next row down.
            yPosOfTextLineDividingLines_0meansLeader_array[rank_0meansLeader] = yPosOfRanks_0meansLeader_array[rank_0meansLeader] - 0.5f * ySpanFromRankToRank;
        }
        // Mirrors the per-row lines on the upper side, closing the table half a span above the
        // leader row.
        yPosOfUpperDarkTextLineDividingLine = yPosOfRanks_0meansLeader_array[0] + 0.5f * ySpanFromRankToRank;
    }

    void Init_detailResultTableLines_array()
    {
        // Only the first numberOfRanks entries are created; every loop over the text lines stops
        // at numberOfRanks.
        detailResultTableTextLines_0meansLeader_array = new DetailResultTable_TextLine[numberOfColumns];
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            detailResultTableTextLines_0meansLeader_array[rank_0meansLeader] = scriptHolder.AddComponent<DetailResultTable_TextLine>();
            // Each text line is told its rank and the column count at creation time.
            detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Init(rank_0meansLeader, numberOfColumns);
        }
    }

    void Init_scoreSymbols()
    {
        scoreSymbols = scriptHolder.AddComponent<ScoreSymbolsForDetailResultTable>();
        scoreSymbols.Init(numberOfColumns);
    }

    void Init_highscoreHighlighterGrid()
    {
        highscoreHighlighterGrid = scriptHolder.AddComponent<HighscoreHighlighterGrid_forDetailResultTable>();
        highscoreHighlighterGrid.Init(numberOfRanks, numberOfColumns);
    }

    void Init_textLineDividingLines(){
        textLineDividingLines_belowTextLines_0meansLeader_array = new TextLineDividingLine_forResultTable[numberOfRanks];
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++){
            // All six per-row lines share length 1.56 and the thin standard width; only the last
            // argument differs from the upper line built next.
            textLineDividingLines_belowTextLines_0meansLeader_array[rank_0meansLeader] = new TextLineDividingLine_forResultTable(0f, xLength_oftextLineDividingLines, 0.03f, textLineDividingLine_standardWidth, false);
        }
        upperTextLineDividingLine_darkerAndAboveTextLines = new TextLineDividingLine_forResultTable(0f, xLength_oftextLineDividingLines, 0.03f, textLineDividingLine_standardWidth, true);
    }

    /// <summary>
    /// Widths are reset to the thin standard on every fill so that rows highlighted in a previous
    /// fill lose their bar.
    /// </summary>
    private void SetUp_thinLines_asDividingLines_orAsHighlightingLines()
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader ++)
        {
            textLineDividingLines_belowTextLines_0meansLeader_array[rank_0meansLeader].Set_lineWidth(textLineDividingLine_standardWidth);
        }
        // Widening the line under the main player's row to one row span turns it into a highlight
        // bar; this needs a row with player index 0, since an index of -1 throws here.
        textLineDividingLines_belowTextLines_0meansLeader_array[rankInDetailResultTable_thatMarksMainPlayer_0meansLeader].Set_lineWidth(ySpanFromRankToRank);
        // The second bar appears only when a second row with player index 0 was found.
        if (ggfExistingAdditionalRankInDetailResultTable_thatAlsoMarksMainPlayer_0meansLeader_minus1MeansNotThere != - 1)
        {
            textLineDividingLines_belowTextLines_0meansLeader_array[ggfExistingAdditionalRankInDetailResultTable_thatAlsoMarksMainPlayer_0meansLeader_minus1MeansNotThere].Set_lineWidth(ySpanFromRankToRank);
        }
    }

    public Vector2 Get_fotoPosOfMainPlayer()
    {
        // Uses the current-flight rank from the score-course meshes, not the rank noted in this
        // class, so it matches the row overwritten with the current score.
        return roundFotosWithFrame_0meansLeader_array[main_script.stage.scoreCourseMeshs.rankThatMarksMainPlayersCurrentFlight_0meansLeader].Get_pos();
    }

    public Vector2 Get_oneFotoPos(int fromWhichRank_0meansLeader)
    {
        return roundFotosWithFrame_0meansLeader_array[fromWhichRank_0meansLeader].Get_pos();
    }

    /// <summary>
    /// Takes all colors from the level pack of the currently displayed sky skin: a shared tint for
    /// every photo, and per-rank colors for frame rings and for the name and overall-score text.
    /// </summary>
    public void RefillRankSpecificColorsToElements()
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            materials_forRoundFotos_0meansLeader_array[rank_0meansLeader].color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].tintcolor_thatSlighlyDipsWhiteIntoAmbientLightColor_usedForFotosSymbolsTexts;
            materials_forRoundFotoFrameRings_0meansLeader_array[rank_0meansLeader].color = main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].rankColors_0meansLeader_array[rank_0meansLeader];

            detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_nameAndOverallScores_textColor(main_script.stage.levels.levelpackArray[main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes].rankColors_0meansLeader_array[rank_0meansLeader]);
        }
    }

    /// <summary>
    /// Overrides, for all six photos, the tint set by RefillRankSpecificColorsToElements until that
    /// method runs again.
    /// </summary>
    public void Set_tintcolorOf_roundProfileFotos(Color newTintcolor)
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            materials_forRoundFotos_0meansLeader_array[rank_0meansLeader].color = newTintcolor;
        }
    }

    /// <summary>
    /// Only the detail-score numbers change; name and overall-score colors stay as set by
    /// RefillRankSpecificColorsToElements.
    /// </summary>
    public void Set_colorOfDetailScoreNumbers(Color newColor)
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_colorOfDetailScoreNumbers(newColor);
        }
    }

    /// <summary>
    /// Moves every element created in Late_Init offscreen; ResetAllPositions_withXOffset brings
    /// them back.
    /// </summary>
    public void SetOffscreen()
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            roundFotosWithFrame_0meansLeader_array[rank_0meansLeader].Set_posToOffscreen();
            detailResultTableTextLines_0meansLeader_array[rank_0meansLeader].Set_posToOffscreen();
            textLineDividingLines_belowTextLines_0meansLeader_array[rank_0meansLeader].Set_posOffscreen();
        }
        upperTextLineDividingLine_darkerAndAboveTextLines.Set_posOffscreen();
        scoreSymbols.Set_offscreen();
        highscoreHighlighterGrid.Set_offscreen();
    }
}
