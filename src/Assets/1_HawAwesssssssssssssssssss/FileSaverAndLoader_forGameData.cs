/*
 * Keeps the game-state object gd on main_script in step with one binary file under
 * Application.persistentDataPath. A caller first runs the existence check, which sets the public
 * flag. LoadOrCreate_gameDataClass then either deserializes that file or builds a gd with starting
 * values.
 * Load_variables_fromLoadedRespNewlyCreatedClass_toUsedInGameVariables_ifTheyAreMembersOfMainScriptOrStatic
 * then copies gd fields into main_script and into static members of other classes. The same flag
 * decides whether SaveToLocalFile_ifItWasTheFirstProgramStart writes the freshly built gd once.
 * Coin and flag counts sit in gd as an offset minus the count, and the two Convert methods refresh
 * them before a save.
 */
using System;

using UnityEngine;
using System.IO;

public class FileSaverAndLoader_forGameData
{
	#region member variables
		private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter;
		/// <summary>
		/// Defaults to false, so LoadOrCreate_gameDataClass and
		/// SaveToLocalFile_ifItWasTheFirstProgramStart treat the run as a first launch unless the
		/// existence check ran first. In that case an existing file would be replaced by defaults.
		/// </summary>
		public bool localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall = false;
		private System.IO.FileStream fileStream;
		/// <summary>
		/// Built once in the constructor from persistentDataPath, gameData_fileName and the .bytes
		/// ending. Every read, write, existence check and delete in this class uses this one path.
		/// </summary>
		private string gameData_path_nFileName_nFileExtention;

		private string gameData_fileName = "gd";
	#endregion

	#region scriptHolder
		private GameObject scriptHolder;

			private Main_Script_LandeVel main_script;

	/// <summary>
	/// The coin count is stored as this offset minus the count and recovered by the same
	/// subtraction: with 10 coins, 257 - 10 = 247 is stored, and 257 - 247 = 10 is read back.
	/// Changing the offset after files exist would shift every loaded count by the difference.
	/// </summary>
	public int spendableCoinCount_offsetForSubtractiveSaving = 257;
	/// <summary>
	/// Same scheme for flags: with 3 flags, 28 - 3 = 25 is stored.
	/// </summary>
	public int spendableFlagCount_offsetForSubtractiveSaving = 28;
	#endregion

	

	public FileSaverAndLoader_forGameData ()
	{
		#region find scriptHolder gameObject
			// GameObject.Find returns null when no active object has that name, so constructing
			// this class without a scriptHolder in the scene fails on the next line.
			scriptHolder = GameObject.Find("scriptHolder");


			main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
		#endregion

		binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
		gameData_path_nFileName_nFileExtention = "" + Application.persistentDataPath +"/"+gameData_fileName+".bytes";

	}

	/// <summary>
	/// Must run before LoadOrCreate_gameDataClass. It records whether the file existed at this
	/// moment, and later saves don't update the flag.
	/// </summary>
	public void Check_iflocalGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall ()
	{
		if (System.IO.File.Exists(gameData_path_nFileName_nFileExtention))
		{
			localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall = true;
			
		}
		else
		{
			localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall = false;
		}
	}

	public void Debug_deleteGameDataFile ()
	{
		if (System.IO.File.Exists(gameData_path_nFileName_nFileExtention))
		{
			System.IO.File.Delete(gameData_path_nFileName_nFileExtention);
		}
	}

	public void LoadOrCreate_gameDataClass ()
	{
		if (localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall == true)
		{
			#region load gameDataFile from local file and deserialize to gameData class
				// FileMode.Open needs the file to exist. The flag came from an earlier
				// File.Exists, so a file removed in between, for example by
				// Debug_deleteGameDataFile, makes this throw.
				fileStream = System.IO.File.Open(gameData_path_nFileName_nFileExtention, FileMode.Open);
				
				
				// The cast requires the stored object to be a Gd. When the file is loaded, none of
				// the starting values in the else branch are applied.
				main_script.gd = (Gd)binaryFormatter.Deserialize(fileStream);
				
				
				fileStream.Close();
			#endregion

				DebugGraphs.Log("LOADED gameData from local file at programstart.");
			
		}
		else
		{
			#region create gameData class with original, default values

				main_script.gd = new Gd();


				// Starting values are read from main_script's initial_ fields, which must already
				// be set when this runs.
				main_script.gd.nop = main_script.initial_numberOfPlayers;
				main_script.gd.ik = spendableCoinCount_offsetForSubtractiveSaving - main_script.initial_currentSpendableCoins; //is sort of hard to read, but trust me that it is easier on the next stage to allow saving the subtration and being able to make calculations easier...(and compress as much as possible)
					main_script.gd.jf = spendableFlagCount_offsetForSubtractiveSaving - main_script.initial_currentSpendableFlags;

				main_script.gd.sie = true;

				main_script.gd.ig_wxps_hbs = false;


				main_script.gd.poff = Players.index_thatMarksBeginningOfHumanOpponents;
				main_script.gd.pgc = Players.index_thatMarksBeginningOfHumanOpponents;
				main_script.gd.dti = DateTime.Now.ToBinary();
				// The video timestamp is set one full wait span in the past, so that span has
				// already elapsed at first launch.
				main_script.gd.dtv = ( DateTime.Now - UI_buyBirds.timeSpan_afterRewardFromVid_tillNextVidIsViewable).ToBinary();
				main_script.gd.ahd = false;
				main_script.gd.bap = 0;

				// The array length follows BirdSkins.numberOfBirdSkins, and the fixed writes to
				// indices 1 to 3 need that count to be at least 4. Index 0 gets 0, indices 1 to 3
				// get 2, and every later index gets 3.
				main_script.gd.bss = new int[BirdSkins.numberOfBirdSkins];
				main_script.gd.bss[0] = 0;
					main_script.gd.bss[1] = 2;
					main_script.gd.bss[2] = 2;
					main_script.gd.bss[3] = 2;
					for (int i = 4; i < BirdSkins.numberOfBirdSkins; i++) 
					{
						main_script.gd.bss[i] = 3;
					}

				// Only the first level pack starts true. This needs numberOfLevelpacks to be at
				// least 1.
				main_script.gd.lpu = new bool[Levels.numberOfLevelpacks];
				main_script.gd.lpu[0] = true;
					for (int i = 1; i < Levels.numberOfLevelpacks; i++) 
					{
						main_script.gd.lpu[i] = false;
					}

				main_script.gd.sis = true;
				main_script.gd.hcp = false;
				main_script.gd.hsl = false;
				main_script.gd.pol = 0f;
				main_script.gd.bs1 = false;
				main_script.gd.bs2 = false;
				main_script.gd.bs3 = false;
				main_script.gd.nfe = 0;
				main_script.gd.tut1 = false;
				main_script.gd.tut2 = false;
				main_script.gd.tut3 = false;
				main_script.gd.hgp = false;



				// dtl starts equal to the first-launch time stored in dti.
				main_script.gd.dtl = main_script.gd.dti;

				main_script.gd.dts = ( DateTime.Now - UI_interuptGameForSwipeToQuickRestartExplanation.minTimeSpan_betweenTwoDisplays).ToBinary(); //under the assumption that its okay for the player that this little explanation animation is played at the start of the fourth level of the first game
				
				main_script.gd.ts = 0;
				// dtq copies dts, so both start one minimum display span in the past.
				main_script.gd.dtq = main_script.gd.dts;

				// Subtracting the wait span twice puts the countdown start two spans back. With a
				// 1-hour span it reads as started 2 hours ago, so a full span has already passed.
				main_script.gd.dtf = ( DateTime.Now - Levels.timeSpan_howLongToWaitBetweenTestflightsOfLockedLevels - Levels.timeSpan_howLongToWaitBetweenTestflightsOfLockedLevels).ToBinary();


				main_script.gd.tur = 0;
				main_script.gd.siss = 0;
				main_script.gd.sps = 0;
				main_script.gd.scs = 0;

				main_script.gd.efms = 0;


                //onlineDBCommunicator

                main_script.gd.odrs = 0;
                    
				main_script.gd.iff = 0;

				main_script.gd.oce = false;

				main_script.gd.ote = false;


				main_script.gd.pcbr = 0;
				main_script.gd.pcye = 0;
				main_script.gd.pcij = 0;

				main_script.gd.fpcbr = 0;
				main_script.gd.fpcye = 0;
				main_script.gd.fpcij = 0;


				main_script.gd.rvnaf = 0;
				main_script.gd.rvnac = 0;
				main_script.gd.rvsf = 0;
				main_script.gd.rvsc = 0;
				main_script.gd.rvsif = 0;
				main_script.gd.rvsic = 0;

				main_script.gd.vlf = 0;
				main_script.gd.vgo = 0;
				main_script.gd.vsr = 0;
				main_script.gd.vna = 0;


				main_script.gd.ltec = 0;
				main_script.gd.efm = 0;

				main_script.gd.ngo = 0;
				main_script.gd.offl = 0;


				main_script.gd.ual = false;

				main_script.gd.sprs1 = false;
				main_script.gd.sprs2 = false;
				main_script.gd.sprs3 = false;


				main_script.gd.lfcta = 4;
				main_script.gd.gocta = 4;
				main_script.gd.srcta = 5;


				main_script.gd.cdarv = 2;

				main_script.gd.did = "OnlineDBCommunicator.dummyID_standingFor_noDummyIDcreatedYet";
				
				DebugGraphs.Log("CREATED gameData with initial values, because there was no local file at programstart.");
		#endregion
		}

		
	}

	/// <summary>
	/// Call after LoadOrCreate_gameDataClass. It reads gd and writes main_script fields and static
	/// fields on UI and level classes, so those statics reflect this gd only after it runs.
	/// Timestamps are stored as DateTime.ToBinary longs and restored with FromBinary.
	/// </summary>
	public void Load_variables_fromLoadedRespNewlyCreatedClass_toUsedInGameVariables_ifTheyAreMembersOfMainScriptOrStatic ()
	{
		#region set variables from loaded or created class
				main_script.numberOfPlayers = main_script.gd.nop;

				// Reverses the offset subtraction: a stored 247 gives 257 - 247 = 10 coins.
				main_script.currentSpendableCoins = spendableCoinCount_offsetForSubtractiveSaving - main_script.gd.ik;
					main_script.currentSpendableFlags = spendableFlagCount_offsetForSubtractiveSaving - main_script.gd.jf;

				main_script.soundIsEnabled = main_script.gd.sie;


				main_script.interuptGameForWhiteBallExplosionExplanation_screen_hasAlreadyBeenShown = main_script.gd.ig_wxps_hbs;


				main_script.playerIndex_ofHumanOpponentWhosNextForRegularFlightRecordFetch = main_script.gd.poff;
				main_script.playerIndex_forWhomToSendHisEarnedCoins_nextTime = main_script.gd.pgc;
				main_script.dateTime_ofFirstAppStart = DateTime.FromBinary(main_script.gd.dti);
				UI_buyBirds.dateTime_whenLastRewardFromVideoWasGranted = DateTime.FromBinary(main_script.gd.dtv);
				BirdSkins.birdSkin_atProgramStart = main_script.gd.bap; 

				Players.showIntroductionScreenForNewHumanOpponents = main_script.gd.sis;

				UI_promt.playerHasConsentedToPrivacyPolicy = main_script.gd.hcp;
					UI_promt.playerHasSuccessfullyLoggedInToMultiplayer_sinceFirstAppLaunch = main_script.gd.hsl;


				main_script.current_leveloverviewPodiumPos_thatMarksCenterOfScreen = main_script.gd.pol;

				UI_buyBirds.first_automaticOpenBuyBirdsScreen_alreadyHappened = main_script.gd.bs1;
				UI_buyBirds.second_automaticOpenBuyBirdsScreen_alreadyHappened = main_script.gd.bs2;
				UI_buyBirds.third_automaticOpenBuyBirdsScreen_alreadyHappened = main_script.gd.bs3;

				UI_buyLevels.numberOfTimes_howOftenPlayerWasForceLead_toEarnCoinsExplanationScreen_sinceFirstApplaunch = main_script.gd.nfe;

				Levels.levelTut1_hasBeenPlayed = main_script.gd.tut1;
					Levels.levelTut2_hasBeenPlayed = main_script.gd.tut2;
					Levels.levelTut3_hasBeenPlayed = main_script.gd.tut3;

				UI_earnedCoinsSinceLastSession.dateTime_whenEarnedCoinsSinceLastSession_wasDisplayedTheLastTime = DateTime.FromBinary(main_script.gd.dtl);

				UI_interuptGameForSwipeToQuickRestartExplanation.dateTime_whenScreenWasDisplayedTheLastTime = DateTime.FromBinary(main_script.gd.dts);
					UI_interuptGameForSwipeToQuickRestartExplanation.numberOfTimes_howOftenScreenWasAlreadyDisplayed = main_script.gd.ts;
					main_script.dateTime_whenQuickRestartViaSwipe_wasUsedTheLastTime = DateTime.FromBinary(main_script.gd.dtq);


				Levels.dateTime_whenCountdownForFreeTestFlights_started = DateTime.FromBinary(main_script.gd.dtf);

				Level_endlessFlight.flownMeters = main_script.gd.efm;
		#endregion
	}


	/// <summary>
	/// Writes only when the flag says no file existed. A first launch thus persists the freshly
	/// built defaults, and later launches leave the file as it is.
	/// </summary>
	public void SaveToLocalFile_ifItWasTheFirstProgramStart()
	{
		if (localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall == false)
			{
				Save_gd_toLocalFile();

			}
	}


	public void Save_gd_toLocalFile ()
	{
		// File.Create truncates an existing file, so each save replaces the whole previous
		// content.
		fileStream = System.IO.File.Create(gameData_path_nFileName_nFileExtention);


		binaryFormatter.Serialize(fileStream, main_script.gd);



		fileStream.Close();




		DebugGraphs.Log("SAVED gameData to local file.");
		
	}

	/// <summary>
	/// Call before Save_gd_toLocalFile whenever the coin count changed, because the save writes gd
	/// only, not main_script.currentSpendableCoins.
	/// </summary>
	public void Convert_currentSpendableCoinCount_andWriteItTo_gd()
	{

		main_script.gd.ik = spendableCoinCount_offsetForSubtractiveSaving - main_script.currentSpendableCoins;
	}

	/// <summary>
	/// Flag counterpart of the coin conversion: with 3 flags, 28 - 3 = 25 is written.
	/// </summary>
	public void Convert_currentSpendableFlagCount_andWriteItTo_gd()
	{
		main_script.gd.jf = spendableFlagCount_offsetForSubtractiveSaving - main_script.currentSpendableFlags;
	}
}
