/*
 * Stores per-player data as files under Application.persistentDataPath: a
 * BinaryFormatter-serialized flight record F, a serialized facebookPlayerInfo and a profile photo
 * as PNG. Each file is named from fields of the player's entry in
 * main_script.players.player_array, so those file name fields must be set before any call. Saves
 * overwrite whole files. Loads check existence and log an error rather than reading a missing
 * file, and deletes skip missing files. The last methods turn flight records into byte arrays and
 * back, for data handled outside the local files.
 */
using System;

using UnityEngine;
using System.IO;

public class FileSaverAndLoader_forNonAIPlayers 
{
	#region variables
		/// <summary>
		/// Separate formatter and stream fields per operation. Each method opens and closes its own
		/// stream within one call, so no stream stays open between calls.
		/// </summary>
		System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter_save_flightRecord;
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter_load_flightRecord;
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter_save_facebookInfo;
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter_load_facebookInfo;
			System.IO.FileStream fileStream_save_flightRecord;
			System.IO.FileStream fileStream_load_flightRecord;
			System.IO.FileStream fileStream_save_facebookInfo;
			System.IO.FileStream fileStream_load_facebookInfo;

		/// <summary>
		/// Scratch holders: every load or path-building call overwrites them, and none carries a
		/// value from one call to the next.
		/// </summary>
		F f_auslage;
		FacebookPlayerInfo facebookPlayerInfo_auslage;
		string filePath_string_auslage;
		string filePath_string_auslage2;

		#region scriptHolder
			private GameObject scriptHolder;

				private Main_Script_LandeVel main_script;
		#endregion
	#endregion


	public FileSaverAndLoader_forNonAIPlayers ()
	{
		binaryFormatter_save_flightRecord = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
		binaryFormatter_load_flightRecord = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
		binaryFormatter_save_facebookInfo = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
		binaryFormatter_load_facebookInfo = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();


		#region find scriptHolder gameObject
			// GameObject.Find returns null when no active object has that name, so the next line
			// fails if scriptHolder is absent from the scene.
			scriptHolder = GameObject.Find("scriptHolder");


			main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		#endregion
	}

	/// <summary>
	/// Writes player_array[index].f to that player's .bytes file, replacing any earlier file of
	/// that name.
	/// </summary>
	public void SaveCurrentFlightRecord_ofOnePlayer_toLocalFile (int indexOfConcernedPlayer)
	{
		#region guards
			// For player 0 only, f.n is cleared before writing, so the file saved for index 0
			// always holds n as false.
			if (indexOfConcernedPlayer == 0)
			{
				main_script.players.player_array[0].f.n = false;
			}
		#endregion


		fileStream_save_flightRecord = System.IO.File.Create(Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].flightRecord_fileName + ".bytes");


		binaryFormatter_save_flightRecord.Serialize(fileStream_save_flightRecord, main_script.players.player_array[indexOfConcernedPlayer].f);

		fileStream_save_flightRecord.Close();

		#region log
			// Only the log text depends on the index: indices 2 to 6 get the AI note and all
			// others the plain message. The file is written either way.
			if (indexOfConcernedPlayer < 2 || indexOfConcernedPlayer > 6)
			{DebugGraphs.Log("Saved flightRecord for Player "+indexOfConcernedPlayer+" to local file.");}
		else
		{DebugGraphs.Log("You saved an AI-flightRecord with the nonAIPlayer-SaveLoadClass, for Player: "+indexOfConcernedPlayer+" (is nicht schlimm...wollte es nur erwähnt haben)");}
		#endregion
	}

	public void Save_facebookPlayerInfoAndFotoToLocalFiles (int indexOfConcernedPlayer)
	{
		// The timestamp is set before the info is serialized, so the stored file carries the time
		// of this save.
		main_script.players.player_array[indexOfConcernedPlayer].facebookPlayerInfo.dateTime_whenInfoAndFoto_wereFetchedFromFBAndSaved_theLastTime_asBinaryLong = DateTime.Now.ToBinary();

		Save_facebookPlayerInfo_butNotFotoToLocalFiles(indexOfConcernedPlayer);


		#region save facebook profile Foto to local file

									
				// The photo is encoded as PNG from the in-memory texture, so a null profileFoto
				// throws here after the info file has already been written.
				byte[] bytes_foto = main_script.players.player_array[indexOfConcernedPlayer].profileFoto.EncodeToPNG();

				File.WriteAllBytes(Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].profileFoto_fileName + ".png", bytes_foto);
			
		#endregion

		DebugGraphs.Log("Saved also foto for Player "+indexOfConcernedPlayer+" to local files.");
	}

	/// <summary>
	/// Used on its own when only the info changed. The photo file stays as it was, and the
	/// timestamp field is not touched.
	/// </summary>
	public void Save_facebookPlayerInfo_butNotFotoToLocalFiles (int indexOfConcernedPlayer)
	{

		#region save facebook infos to local file
			fileStream_save_facebookInfo = File.Create(Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].facebookPlayerInfo_fileName + ".bytes");

			binaryFormatter_save_facebookInfo.Serialize(fileStream_save_facebookInfo, main_script.players.player_array[indexOfConcernedPlayer].facebookPlayerInfo);

			fileStream_save_facebookInfo.Close();
		#endregion

		DebugGraphs.Log("Saved facebookInfo butNotFoto for Player "+indexOfConcernedPlayer+" to local files.");
	}

	/// <summary>
	/// Returns the File.Exists result for the info file. It says nothing about whether the content
	/// can be deserialized.
	/// </summary>
	public bool Check_ifFacebookPlayerInfoExistsInLocalFile (int indexOfConcernedPlayer)
	{
		if (File.Exists(Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].facebookPlayerInfo_fileName + ".bytes") == true)
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	public bool Check_ifFacebookPlayerFotoExistsInLocalFile (int indexOfConcernedPlayer)
	{
		if (File.Exists(Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].profileFoto_fileName + ".png") == true)
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Replaces player_array[index].f only after a successful deserialize. A missing file leaves
	/// the current record in place and logs an error.
	/// </summary>
	public void Load_locallySavedFlightRecordOfAPlayer (int indexOfConcernedPlayer)
	{
		filePath_string_auslage = Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].flightRecord_fileName + ".bytes";

		if (File.Exists(filePath_string_auslage) == true)
		{
			// The existence check just above lets FileMode.Open succeed, unless the file
			// disappears in between.
			fileStream_load_flightRecord = File.Open(filePath_string_auslage, FileMode.Open);


			f_auslage = (F) binaryFormatter_load_flightRecord.Deserialize(fileStream_load_flightRecord);


			fileStream_load_flightRecord.Close();

			main_script.players.player_array[indexOfConcernedPlayer].f = f_auslage;




			DebugGraphs.Log("Loaded flightRecord for player "+indexOfConcernedPlayer+" from local file.");
		}
		else
		{
			DebugGraphs.LogError("Tried to load flightRecord for player "+indexOfConcernedPlayer+" from local file, but file doesnt exist.");
		}
	}

	public void Load_locallySavedFacebookInfoAndFotoOfAPlayer (int indexOfConcernedPlayer)
	{
		#region load lokal saved facebook infos
			// The info and photo parts run independently: one can load while the other logs a
			// missing file.
			filePath_string_auslage = Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].facebookPlayerInfo_fileName + ".bytes";

			if (File.Exists(filePath_string_auslage) == true)
			{
				fileStream_load_facebookInfo = File.Open(filePath_string_auslage, FileMode.Open);

				facebookPlayerInfo_auslage = (FacebookPlayerInfo) binaryFormatter_load_facebookInfo.Deserialize(fileStream_load_facebookInfo);


				fileStream_load_facebookInfo.Close();


				main_script.players.player_array[indexOfConcernedPlayer].facebookPlayerInfo = facebookPlayerInfo_auslage;

				DebugGraphs.Log("Loaded facebookInfo for player "+indexOfConcernedPlayer+" from local file.");
			}
			else
			{
				DebugGraphs.LogError("Tried to load facebookInfo for player "+indexOfConcernedPlayer+" from local file, but file doesnt exist.");
			}
		#endregion

		#region load local saved facebookFoto
			filePath_string_auslage = Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].profileFoto_fileName + ".png";

			if (File.Exists(filePath_string_auslage) == true)
			{
				// LoadImage needs an existing Texture2D to write into. The 4x4 size is only a
				// starting size, because LoadImage resizes the texture to the image's dimensions.
				if (main_script.players.player_array[indexOfConcernedPlayer].profileFoto == null)
				{
					main_script.players.player_array[indexOfConcernedPlayer].profileFoto = new Texture2D(4, 4);
				}


				main_script.players.player_array[indexOfConcernedPlayer].profileFoto.LoadImage(System.IO.File.ReadAllBytes(filePath_string_auslage));


				DebugGraphs.Log("Loaded facebookFoto for player "+indexOfConcernedPlayer+" from local file.");
			}
			else
			{
				DebugGraphs.LogError("Tried to load facebookFoto for player "+indexOfConcernedPlayer+" from local file, but file doesnt exist.");
			}
		#endregion
	}



	public bool Check_ifAPlayerHasALocallySavedFlightRecord (int indexOfConcernedPlayer)
	{
		if (File.Exists(Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].flightRecord_fileName + ".bytes") == true)
		{
			return true;
		}
		else
		{
			return false;
		}
	}
		

	/// <summary>
	/// Through DeleteFile_ifItExists, a missing record file is simply skipped.
	/// </summary>
	public void DeleteLocalFile_withFlightRecord_ofOnePlayer (int indexOfConcernedPlayer)
	{
		#region failsaveguards
					filePath_string_auslage = Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].flightRecord_fileName + ".bytes";

					DeleteFile_ifItExists(filePath_string_auslage);
		#endregion
	}

	/// <summary>
	/// Info and photo files are each checked on their own, so a missing one doesn't stop the other
	/// from being deleted.
	/// </summary>
	public void DeleteLocalFiles_withFacebookPlayerInfoAndFoto_ofOnePlayer (int indexOfConcernedPlayer)
	{
		#region delete facebookInfos
			filePath_string_auslage2 = Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].facebookPlayerInfo_fileName + ".bytes";

			DeleteFile_ifItExists(filePath_string_auslage2);
		#endregion
		#region delete facebookFoto
			filePath_string_auslage2 = Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].profileFoto_fileName + ".png";

			DeleteFile_ifItExists(filePath_string_auslage2);
		#endregion
	}


	/// <summary>
	/// Shared by the delete methods. The existence check keeps an absent file from being treated as
	/// an error.
	/// </summary>
	private void DeleteFile_ifItExists (string path_nFileName_nFileEnding)
	{
		if (File.Exists(path_nFileName_nFileEnding) == true) 
		{
			File.Delete(path_nFileName_nFileEnding);
		}
	}


	#region DEBUG
		/// <summary>
		/// Deletes the flight record files for indices 0 and 2 through 6. Index 1 is not touched.
		/// </summary>
		public void Debug_deletePlayersFlightRecordFile ()
		{
			if (File.Exists (Application.persistentDataPath + "/" + main_script.players.player_array [0].flightRecord_fileName + ".bytes") == true) {
				File.Delete (Application.persistentDataPath + "/" + main_script.players.player_array [0].flightRecord_fileName + ".bytes");
			}
			if (File.Exists (Application.persistentDataPath + "/" + main_script.players.player_array [2].flightRecord_fileName + ".bytes") == true) {
				File.Delete (Application.persistentDataPath + "/" + main_script.players.player_array [2].flightRecord_fileName + ".bytes");
			}
			if (File.Exists (Application.persistentDataPath + "/" + main_script.players.player_array [3].flightRecord_fileName + ".bytes") == true) {
				File.Delete (Application.persistentDataPath + "/" + main_script.players.player_array [3].flightRecord_fileName + ".bytes");
			}
			if (File.Exists (Application.persistentDataPath + "/" + main_script.players.player_array [4].flightRecord_fileName + ".bytes") == true) {
				File.Delete (Application.persistentDataPath + "/" + main_script.players.player_array [4].flightRecord_fileName + ".bytes");
			}
			if (File.Exists (Application.persistentDataPath + "/" + main_script.players.player_array [5].flightRecord_fileName + ".bytes") == true) {
				File.Delete (Application.persistentDataPath + "/" + main_script.players.player_array [5].flightRecord_fileName + ".bytes");
			}
			if (File.Exists (Application.persistentDataPath + "/" + main_script.players.player_array [6].flightRecord_fileName + ".bytes") == true) {
				File.Delete (Application.persistentDataPath + "/" + main_script.players.player_array [6].flightRecord_fileName + ".bytes");
			}
		}

        /// <summary>
        /// File.ReadAllBytes throws when the record file is missing.
        /// Check_ifAPlayerHasALocallySavedFlightRecord can test for it first.
        /// </summary>
        public byte[] Get_flightRecordFile_asByteArray(int indexOfConcernedPlayer)
		{
			filePath_string_auslage = Application.persistentDataPath + "/" + main_script.players.player_array[indexOfConcernedPlayer].flightRecord_fileName + ".bytes";


			return File.ReadAllBytes(filePath_string_auslage);
		}

		/// <summary>
		/// Builds a fresh record from flightRecorder with argument true, writes it to fpnf.bytes
		/// and reads that file back. The returned bytes therefore have the same layout as saved
		/// record files, and each call overwrites fpnf.bytes.
		/// </summary>
		public byte[] Get_flightRecordPlaceholderWithNoFinishedLevels_asByteArray ()
		{
			F newFlightRecord = main_script.flightRecorder.Get_aFlightRecordWith_onlyZeros_orWithOnlyNoFlightYetPlaceholders(true);

			filePath_string_auslage = Application.persistentDataPath + "/" + "fpnf" + ".bytes";

			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter auslage_binaryFromatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

			// This local stream has the same name as the field, so the field
			// fileStream_save_flightRecord is left unchanged by this method.
			System.IO.FileStream fileStream_save_flightRecord = System.IO.File.Create(filePath_string_auslage);

			auslage_binaryFromatter.Serialize(fileStream_save_flightRecord, newFlightRecord);

			fileStream_save_flightRecord.Close();


			return File.ReadAllBytes(filePath_string_auslage);
		}
	#endregion


	/// <summary>
	/// Inverse of the byte-array methods: it deserializes an F from the given bytes through a
	/// MemoryStream. Bytes that don't hold a serialized F make Deserialize or the cast throw.
	/// </summary>
	public F Get_flightRecord_fromByteArray (byte[] byteArray_thatRepresentsAFlightRecord)
	{
        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter auslage_binaryFromatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

		System.IO.Stream auslage_memoryStream = new System.IO.MemoryStream(byteArray_thatRepresentsAFlightRecord);

		F flightrecordThatWasDeserialized = (F) auslage_binaryFromatter.Deserialize(auslage_memoryStream);

		auslage_memoryStream.Close();

		return flightrecordThatWasDeserialized;
	}
}
