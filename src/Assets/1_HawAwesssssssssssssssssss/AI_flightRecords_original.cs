using UnityEngine;

// holds the AI opponents' (players 2 to 6) original flight records, which the game ships:
// one file per AI player, f_2.bytes .. f_6.bytes, in the F format as AIFlightRecordsToFileSaverAndLoader.SaveCurrentFlightRecord_ofOneAIPlayer_toFile
// writes them under persistentDataPath (fly a level, assign the flight to an AI player, copy the file here).
// The files stand in the folder AI_flightRecords_original beside this script and are copied beside the program.
public class AI_flightRecords_original : MonoBehaviour {

	public string folderOfRessourcedFlightRecords = System.IO.Path.Combine(System.AppContext.BaseDirectory, "AI_flightRecords_original");
}
