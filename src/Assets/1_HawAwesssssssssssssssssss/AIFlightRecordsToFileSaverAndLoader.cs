using System;

using UnityEngine;
using System.IO;

// the AI players' (2..6) flight records: loaded from the ones the game ships, saved the way the non-AI players' records are
public class AIFlightRecordsToFileSaverAndLoader 
{
	#region scriptHolder
		private GameObject scriptHolder;

			private Main_Script_LandeVel main_script;
	#endregion


	public AIFlightRecordsToFileSaverAndLoader ()
	{
		#region find scriptHolder gameObject
			scriptHolder = GameObject.Find("scriptHolder");


			main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		#endregion
	}

	// the shipped original flight record of an AI player (2..6), from AI_flightRecords_original
	public void Load_ressourcedFlightRecords_toAIPlayers (int indexOfConcernedAIPlayer)
	{
		main_script.players.player_array[indexOfConcernedAIPlayer].f = main_script.fileSaverAndLoader_forNonAIPlayers.Get_flightRecord_fromByteArray(
			File.ReadAllBytes(main_script.ai_flightRecords_original.folderOfRessourcedFlightRecords + "/" + main_script.players.player_array[indexOfConcernedAIPlayer].flightRecord_fileName + ".bytes"));

		DebugGraphs.Log("Loaded ressourced flightRecord for AI-player "+indexOfConcernedAIPlayer+".");
	}

	// during development: writes an AI player's flight record under persistentDataPath; copy it to AI_flightRecords_original to ship it
	public void SaveCurrentFlightRecord_ofOneAIPlayer_toFile (int indexOfConcernedAIPlayer)
	{
		main_script.fileSaverAndLoader_forNonAIPlayers.SaveCurrentFlightRecord_ofOnePlayer_toLocalFile(indexOfConcernedAIPlayer);
	}
}
