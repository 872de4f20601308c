/*
 * Owns the six score recorders and the arrays that link them to player indexes and post-race
 * ranks. The constructor builds and initialises every recorder with its array position as its slot
 * index, so slot i and recorder i always match. Recorder 5 is the main player's flight.
 * ReinitToZero_allScoreRecorders resets each recorder's per-level counters before a new level.
 */
using UnityEngine;

public class ScoreRecorders {

	public ScoreRecorder[] scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight;
	public int[] indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array;
	public int[] playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight;

	public int index_ofScoreRecorder_thatCurrentlyRepresents_mainPlayersPastHighscoreFlight_minus1MeansNone;
	public int mainPlayersPreRaceLevelHighscore = 0;

	/// <summary>
	/// Sizes all three arrays, so recorder slots, player-slot entries and post-race rank entries
	/// stay one-to-one.
	/// </summary>
	private int numberOfScoreRecorders = 6;

	/// <summary>
	/// Because each recorder's Init calls GameObject.Find, this constructor must run only once the
	/// "scriptHolder" object and its Main_Script_LandeVel component exist.
	/// </summary>
	public ScoreRecorders(){

		scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight = new ScoreRecorder[numberOfScoreRecorders];

		for(int i = 0; i < numberOfScoreRecorders; i++)
		{
			scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[i] = new ScoreRecorder();
			scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[i].Init( i );
		}

		indexes_ofScoreRecorders_thatAreAssignedToPostRaceRanksWhere0meansLeader_array = new int[numberOfScoreRecorders];

		playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight = new int[numberOfScoreRecorders];
		// Slot 5 is tied to player 0, the same player whose score ScoreRecorder updates for the
		// main-player slot.
		playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight[5] = 0;
		

	}


	/// <summary>
	/// Clears per-level counters and detail scores on all six recorders. Slot assignments and the
	/// recorders themselves are kept.
	/// </summary>
	public void ReinitToZero_allScoreRecorders(){


		for(int i = 0; i < numberOfScoreRecorders; i++)
		{
			scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight[i].ReinitToZero();
		}




	}



}
