/*
 * Connects the game to the platform's social service through Unity's Social API. Once SignIn
 * succeeds, the public report methods send leaderboard scores and achievement unlocks, reading the
 * needed values from the shared Main_Script_LandeVel component. Every report method first checks
 * hasLoggedIn, and only the sign-in callback sets it, so reports made before authentication
 * finishes are dropped rather than queued. Achievement methods compare a count, either passed in
 * by the caller or gathered from the level data, against fixed thresholds, and report 100 percent
 * progress for each matching id. Each report hands the platform a private callback that only
 * writes a green success line or a red error line through DebugGraphs.
 */
using UnityEngine;

public class AchievementsAndLeaderboards
{
	/// <summary>
	/// False until the platform confirms sign-in. Only Callback_SignIn sets it to true, and nothing
	/// in this class sets it back to false, so once set it stays true for the life of this
	/// instance.
	/// </summary>
	bool hasLoggedIn;

	/// <summary>
	/// Found by name in the constructor and kept only so that main_script can be fetched from it.
	/// </summary>
	GameObject scriptHolder;
	/// <summary>
	/// Shared game state read by the report methods: the gd flags, the stage's level and levelpack
	/// data, and the player array, of which only player 0 is used here.
	/// </summary>
	Main_Script_LandeVel main_script;

	/// <summary>
	/// Thresholds for the good-ranking achievements. The same four values are compared with each of
	/// the x, y and z counts in Ggf_reportAchievementFor_numberOfGoodRankings, so changing one
	/// value moves that tier for all three rank series at once.
	/// </summary>
	int numberOfRanks_toBeAwardedA_fluke = 1;
	int numberOfRanks_toBeAwardedA_fledgling = 5;
	int numberOfRanks_toBeAwardedA_wunderkind = 10;
	int numberOfRanks_toBeAwardedA_maestro = 20;

	/// <summary>
	/// Friend-count thresholds used by Ggf_reportAchievementFor_numberOfMultiplayerFriends. Each is
	/// tested with ==, so a tier is reported only on the call whose count is exactly its value.
	/// </summary>
	int numberOfMultiplayerFriends_toBeAwardedA_friendship = 1;
	int numberOfMultiplayerFriends_toBeAwardedA_threeCoolCats = 2;
	int numberOfMultiplayerFriends_toBeAwardedA_popularGuy = 5;
	int numberOfMultiplayerFriends_toBeAwardedA_partyGuy = 10;
	int numberOfMultiplayerFriends_toBeAwardedA_partyAnimal = 20;

	/// <summary>
	/// Coin thresholds for Ggf_reportAchievementFor_earnedCoinsFromFriends, in ascending order from
	/// 1 to 10000. Each is tested for equality, so a call with 51 matches none of them, not even
	/// the 50 tier below it.
	/// </summary>
	int numberOfEarnedCoinsFromFriends_toBeAwarded_aspiring = 1;
	int numberOfEarnedCoinsFromFriends_toBeAwarded_notable = 50;
	int numberOfEarnedCoinsFromFriends_toBeAwarded_remarkable = 100;
	int numberOfEarnedCoinsFromFriends_toBeAwarded_outstanding = 250;
	int numberOfEarnedCoinsFromFriends_toBeAwarded_fabulous = 500;
	int numberOfEarnedCoinsFromFriends_toBeAwarded_grand = 1000;
	int numberOfEarnedCoinsFromFriends_toBeAwarded_legendary = 5000;
	int numberOfEarnedCoinsFromFriends_toBeAwarded_mythical = 10000;

	/// <summary>
	/// Game-over thresholds, ascending from 50 to 25000, each matched exactly by
	/// Ggf_reportAchievementFor_numberOfGameovers to one fixed achievement id.
	/// </summary>
	int numberOfGameovers_toBeAwardedA_atLeastTrying = 50;
	int numberOfGameovers_toBeAwardedA_tryingHard = 100;
	int numberOfGameovers_toBeAwardedA_tryingHarder = 250;
	int numberOfGameovers_toBeAwardedA_familiarWithFailing = 1000;
	int numberOfGameovers_toBeAwardedA_strongThroughDefeats = 5000;
	int numberOfGameovers_toBeAwardedA_wiseThroughFailures = 10000;
	int numberOfGameovers_toBeAwardedA_braveBeyondHope = 25000;

	/// <summary>
	/// Finished-flight thresholds, ascending from 10 to 5000, matched exactly in
	/// Ggf_reportAchievementFor_numberOfFinishedFlights. Each value must stay in step with the
	/// number written into its id string.
	/// </summary>
	int numberOfFinishedFlights_toBeAwardedA_acknowledged = 10;
	int numberOfFinishedFlights_toBeAwardedA_frequent = 50;
	int numberOfFinishedFlights_toBeAwardedA_established = 100;
	int numberOfFinishedFlights_toBeAwardedA_passionate = 200;
	int numberOfFinishedFlights_toBeAwardedA_legendary = 500;
	int numberOfFinishedFlights_toBeAwardedA_neverending = 5000;
		

	/// <summary>
	/// Construct this only after a GameObject named scriptHolder, carrying a Main_Script_LandeVel
	/// component, exists in the loaded scene. Otherwise GameObject.Find returns null and the
	/// GetComponent call throws a NullReferenceException. The lookup runs only once, so if
	/// scriptHolder is later replaced, the new one is not picked up.
	/// </summary>
	public AchievementsAndLeaderboards()
	{
		scriptHolder = GameObject.Find ("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
	}

	/// <summary>
	/// Starts authentication of the local user. The call returns at once, and the result arrives
	/// later in Callback_SignIn. Until that callback reports success, every report method in this
	/// class does nothing.
	/// </summary>
	public void SignIn()
	{
		Social.localUser.Authenticate (Callback_SignIn);
	}

	/// <summary>
	/// On success, this allows all later reports and sets main_script.gd.ual to true if it was
	/// false. On failure it only logs and leaves hasLoggedIn as it was, so a success from an
	/// earlier attempt still holds, and calling SignIn again simply retries.
	/// </summary>
	void Callback_SignIn(bool success)
	{
		if(success) {
			hasLoggedIn = true;
			if(!main_script.gd.ual)
			{
				main_script.gd.ual = true;
			}

			DebugGraphs.Display_textOnScreenAsList ("signIn to achievementsAndLeaderboards returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("signIn to achievementsAndLeaderboards returned ERROR", Color.red);
		}
	}

	/// <summary>
	/// Opens the platform's own achievements screen. Unlike the report methods, it does not check
	/// hasLoggedIn first.
	/// </summary>
	public void OpenAchievements()
	{
		Social.ShowAchievementsUI ();
	}

	/// <summary>
	/// Opens the platform's own leaderboard screen, again without checking hasLoggedIn.
	/// </summary>
	public void OpenLeaderboards()
	{
		Social.ShowLeaderboardUI ();
	}


//thislevel, alllevels, levelpack

	public static int flewnMeters_inEndlessFlowMode_toBeAwardedA_tester = 100;
	/// <summary>
	/// Together with the tester value declared just above, these four public static meter
	/// thresholds can be read without an instance. Unlike the other tier fields,
	/// ReportAchievementFor_flewEndlessFlowMeters tests them with &gt;= rather than ==.
	/// </summary>
	public static int flewnMeters_inEndlessFlowMode_toBeAwardedA_taster = 1000;
	public static int flewnMeters_inEndlessFlowMode_toBeAwardedA_master = 10000;
	public static int flewnMeters_inEndlessFlowMode_toBeAwardedA_endlessFlow = 100000;

	/// <summary>
	/// After a new level highscore, this submits up to three scores for player 0: the current
	/// level's highscore, the sum over all finished levels, and the levelpack's sum, but the last
	/// only when every level in the current pack is finished. The ids are built from
	/// text_nameOfLevelpackForBuyLevelsScreen, so changing that text changes which leaderboards
	/// receive the scores. The three submissions are independent, each with its own callback, and a
	/// failure of one does not stop the others.
	/// </summary>
	public void Report_leaderboardUpdates_dueToNewLevelHighscore()
	{
		if (hasLoggedIn) {
			// The level number in the id is one-based: currentLevelIndex_insideCurrentLevelpack 0
			// gives the suffix 1, and index 4 gives 5. It is appended right after the levelpack
			// name with no separator, and the empty string between them adds nothing.
			string myTag = "sb_lb_level" + main_script.stage.levels.levelpackArray [(main_script.stage.levels.currentLevelpackIndex)].text_nameOfLevelpackForBuyLevelsScreen + "" + (main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack + 1);
			// The highscore is looked up with the same levelpack index and in-pack level index
			// that built the id, then cast to long as Social.ReportScore requires.
			Social.ReportScore((long)main_script.players.player_array [0].Get_highScores_perLevel_array_array (main_script.stage.levels.currentLevelpackIndex, main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack), myTag, Callback_reportToLevelLeaderboard);

			// The all-levels board has a fixed id. It receives the sum over finished levels only,
			// so its value grows as more levels are completed.
			myTag = "sb_lb_allLevels";
			Social.ReportScore((long)main_script.players.player_array [0].Get_sumOfHighScores_forAllFinishedLevels(), myTag, Callback_reportToAllLevelsLeaderboard);


			// The levelpack sum goes out only once all levels of the current pack are finished,
			// which keeps partial sums off that board. Otherwise a debug line records that the
			// report was skipped.
			if ((main_script.players.player_array [0].CheckIf_allLevelsOfLevelpackHaveAlreadyBeenFinished (main_script.stage.levels.currentLevelpackIndex))) {
				// This id is the prefix sb_lb_all, then the buy-screen levelpack name, then the
				// suffix Levels.
				myTag = "sb_lb_all" + main_script.stage.levels.levelpackArray [(main_script.stage.levels.currentLevelpackIndex)].text_nameOfLevelpackForBuyLevelsScreen + "Levels";
				Social.ReportScore((long)main_script.players.player_array [0].Get_sumOfHighScores_forAllLevelsInLevelpack (main_script.stage.levels.currentLevelpackIndex), myTag, Callback_reportToLevelpackLeaderboard);
			} else {
				DebugGraphs.Display_textOnScreenAsList ("report LEVELPACK-Leaderboard skipped, dueTo not all contained levels have been finished");
			}
		}
	}

	/// <summary>
	/// The leaderboard callbacks only log the outcome. A failed submission is not retried, stored
	/// or reported to the caller.
	/// </summary>
	void Callback_reportToLevelLeaderboard(bool success)
	{
		if(success) {
			DebugGraphs.Display_textOnScreenAsList ("report THIS-levelLeaderboard to platform returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("report THIS-levelLeaderboard to platform returned ERROR", Color.red);
		}
	}

	void Callback_reportToAllLevelsLeaderboard(bool success)
	{
		if(success) {
			DebugGraphs.Display_textOnScreenAsList ("report ALL-levelLeaderboard to platform returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("report ALL-levelLeaderboard to platform returned ERROR", Color.red);
		}
	}
		
	/// <summary>
	/// Like the two callbacks above, this one changes no state, so hasLoggedIn stays true even if
	/// the platform rejects the score.
	/// </summary>
	void Callback_reportToLevelpackLeaderboard(bool success)
	{
		if(success) {
			DebugGraphs.Display_textOnScreenAsList ("report LEVELPACK-Leaderboard to platform returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("report LEVELPACK-Leaderboard to platform returned ERROR", Color.red);
		}
	}


//ACHIEVEMENTS__________________________

	public void Ggf_reportAchievementFor_firstRankInOneOrAllLevelpacks()
	{
		// The two ifs without braces chain together. If the user is not signed in, or the player
		// does not hold first rank in the whole current levelpack, neither the levelpack champion
		// report nor the all-levels champion report is sent.
		if (hasLoggedIn)
		if (main_script.stage.levels.levelpackArray [(main_script.stage.levels.currentLevelpackIndex)].CheckIf_playerIsFirstRankInWholeLevelpack()) 
		{
			// This id uses text_nameOfLevelpackLowercase, not the buy-screen name used in the
			// leaderboard and unlock ids, so the two name fields must both match their configured
			// ids.
			string myTag = "sb_ac_" + main_script.stage.levels.levelpackArray [(main_script.stage.levels.currentLevelpackIndex)].text_nameOfLevelpackLowercase + "Champ";
			Social.ReportProgress(myTag, 100.0, Callback_reportAchievement_firstRankInWholeLevelpack);

			// This check runs only after a levelpack champion report. The overall champion
			// achievement can therefore be sent only from a call where the current levelpack is
			// also fully first-ranked.
			if(main_script.stage.levels.CheckIf_playerIsFirstRankInAllLevels())
			{
				Social.ReportProgress("sb_ac_allChamp", 100.0, Callback_reportAchievement_firstRankInAllLevels);
			}
		}
	}

	/// <summary>
	/// Logs the result of the levelpack champion report, green on success and red on error, without
	/// changing any state.
	/// </summary>
	void Callback_reportAchievement_firstRankInWholeLevelpack(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_firstRankInWholeLevelpack returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_firstRankInWholeLevelpack returned ERROR", Color.red);
		}
	}

	void Callback_reportAchievement_firstRankInAllLevels(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_firstRankInAllLevels SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_firstRankInAllLevels ERROR", Color.red);
		}
	}


	/// <summary>
	/// Fetches a four-count summary from the level data and reports every achievement whose
	/// threshold equals its count: x drives the rank3 ids, y the rank2 ids, z the rank1 ids, and zz
	/// the golden series. All checks are separate ifs, so one call can report several achievements;
	/// for example, x equal to 5 and z equal to 1 report rank3fledgling and rank1fluke together.
	/// Because each test is an equality, a tier is reported only on a call where its count matches
	/// exactly.
	/// </summary>
	public void Ggf_reportAchievementFor_numberOfGoodRankings()
	{
		if(hasLoggedIn)
		{
			MyVector4int numbersOfGoodRanks = main_script.stage.levels.Get_numbersOfPlayersGoodRankings ();

			if (numbersOfGoodRanks.x == numberOfRanks_toBeAwardedA_fluke) {
				// A progress of 100.0 marks the achievement as complete in Unity's Social API. No
				// achievement in this class is ever reported with partial progress.
				Social.ReportProgress("sb_ac_rank3fluke", 100.0, Callback_reportAchievement_3rdRankFluke);
			}
			if (numbersOfGoodRanks.x == numberOfRanks_toBeAwardedA_fledgling) {
				Social.ReportProgress("sb_ac_rank3fledgling", 100.0, Callback_reportAchievement_3rdRankFledgling);
			}
			if (numbersOfGoodRanks.x == numberOfRanks_toBeAwardedA_wunderkind) {
				Social.ReportProgress("sb_ac_rank3wunderkind", 100.0, Callback_reportAchievement_3rdRankWunderkind);
			}
			if (numbersOfGoodRanks.x == numberOfRanks_toBeAwardedA_maestro) {
				Social.ReportProgress("sb_ac_rank3maestro", 100.0, Callback_reportAchievement_3rdRankMaestro);
			}

			if (numbersOfGoodRanks.y == numberOfRanks_toBeAwardedA_fluke) {
				Social.ReportProgress("sb_ac_rank2fluke", 100.0, Callback_reportAchievement_2ndRankFluke);
			}
			if (numbersOfGoodRanks.y == numberOfRanks_toBeAwardedA_fledgling) {
				Social.ReportProgress("sb_ac_rank2fledgling", 100.0, Callback_reportAchievement_2ndRankFledgling);
			}
			if (numbersOfGoodRanks.y == numberOfRanks_toBeAwardedA_wunderkind) {
				Social.ReportProgress("sb_ac_rank2wunderkind", 100.0, Callback_reportAchievement_2ndRankWunderkind);
			}
			if (numbersOfGoodRanks.y == numberOfRanks_toBeAwardedA_maestro) {
				Social.ReportProgress("sb_ac_rank2maestro", 100.0, Callback_reportAchievement_2ndRankMaestro);
			}

			if (numbersOfGoodRanks.z == numberOfRanks_toBeAwardedA_fluke) {
				Social.ReportProgress("sb_ac_rank1fluke", 100.0, Callback_reportAchievement_1stRankFluke);
			}
			if (numbersOfGoodRanks.z == numberOfRanks_toBeAwardedA_fledgling) {
				Social.ReportProgress("sb_ac_rank1fledgling", 100.0, Callback_reportAchievement_1stRankFledgling);
			}
			if (numbersOfGoodRanks.z == numberOfRanks_toBeAwardedA_wunderkind) {
				Social.ReportProgress("sb_ac_rank1wunderkind", 100.0, Callback_reportAchievement_1stRankWunderkind);
			}
			if (numbersOfGoodRanks.z == numberOfRanks_toBeAwardedA_maestro) {
				Social.ReportProgress("sb_ac_rank1maestro", 100.0, Callback_reportAchievement_1stRankMaestro);
			}

			// The golden series uses the thresholds 3, 6, 10, 15, 20 and 30 written inline rather
			// than fields. zz equal to 10 reports only goldenSwallow, not the lower golden tiers.
			if (numbersOfGoodRanks.zz == 3) {
				Social.ReportProgress("sb_ac_goldenRobin", 100.0, Callback_reportAchievement_3firstRanks);
			}
			if (numbersOfGoodRanks.zz == 6) {
				Social.ReportProgress("sb_ac_goldenSparrow", 100.0, Callback_reportAchievement_6firstRanks);
			}
			if (numbersOfGoodRanks.zz == 10) {
				Social.ReportProgress("sb_ac_goldenSwallow", 100.0, Callback_reportAchievement_10firstRanks);
			}
			if (numbersOfGoodRanks.zz == 15) {
				Social.ReportProgress("sb_ac_goldenSwift", 100.0, Callback_reportAchievement_15firstRanks);
			}
			if (numbersOfGoodRanks.zz == 20) {
				Social.ReportProgress("sb_ac_goldenHawk", 100.0, Callback_reportAchievement_20firstRanks);
			}
			if (numbersOfGoodRanks.zz == 30) {
				Social.ReportProgress("sb_ac_goldenEagle", 100.0, Callback_reportAchievement_30firstRanks);
			}

		}
	}

	/// <summary>
	/// Each of the good-ranking callbacks writes one debug line naming its achievement, green on
	/// success and red on error, and changes no state.
	/// </summary>
	void Callback_reportAchievement_3rdRankFluke(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3rdRankFluke returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3rdRankFluke returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_3rdRankFledgling(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3rdRankFledgling returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3rdRankFledgling returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_3rdRankWunderkind(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3rdRankWunderkind returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3rdRankWunderkind returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_3rdRankMaestro(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3rdRankMaestro returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3rdRankMaestro returned ERROR", Color.red);
		}
	}

	/// <summary>
	/// The rank2 callbacks follow the same pattern and differ only in their log text.
	/// </summary>
	void Callback_reportAchievement_2ndRankFluke(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_2ndRankFluke returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_2ndRankFluke returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_2ndRankFledgling(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_2ndRankFledgling returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_2ndRankFledgling returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_2ndRankWunderkind(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_2ndRankWunderkind returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_2ndRankWunderkind returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_2ndRankMaestro(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_2ndRankMaestro returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_2ndRankMaestro returned ERROR", Color.red);
		}
	}

	/// <summary>
	/// The rank1 callbacks follow the same pattern and differ only in their log text.
	/// </summary>
	void Callback_reportAchievement_1stRankFluke(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_1stRankFluke returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_1stRankFluke returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_1stRankFledgling(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_1stRankFledgling returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_1stRankFledgling returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_1stRankWunderkind(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_1stRankWunderkind returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_1stRankWunderkind returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_1stRankMaestro(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_1stRankMaestro returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_1stRankMaestro returned ERROR", Color.red);
		}
	}

	/// <summary>
	/// The golden-series callbacks log under names taken from the zz thresholds: 3, 6, 10, 15, 20
	/// and 30.
	/// </summary>
	void Callback_reportAchievement_3firstRanks(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3firstRanks returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_3firstRanks returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_6firstRanks(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_6firstRanks returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_6firstRanks returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_10firstRanks(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_10firstRanks returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_10firstRanks returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_15firstRanks(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_15firstRanks returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_15firstRanks returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_20firstRanks(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_20firstRanks returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_20firstRanks returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_30firstRanks(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_30firstRanks returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_30firstRanks returned ERROR", Color.red);
		}
	}


	/// <summary>
	/// Reports the unlock achievement for the levelpack at the given index. The caller decides when
	/// a pack counts as unlocked; this method only builds the id and sends it. The index must be
	/// valid for levelpackArray, or the array lookup throws. The id ends with the buy-screen name,
	/// the same text used in the leaderboard ids.
	/// </summary>
	public void ReportAchievementFor_unlockedLevelpack(int i_concernedLevelpack)
	{
		if(hasLoggedIn)
		{
			string myTag = "sb_ac_unlock" + main_script.stage.levels.levelpackArray [i_concernedLevelpack].text_nameOfLevelpackForBuyLevelsScreen;
			Social.ReportProgress(myTag, 100.0, Callback_reportAchievement_unlockedLevelpack);
		}
	}

	/// <summary>
	/// Only logs the result of the unlock report and leaves no record of which levelpack it was
	/// for.
	/// </summary>
	void Callback_reportAchievement_unlockedLevelpack(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlockedLevelpack returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlockedLevelpack returned ERROR", Color.red);
		}
	}


	/// <summary>
	/// Reports bird-unlock tiers when the count is exactly 1, 2, 5 or 10. At
	/// BirdSkins.numberOfBirdSkins - 1 it reports the all-birds achievement and then sends every
	/// lower tier again in the same call, regardless of what earlier calls sent. The minus one
	/// matches the parameter's exclusion of the initial free bird from the count.
	/// </summary>
	public void Ggf_reportAchievementFor_unlockedBirds(int numberOfUnlockedBirds_initalFreeBirdDoesntCount)
	{
		if(hasLoggedIn)
		{
			if (numberOfUnlockedBirds_initalFreeBirdDoesntCount == 1) {
				Social.ReportProgress("sb_ac_unlock1birds", 100.0, Callback_reportAchievement_unlocked1birds);
			}
			if (numberOfUnlockedBirds_initalFreeBirdDoesntCount == 2) {
				Social.ReportProgress("sb_ac_unlock2birds", 100.0, Callback_reportAchievement_unlocked2birds);
			}
			if (numberOfUnlockedBirds_initalFreeBirdDoesntCount == 5) {
				Social.ReportProgress("sb_ac_unlock5birds", 100.0, Callback_reportAchievement_unlocked5birds);
			}
			if (numberOfUnlockedBirds_initalFreeBirdDoesntCount == 10) {
				Social.ReportProgress("sb_ac_unlock10birds", 100.0, Callback_reportAchievement_unlocked10birds);
			}
			// If numberOfBirdSkins - 1 equals one of the fixed tiers, for example 10, that tier is
			// sent once by its own check and again in this block.
			if (numberOfUnlockedBirds_initalFreeBirdDoesntCount == BirdSkins.numberOfBirdSkins - 1) {
				Social.ReportProgress("sb_ac_unlockAllbirds", 100.0, Callback_reportAchievement_unlockedAllBirds);
				Social.ReportProgress("sb_ac_unlock10birds", 100.0, Callback_reportAchievement_unlocked10birds);
				Social.ReportProgress("sb_ac_unlock5birds", 100.0, Callback_reportAchievement_unlocked5birds);
				Social.ReportProgress("sb_ac_unlock2birds", 100.0, Callback_reportAchievement_unlocked2birds);
				Social.ReportProgress("sb_ac_unlock1birds", 100.0, Callback_reportAchievement_unlocked1birds);
			}
		}
	}

	/// <summary>
	/// Each bird callback only logs. Because of the all-birds block, several of these callbacks can
	/// fire from a single call.
	/// </summary>
	void Callback_reportAchievement_unlocked1birds(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlocked1birds returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlocked1birds returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_unlocked2birds(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlocked2birds returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlocked2birds returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_unlocked5birds(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlocked5birds returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlocked5birds returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_unlocked10birds(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlocked10birds returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlocked10birds returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_unlockedAllBirds(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlockedAllBirds returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_unlockedAllBirds returned ERROR", Color.red);
		}
	}



	/// <summary>
	/// Unlike the count-based methods, these tiers use &gt;=. One call with 1500 meters reports
	/// both tester and taster, and any later long flight sends every tier it has passed again. A
	/// value below 100, including 0 or a negative number, reports nothing.
	/// </summary>
	public void ReportAchievementFor_flewEndlessFlowMeters(int flewnMeters)
	{
		if(hasLoggedIn)
		{
			if (flewnMeters >= flewnMeters_inEndlessFlowMode_toBeAwardedA_tester) {
				Social.ReportProgress("sb_ac_eFlow100m", 100.0, Callback_reportAchievement_endlessFlowTester);
			}
			if (flewnMeters >= flewnMeters_inEndlessFlowMode_toBeAwardedA_taster) {
				Social.ReportProgress("sb_ac_eFlow1000m", 100.0, Callback_reportAchievement_endlessFlowTaster);
			}
			if (flewnMeters >= flewnMeters_inEndlessFlowMode_toBeAwardedA_master) {
				Social.ReportProgress("sb_ac_eFlow10000m", 100.0, Callback_reportAchievement_endlessFlowMaster);
			}
			if (flewnMeters >= flewnMeters_inEndlessFlowMode_toBeAwardedA_endlessFlow) {
				Social.ReportProgress("sb_ac_eFlow100000m", 100.0, Callback_reportAchievement_endlessFlow);
			}
		}
	}

	/// <summary>
	/// The endless-flow callbacks log one line each. Several of them can fire from one call, in
	/// whatever order the platform answers.
	/// </summary>
	void Callback_reportAchievement_endlessFlowTester(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_endlessFlowTester returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_endlessFlowTester returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_endlessFlowTaster(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_endlessFlowTaster returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_endlessFlowTaster returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_endlessFlowMaster(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_endlessFlowMaster returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_endlessFlowMaster returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_endlessFlow(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_endlessFlow returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_endlessFlow returned ERROR", Color.red);
		}
	}	


	/// <summary>
	/// Reports a friend-count tier when the new count equals 1, 2, 5, 10 or 20, using the fields
	/// declared at the top. Any other count, including 0, reports nothing.
	/// </summary>
	public void Ggf_reportAchievementFor_numberOfMultiplayerFriends(int newNumberOfMultiplayerFriends)
	{
		if(hasLoggedIn)
		{
			if (newNumberOfMultiplayerFriends == numberOfMultiplayerFriends_toBeAwardedA_friendship) {
				Social.ReportProgress("sb_ac_1friends", 100.0, Callback_reportAchievement_multiplayerFriends_friendship);
			}
			if (newNumberOfMultiplayerFriends == numberOfMultiplayerFriends_toBeAwardedA_threeCoolCats) {
				Social.ReportProgress("sb_ac_2friends", 100.0, Callback_reportAchievement_multiplayerFriends_threeCoolCats);
			}
			if (newNumberOfMultiplayerFriends == numberOfMultiplayerFriends_toBeAwardedA_popularGuy) {
				Social.ReportProgress("sb_ac_5friends", 100.0, Callback_reportAchievement_multiplayerFriends_popularGuy);
			}
			if (newNumberOfMultiplayerFriends == numberOfMultiplayerFriends_toBeAwardedA_partyGuy) {
				Social.ReportProgress("sb_ac_10friends", 100.0, Callback_reportAchievement_multiplayerFriends_partyGuy);
			}
			if (newNumberOfMultiplayerFriends == numberOfMultiplayerFriends_toBeAwardedA_partyAnimal) {
				Social.ReportProgress("sb_ac_20friends", 100.0, Callback_reportAchievement_multiplayerFriends_partyAnimal);
			}
		}
	}

	/// <summary>
	/// The multiplayer-friend callbacks only log the outcome under the tier names used in the
	/// fields above.
	/// </summary>
	void Callback_reportAchievement_multiplayerFriends_friendship(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_friendship returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_friendship returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_multiplayerFriends_threeCoolCats(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_threeCoolCats returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_threeCoolCats returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_multiplayerFriends_popularGuy(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_popularGuy returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_popularGuy returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_multiplayerFriends_partyGuy(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_partyGuy returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_partyGuy returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_multiplayerFriends_partyAnimal(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_partyAnimal returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_multiplayerFriends_partyAnimal returned ERROR", Color.red);
		}
	}	


	/// <summary>
	/// Uses the same equality scheme over eight coin thresholds from 1 to 10000. With
	/// newNumberEarnedCoins equal to 100, only the 100friendcoins id is sent, not the 1 or 50
	/// tiers, so the lower tiers depend on earlier calls that matched them exactly.
	/// </summary>
	public void Ggf_reportAchievementFor_earnedCoinsFromFriends(int newNumberEarnedCoins)
	{
		if(hasLoggedIn)
		{
			if (newNumberEarnedCoins == numberOfEarnedCoinsFromFriends_toBeAwarded_aspiring) {
				Social.ReportProgress("sb_ac_1friendcoins", 100.0, Callback_reportAchievement_earnedCoinsFromFriends_aspiring);
			}
			if (newNumberEarnedCoins == numberOfEarnedCoinsFromFriends_toBeAwarded_notable) {
				Social.ReportProgress("sb_ac_50friendcoins", 100.0, Callback_reportAchievement_earnedCoinsFromFriends_notable);
			}
			if (newNumberEarnedCoins == numberOfEarnedCoinsFromFriends_toBeAwarded_remarkable) {
				Social.ReportProgress("sb_ac_100friendcoins", 100.0, Callback_reportAchievement_earnedCoinsFromFriends_remarkable);
			}
			if (newNumberEarnedCoins == numberOfEarnedCoinsFromFriends_toBeAwarded_outstanding) {
				Social.ReportProgress("sb_ac_250friendcoins", 100.0, Callback_reportAchievement_earnedCoinsFromFriends_outstanding);
			}
			if (newNumberEarnedCoins == numberOfEarnedCoinsFromFriends_toBeAwarded_fabulous) {
				Social.ReportProgress("sb_ac_500friendcoins", 100.0, Callback_reportAchievement_earnedCoinsFromFriends_fabulous);
			}
			if (newNumberEarnedCoins == numberOfEarnedCoinsFromFriends_toBeAwarded_grand) {
				Social.ReportProgress("sb_ac_1000friendcoins", 100.0, Callback_reportAchievement_earnedCoinsFromFriends_grand);
			}
			if (newNumberEarnedCoins == numberOfEarnedCoinsFromFriends_toBeAwarded_legendary) {
				Social.ReportProgress("sb_ac_5000friendcoins", 100.0, Callback_reportAchievement_earnedCoinsFromFriends_legendary);
			}
			if (newNumberEarnedCoins == numberOfEarnedCoinsFromFriends_toBeAwarded_mythical) {
				Social.ReportProgress("sb_ac_10000friendcoins", 100.0, Callback_reportAchievement_earnedCoinsFromFriends_mythical);
			}
		}
	}

	/// <summary>
	/// The coin callbacks only log, one line per tier, green on success and red on error.
	/// </summary>
	void Callback_reportAchievement_earnedCoinsFromFriends_aspiring(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_aspiring returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_aspiring returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_earnedCoinsFromFriends_notable(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_notable returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_notable returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_earnedCoinsFromFriends_remarkable(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_remarkable returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_remarkable returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_earnedCoinsFromFriends_outstanding(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_outstanding returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_outstanding returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_earnedCoinsFromFriends_fabulous(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_fabulous returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_fabulous returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_earnedCoinsFromFriends_grand(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_grand returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_grand returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_earnedCoinsFromFriends_legendary(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_legendary returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_legendary returned ERROR", Color.red);
		}
	}	
	void Callback_reportAchievement_earnedCoinsFromFriends_mythical(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_mythical returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_earnedCoinsFromFriends_mythical returned ERROR", Color.red);
		}
	}	


	/// <summary>
	/// These share achievements have no count. Each call sends full progress again, so repeated
	/// shares send the same report again.
	/// </summary>
	public void ReportAchievementFor_sharedIngameScreenshot()
	{
		if(hasLoggedIn)
		{
			Social.ReportProgress("sb_ac_shareIngame", 100.0, Callback_reportAchievement_sharedIngameScreenshot);
		}
	}

	/// <summary>
	/// Works the same way as the in-game share report, with its own fixed id and callback.
	/// </summary>
	public void ReportAchievementFor_sharedPodiumScreenshot()
	{
		if(hasLoggedIn)
		{
			Social.ReportProgress("sb_ac_sharePodium", 100.0, Callback_reportAchievement_sharedPodiumScreenshot);
		}
	}

	/// <summary>
	/// Works the same way as the other two share reports, with its own fixed id and callback.
	/// </summary>
	public void ReportAchievementFor_sharedCoursesScreenshot()
	{
		if(hasLoggedIn)
		{
			Social.ReportProgress("sb_ac_shareCourses", 100.0, Callback_reportAchievement_sharedCoursesScreenshot);
		}
	}


	/// <summary>
	/// The share callbacks only log the outcome. None of them tells the caller whether the report
	/// was accepted.
	/// </summary>
	void Callback_reportAchievement_sharedIngameScreenshot(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_sharedIngameScreenshot returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_sharedIngameScreenshot returned ERROR", Color.red);
		}
	}

	void Callback_reportAchievement_sharedPodiumScreenshot(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_sharedPodiumScreenshot returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_sharedPodiumScreenshot returned ERROR", Color.red);
		}
	}

	void Callback_reportAchievement_sharedCoursesScreenshot(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_sharedCoursesScreenshot returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_sharedCoursesScreenshot returned ERROR", Color.red);
		}
	}


	/// <summary>
	/// Reports one of seven tiers when the game-over count equals 50, 100, 250, 1000, 5000, 10000
	/// or 25000. For example, 250 sends only the 250gameovers id.
	/// </summary>
	public void Ggf_reportAchievementFor_numberOfGameovers(int newNumberOfGameovers)
	{
		if(hasLoggedIn)
		{
			if (newNumberOfGameovers == numberOfGameovers_toBeAwardedA_atLeastTrying) {
				Social.ReportProgress("sb_ac_50gameovers", 100.0, Callback_reportAchievement_numberOfGameovers_atLeastTrying);
			}
			if (newNumberOfGameovers == numberOfGameovers_toBeAwardedA_tryingHard) {
				Social.ReportProgress("sb_ac_100gameovers", 100.0, Callback_reportAchievement_numberOfGameovers_tryingHard);
			}
			if (newNumberOfGameovers == numberOfGameovers_toBeAwardedA_tryingHarder) {
				Social.ReportProgress("sb_ac_250gameovers", 100.0, Callback_reportAchievement_numberOfGameovers_tryingHarder);
			}
			if (newNumberOfGameovers == numberOfGameovers_toBeAwardedA_familiarWithFailing) {
				Social.ReportProgress("sb_ac_1000gameovers", 100.0, Callback_reportAchievement_numberOfGameovers_familiarWithFailing);
			}
			if (newNumberOfGameovers == numberOfGameovers_toBeAwardedA_strongThroughDefeats) {
				Social.ReportProgress("sb_ac_5000gameovers", 100.0, Callback_reportAchievement_numberOfGameovers_strongThroughDefeats);
			}
			if (newNumberOfGameovers == numberOfGameovers_toBeAwardedA_wiseThroughFailures) {
				Social.ReportProgress("sb_ac_10000gameovers", 100.0, Callback_reportAchievement_numberOfGameovers_wiseThroughFailures);
			}
			if (newNumberOfGameovers == numberOfGameovers_toBeAwardedA_braveBeyondHope) {
				Social.ReportProgress("sb_ac_25000gameovers", 100.0, Callback_reportAchievement_numberOfGameovers_braveBeyondHope);
			}
		}
	}

	/// <summary>
	/// The game-over callbacks log under the tier names from the threshold fields and change no
	/// state.
	/// </summary>
	void Callback_reportAchievement_numberOfGameovers_atLeastTrying(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_atLeastTrying returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_atLeastTrying returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfGameovers_tryingHard(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_tryingHard returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_tryingHard returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfGameovers_tryingHarder(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_tryingHarder returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_tryingHarder returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfGameovers_familiarWithFailing(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_familiarWithFailing returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_familiarWithFailing returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfGameovers_strongThroughDefeats(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_strongThroughDefeats returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_strongThroughDefeats returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfGameovers_wiseThroughFailures(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_wiseThroughFailures returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_wiseThroughFailures returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfGameovers_braveBeyondHope(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_braveBeyondHope returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfGameovers_braveBeyondHope returned ERROR", Color.red);
		}
	}

	/// <summary>
	/// Reports one of six tiers when the finished-flight count equals 10, 50, 100, 200, 500 or
	/// 5000. The thresholds never overlap, so each call sends at most one achievement.
	/// </summary>
	public void Ggf_reportAchievementFor_numberOfFinishedFlights(int newNumberOfFinishedFlights)
	{
		if(hasLoggedIn)
		{
			if (newNumberOfFinishedFlights == numberOfFinishedFlights_toBeAwardedA_acknowledged) {
				Social.ReportProgress("sb_ac_10finishedFlights", 100.0, Callback_reportAchievement_numberOfFinishedFlights_acknowledged);
			}
			if (newNumberOfFinishedFlights == numberOfFinishedFlights_toBeAwardedA_frequent) {
				Social.ReportProgress("sb_ac_50finishedFlights", 100.0, Callback_reportAchievement_numberOfFinishedFlights_frequent);
			}
			if (newNumberOfFinishedFlights == numberOfFinishedFlights_toBeAwardedA_established) {
				Social.ReportProgress("sb_ac_100finishedFlights", 100.0, Callback_reportAchievement_numberOfFinishedFlights_established);
			}
			if (newNumberOfFinishedFlights == numberOfFinishedFlights_toBeAwardedA_passionate) {
				Social.ReportProgress("sb_ac_200finishedFlights", 100.0, Callback_reportAchievement_numberOfFinishedFlights_passionate);
			}
			if (newNumberOfFinishedFlights == numberOfFinishedFlights_toBeAwardedA_legendary) {
				Social.ReportProgress("sb_ac_500finishedFlights", 100.0, Callback_reportAchievement_numberOfFinishedFlights_legendary);
			}
			if (newNumberOfFinishedFlights == numberOfFinishedFlights_toBeAwardedA_neverending) {
				Social.ReportProgress("sb_ac_5000finishedFlights", 100.0, Callback_reportAchievement_numberOfFinishedFlights_neverending);
			}
		}
	}

	/// <summary>
	/// The finished-flight callbacks only log, green on success and red on error. As with every
	/// callback in this class, a failure is not retried.
	/// </summary>
	void Callback_reportAchievement_numberOfFinishedFlights_acknowledged(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_acknowledged returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_acknowledged returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfFinishedFlights_frequent(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_frequent returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_frequent returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfFinishedFlights_established(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_established returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_established returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfFinishedFlights_passionate(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_passionate returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_passionate returned ERROR", Color.red);
		}
	}
	void Callback_reportAchievement_numberOfFinishedFlights_legendary(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_legendary returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_legendary returned ERROR", Color.red);
		}
	}
	/// <summary>
	/// Logs the result of the highest finished-flight tier, which is sent when the count reaches
	/// exactly 5000.
	/// </summary>
	void Callback_reportAchievement_numberOfFinishedFlights_neverending(bool success)
	{
		if (success) {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_neverending returned SUCCESS", MyColors.greenForest);
		} else {
			DebugGraphs.Display_textOnScreenAsList ("reportAchievement_numberOfFinishedFlights_neverending returned ERROR", Color.red);
		}
	}
}
