/*
 * Init adds one QuadTextureHolder per rank and detail-score column to the scriptHolder, each 0.9
 * of a table cell in size; the columns before indexOfFirstColumnWithDetailScore get none.
 * ConfigureAllHighlightsIfVisible sets each cell's visibility flag. SetPos_withXOffset reads those
 * flags, places the visible fields at the table's column and rank positions shifted by the offset,
 * and parks the others. Configure must therefore run before positioning, or stale flags are used.
 * Init needs the detail result table's spans and the stage's material and quad prefab to exist
 * already. Set_offscreen parks every field regardless of its flag.
 */
using UnityEngine;

// one highlighter field behind each detail score of the DetailResultTable: in each detail score column
// the best value (of the ranks that have a flight) gets its field visible, unless all those ranks have the same value
public class HighscoreHighlighterGrid_forDetailResultTable : MonoBehaviour
{
    private QuadTextureHolder[][] highlighterQuadTexHolders_0meansLeader_array;
    private bool[][] highlighterIsVisible_0meansLeader_array;
    private GameObject scriptHolder;
    private Main_Script_LandeVel main_script;
    private int numberOfRanks;
    private int numberOfColumns;
    /// <summary>
    /// Columns 0 to 2 hold no holder (their array entries stay null); every loop starts at this
    /// index, so those entries are never touched.
    /// </summary>
    private int indexOfFirstColumnWithDetailScore = 3;
    private float sizeOfHighlighters_relToCell = 0.9f;
    private float zOffset_behindTheTexts = 0.1f;

    public void Init(int given_numberOfRanks, int given_numberOfColumns)
    {
        scriptHolder = GameObject.Find("scriptHolder");
        main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
        numberOfRanks = given_numberOfRanks;
        numberOfColumns = given_numberOfColumns;

        highlighterQuadTexHolders_0meansLeader_array = new QuadTextureHolder[numberOfRanks][];
        highlighterIsVisible_0meansLeader_array = new bool[numberOfRanks][];
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            highlighterQuadTexHolders_0meansLeader_array[rank_0meansLeader] = new QuadTextureHolder[numberOfColumns];
            highlighterIsVisible_0meansLeader_array[rank_0meansLeader] = new bool[numberOfColumns];
            for (int i = indexOfFirstColumnWithDetailScore; i < numberOfColumns; i++)
            {
                highlighterQuadTexHolders_0meansLeader_array[rank_0meansLeader][i] = scriptHolder.AddComponent<QuadTextureHolder>();
                highlighterQuadTexHolders_0meansLeader_array[rank_0meansLeader][i].Init(sizeOfHighlighters_relToCell * main_script.ui_screens.detailResultTable.xSpan_fromDetailScore_toDetailScore,
                    sizeOfHighlighters_relToCell * main_script.ui_screens.detailResultTable.ySpanFromRankToRank,
                    false, main_script.stage.materials.detailScoreHighlightersFor_detailResultTable, main_script.stage.prefabs.quad, "highscore highlighter");
            }
        }
    }

    public void ConfigureAllHighlightsIfVisible()
    {
        for (int i = indexOfFirstColumnWithDetailScore; i < numberOfColumns; i++)
        {
            // The extremes start at the opposite ends so the first valued cell sets both. If no
            // rank has a value, best and worst stay unequal, but every cell then fails
            // Check_ifCellHasAValue, so nothing is shown.
            int bestValue = int.MinValue;
            int worstValue = int.MaxValue;
            for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
            {
                if (Check_ifCellHasAValue(rank_0meansLeader, i))
                {
                    bestValue = System.Math.Max(bestValue, Get_detailScore(rank_0meansLeader, i));
                    worstValue = System.Math.Min(worstValue, Get_detailScore(rank_0meansLeader, i));
                }
            }
            for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
            {
                // Example: a column with values 12, 12, 7 gives best 12 and worst 7, so both ranks
                // with 12 get a field, because ties all light up. Values 12, 12, 12 give best
                // equal to worst, so none light up.
                highlighterIsVisible_0meansLeader_array[rank_0meansLeader][i] = Check_ifCellHasAValue(rank_0meansLeader, i)
                    && bestValue != worstValue
                    && Get_detailScore(rank_0meansLeader, i) == bestValue;
            }
        }
    }

    public void SetPos_withXOffset(float newXOffset)
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            for (int i = indexOfFirstColumnWithDetailScore; i < numberOfColumns; i++)
            {
                if (highlighterIsVisible_0meansLeader_array[rank_0meansLeader][i])
                {
                    // The x comes from the table's column position plus the scroll offset, and the
                    // y from the rank's row. The z is the table's text z plus
                    // zOffset_behindTheTexts.
                    highlighterQuadTexHolders_0meansLeader_array[rank_0meansLeader][i].SetCentralPos(main_script.ui_screens.detailResultTable.xPosOfColumns_array[i] + newXOffset,
                        main_script.ui_screens.detailResultTable.yPosOfRanks_0meansLeader_array[rank_0meansLeader], main_script.stage.zPos_scoreCoursesForUICam2 + zOffset_behindTheTexts);
                }
                else
                {
                    highlighterQuadTexHolders_0meansLeader_array[rank_0meansLeader][i].SetToParkingPos();
                }
            }
        }
    }

    public void Set_offscreen()
    {
        for (int rank_0meansLeader = 0; rank_0meansLeader < numberOfRanks; rank_0meansLeader++)
        {
            for (int i = indexOfFirstColumnWithDetailScore; i < numberOfColumns; i++)
            {
                highlighterQuadTexHolders_0meansLeader_array[rank_0meansLeader][i].SetToParkingPos();
            }
        }
    }


    // as the DetailResultTable shows it: a number, unless the player has no flight yet ("–") or the value exceeded the savable limit ("?")
    private bool Check_ifCellHasAValue(int rank_0meansLeader, int column)
    {
        // The lookup goes from the post-race rank to the score recorder slot to the player index.
        // A cell counts only if that player has a finished flight in this level and the stored
        // detail score is not the exceeded-limit marker.
        return main_script.players.player_array[main_script.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]]].Get_currentLevelsHighscore() != FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet
            && Get_detailScore(rank_0meansLeader, column) != FlightRecorder.detailScoreValue_thatStandsFor_exceededSavableLimit;
    }

    private int Get_detailScore(int rank_0meansLeader, int column)
    {
        // Reads through the same rank-to-recorder mapping, so the rows follow the post-race ranks
        // and not the recorder slots.
        return main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[main_script.scoreRecorders.indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array[rank_0meansLeader]].detailScoreRecord.detailScores[column];
    }
}
