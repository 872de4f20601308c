using System;

using UnityEngine;
using System.IO;

public class AIFlightRecordsToFileSaverAndLoader 
{
	#region variables
		System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter_save_flightRecord;
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter_load_flightRecord;
			System.IO.FileStream fileStream_save_flightRecord;
			System.IO.FileStream fileStream_load_flightRecord;

		#region scriptHolder
			private GameObject scriptHolder;

				private Main_Script_LandeVel main_script;
		#endregion
	#endregion


	public AIFlightRecordsToFileSaverAndLoader ()
	{
		binaryFormatter_save_flightRecord = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
		binaryFormatter_load_flightRecord = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();


		#region find scriptHolder gameObject
			scriptHolder = GameObject.Find("scriptHolder");


			main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		#endregion
	}

	// the shipped original flight record of an AI player (2..6), from AI_flightRecords_original
	public void Load_ressourcedFlightRecords_toAIPlayers (int indexOfConcernedAIPlayer)
	{
		fileStream_load_flightRecord = File.Open(main_script.ai_flightRecords_original.folderOfRessourcedFlightRecords + "/" + main_script.players.player_array[indexOfConcernedAIPlayer].flightRecord_fileName + ".bytes", FileMode.Open, FileAccess.Read);


		main_script.players.player_array[indexOfConcernedAIPlayer].f = (F) binaryFormatter_load_flightRecord.Deserialize(fileStream_load_flightRecord);


		fileStream_load_flightRecord.Close();

		DebugGraphs.Log("Loaded ressourced flightRecord for AI-player "+indexOfConcernedAIPlayer+".");
	}

	// during development: writes an AI player's flight record under persistentDataPath; copy it to AI_flightRecords_original to ship it
	public void SaveCurrentFlightRecord_ofOneAIPlayer_toFile (int indexOfConcernedAIPlayer)
	{
		fileStream_save_flightRecord = System.IO.File.Create(Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedAIPlayer].flightRecord_fileName + ".bytes");


		binaryFormatter_save_flightRecord.Serialize(fileStream_save_flightRecord, main_script.players.player_array[indexOfConcernedAIPlayer].f);

		fileStream_save_flightRecord.Close();

		DebugGraphs.Log("Saved flightRecord for AI-player "+indexOfConcernedAIPlayer+" to local file.");
	}
}
