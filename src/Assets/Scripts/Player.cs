/*
 * Keeps one player's per-level highscores and coin and flag counts for a game whose levels are
 * grouped into levelpacks, and builds the display strings the podiums and result screens read.
 * Each count is held twice: in jagged arrays indexed [levelpack][level inside pack], and in f's k,
 * l and m arrays, which are indexed by a levelpack-independent level index. The update methods
 * write both copies, then rebuild the matching cached text. FetchMainScript must run before Init,
 * and f must be assigned, because Init and nearly every method dereference main_script and f. The
 * player's index picks its role: 0 is the main player, 2 to 6 have fixed names and generated
 * counts, and indices above 6 load their records from a local file.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Almost every method branches on indexOfThisPlayer, so one component type serves the main player,
/// the named computer opponents and the other players.
/// </summary>
public class Player : MonoBehaviour
{
		//Fields

		public F f;
 		/// <summary>
 		/// Indexed [levelpack][level inside pack] and filled from f.k in Init_highScoreArrays. An
 		/// entry can equal FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet,
 		/// which every reader here checks before showing or summing it.
 		/// </summary>
 		int[][] highScores_perLevel_array_array;
 		/// <summary>
 		/// Holds each level's highscore from before its last update. Init copies the current values
 		/// in, so both arrays start out equal.
 		/// </summary>
 		int[][] previous_highScores_perLevel_array_array;
		/// <summary>
		/// Only ever added to by Update_currentLevelsCurrentScore. Nothing in this class resets it
		/// between levels.
		/// </summary>
		public int currentLevelsCurrentScore;
		/// <summary>
		/// Decides the player's role, the file names and which of the Init branches run.
		/// </summary>
		int indexOfThisPlayer;
		/// <summary>
		/// Cache of "name\nscore" strings per level, rebuilt through
		/// Set_a_text_nameLimitedTo8Char_andHighscore_forOneLevel whenever a highscore or the name
		/// changes.
		/// </summary>
		string[][] text_nameLimitedTo8Char_andHighscore_forEachLevel_array;
		/// <summary>
		/// Working buffer, overwritten on every call of the previous-highscore text getter.
		/// </summary>
		string text_nameLimitedTo8Char_andPreviousHighscore_forCurrentLevel;
		/// <summary>
		/// Coin strings have no prefix, while the flag strings start with a newline (see
		/// Set_a_text_coinCount_flagCount_forOneLevel), so the two can be stacked in one label.
		/// </summary>
		string[][] text_coinCount_forEachLevel_array;
		string[][] text_flagCount_forEachLevel_array;
		/// <summary>
		/// Coins and flags earned per [levelpack][level]. Each change is written back into f.l and
		/// f.m as short.
		/// </summary>
		int[][] earnedCoinsPerLevel_array;
		int[][] earnedFlagsPerLevel_array;
		/// <summary>
		/// Scratch level ID shared by the lookup getters. Every getter overwrites it, so its value
		/// means nothing between calls.
		/// </summary>
		Level_ID current_Level_ID_auslage;
		/// <summary>
		/// Shown in place of a score when a level still holds the no-finished-flight value.
		/// </summary>
		public static char longMinusSymbol_standingForNoFlightRecordYet = '–';
		/// <summary>
		/// Created only for indices 2 to 6, and only when the build is not prepared for mobile. It
		/// stays null in every other case, and only those branches use it.
		/// </summary>
		DeterministicRandomGenerator_viaLinCongruence detRandomGeneratorForOpponentsFlagCount;
		/// <summary>
		/// The three file names are built in Init from the player index; index 3, for example,
		/// gives "f_3", "i_3" and "pf_3".
		/// </summary>
		public string flightRecord_fileName;
		public string facebookPlayerInfo_fileName;
		public string profileFoto_fileName;
		/// <summary>
		/// Created inline so the name can be assigned, for instance in Init_textArrays, even when
		/// no local info file was loaded.
		/// </summary>
		public FacebookPlayerInfo facebookPlayerInfo = new FacebookPlayerInfo();
		/// <summary>
		/// Both flags are set only by Ggf_loadPlayerFacebookInfoFromLocalFile and stay false when
		/// no local info exists.
		/// </summary>
		bool facebookPlayerInfo_existedAtProgramStart;
		bool facebookPlayerFoto_existedAtProgramStart;
		public Texture2D profileFoto;
		public bool isConsideredForCurrentPodiumRankCalculation;
		public GameObject scriptHolder;
		public Main_Script_LandeVel main_script;




		/// <summary>
		/// Must run before Init. If no GameObject is named "scriptHolder", Find returns null and
		/// the GetComponent call throws.
		/// </summary>
		public void FetchMainScript ()
		{
				scriptHolder = GameObject.Find ("scriptHolder");
				main_script = scriptHolder.GetComponent (typeof(Main_Script_LandeVel)) as Main_Script_LandeVel;
		}

	

		/// <summary>
		/// Every step below depends on main_script, so FetchMainScript has to come first.
		/// </summary>
		public void Init (Texture2D given_profileFoto, int given_indexOfThisPlayer)
		{
				indexOfThisPlayer = given_indexOfThisPlayer;
				flightRecord_fileName = "f_" + indexOfThisPlayer;
				facebookPlayerInfo_fileName = "i_" + indexOfThisPlayer;
				profileFoto_fileName = "pf_" + indexOfThisPlayer;
				// The local file is loaded before the given foto is applied, so a foto restored
				// from disk is not replaced by the one passed in.
				Ggf_loadPlayerFacebookInfoFromLocalFile ();
				if (facebookPlayerFoto_existedAtProgramStart == false) {
						profileFoto = given_profileFoto;
				}
				// The order matters: the text arrays are built from the highscore and earned
				// arrays, so those two must be filled before Init_textArrays runs.
				Init_flightRecords ();
				Init_highScoreArrays ();
				Init_coinsCount_andLevelFinishCount_arrays ();
				Init_textArrays ();
				// Sends the spendable counts to the podium UI; only the main player does anything
				// here.
				GgfReportSpendableCoinAndFlagCountAtProgramStart_toPodiumAttachments ();
		}



		/// <summary>
		/// Fills the coin and flag arrays. The main player and human opponents copy f.l and f.m.
		/// Indices 2 to 6 copy them on mobile builds; otherwise they generate reproducible counts
		/// per level and write them into f and their saved record.
		/// </summary>
		void Init_coinsCount_andLevelFinishCount_arrays ()
		{
				// Seeds each generated opponent differently but the same on every run: index 2
				// gives 4329 + 6 = 4335, and index 6 gives 4347.
				if (indexOfThisPlayer > 1 & indexOfThisPlayer < 7 && !Main_Script_LandeVel.prepareForMobileBuild) {
						detRandomGeneratorForOpponentsFlagCount = new DeterministicRandomGenerator_viaLinCongruence ();
						detRandomGeneratorForOpponentsFlagCount.Init_float0to1Generator (4329 + 3 * indexOfThisPlayer);
				}
				earnedCoinsPerLevel_array = new int[Levels.numberOfLevelpacks] [];
				earnedFlagsPerLevel_array = new int[Levels.numberOfLevelpacks] [];
				for (int i_pack = 0; i_pack < Levels.numberOfLevelpacks; i_pack++) {
						earnedCoinsPerLevel_array [i_pack] = new int[main_script.stage.levels.levelpackArray [i_pack].numberOfLevels];
						earnedFlagsPerLevel_array [i_pack] = new int[main_script.stage.levels.levelpackArray [i_pack].numberOfLevels];
						for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray [i_pack].numberOfLevels; i_level++) {
								// The loop covers every level, so after it ends the arrays mirror
								// f for these players.
								if (indexOfThisPlayer == 0 | indexOfThisPlayer >= Players.index_thatMarksBeginningOfHumanOpponents) {
										earnedFlagsPerLevel_array [i_pack] [i_level] = f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
										earnedCoinsPerLevel_array [i_pack] [i_level] = f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
								}
								// Each of indices 2 to 6 uses the same pattern with its own
								// constants: flags = base + round(spread * r), and coins = base +
								// round(r2 * 0.4 * flags).
								if (indexOfThisPlayer == 2) {
										if (Main_Script_LandeVel.prepareForMobileBuild) {
												earnedFlagsPerLevel_array [i_pack] [i_level] = f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
												earnedCoinsPerLevel_array [i_pack] [i_level] = f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
										} else {
												// Worked example with draws of 0.5: flags = 9 +
												// round(15) = 24, then coins = 5 + round(0.5 * 0.4 *
												// 24) = 5 + round(4.8) = 10. If draws lie in [0,1],
												// flags range from 9 to 39.
												earnedFlagsPerLevel_array [i_pack] [i_level] = 9 + Mathf.RoundToInt (30f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												earnedCoinsPerLevel_array [i_pack] [i_level] = 5 + Mathf.RoundToInt (detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 () * 0.4f * earnedFlagsPerLevel_array [i_pack] [i_level]);
												// Levels without shooting get a small coin count
												// instead. The draw used for the scaled count has
												// already been taken, so these levels consume three
												// draws and shooting levels two; changing which
												// levels shoot shifts every later value.
												if (!main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelContainsShooting) {
														earnedCoinsPerLevel_array [i_pack] [i_level] = 5 + Mathf.RoundToInt (2f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												}
												// The first level of the first pack is always pinned
												// to 1 flag and a fixed coin count, after its draws
												// have been taken.
												if (i_pack == 0 & i_level == 0) {
														earnedFlagsPerLevel_array [i_pack] [i_level] = 1;
														earnedCoinsPerLevel_array [i_pack] [i_level] = 5;
												}
												// The generated counts are copied into f so that the
												// save on the next line writes them. The short cast
												// only holds while the counts fit a short, which
												// these small ranges do.
												f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedFlagsPerLevel_array [i_pack] [i_level];
												f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedCoinsPerLevel_array [i_pack] [i_level];
												// The save runs once per level, so the record is
												// written again on every pass of the loop.
												main_script.aiFlightRecordsToFileSaverAndLoader.SaveCurrentFlightRecord_ofOneAIPlayer_toFile (indexOfThisPlayer);
										}
								}
								// Index 3 uses a flag spread of 7 to 25 (if draws lie in [0,1]),
								// with smaller no-shooting coin counts than index 2.
								if (indexOfThisPlayer == 3) {
										if (Main_Script_LandeVel.prepareForMobileBuild) {
												earnedFlagsPerLevel_array [i_pack] [i_level] = f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
												earnedCoinsPerLevel_array [i_pack] [i_level] = f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
										} else {
												// With draws of 0.5: flags = 7 + 9 = 16, and coins =
												// 5 + round(3.2) = 8.
												earnedFlagsPerLevel_array [i_pack] [i_level] = 7 + Mathf.RoundToInt (18f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												earnedCoinsPerLevel_array [i_pack] [i_level] = 5 + Mathf.RoundToInt (detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 () * 0.4f * earnedFlagsPerLevel_array [i_pack] [i_level]);
												if (!main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelContainsShooting) {
														earnedCoinsPerLevel_array [i_pack] [i_level] = 4 + Mathf.RoundToInt (2f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												}
												if (i_pack == 0 & i_level == 0) {
														earnedFlagsPerLevel_array [i_pack] [i_level] = 1;
														earnedCoinsPerLevel_array [i_pack] [i_level] = 4;
												}
												f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedFlagsPerLevel_array [i_pack] [i_level];
												f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedCoinsPerLevel_array [i_pack] [i_level];
												main_script.aiFlightRecordsToFileSaverAndLoader.SaveCurrentFlightRecord_ofOneAIPlayer_toFile (indexOfThisPlayer);
										}
								}
								// Index 4 uses a flag spread of 4 to 15.
								if (indexOfThisPlayer == 4) {
										if (Main_Script_LandeVel.prepareForMobileBuild) {
												earnedFlagsPerLevel_array [i_pack] [i_level] = f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
												earnedCoinsPerLevel_array [i_pack] [i_level] = f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
										} else {
												// With draws of 0.5: flags = 4 + round(5.5) = 10,
												// and coins = 5 + round(2.0) = 7.
												earnedFlagsPerLevel_array [i_pack] [i_level] = 4 + Mathf.RoundToInt (11f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												earnedCoinsPerLevel_array [i_pack] [i_level] = 5 + Mathf.RoundToInt (detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 () * 0.4f * earnedFlagsPerLevel_array [i_pack] [i_level]);
												if (!main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelContainsShooting) {
														earnedCoinsPerLevel_array [i_pack] [i_level] = 3 + Mathf.RoundToInt (1f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												}
												if (i_pack == 0 & i_level == 0) {
														earnedFlagsPerLevel_array [i_pack] [i_level] = 1;
														earnedCoinsPerLevel_array [i_pack] [i_level] = 3;
												}
												f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedFlagsPerLevel_array [i_pack] [i_level];
												f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedCoinsPerLevel_array [i_pack] [i_level];
												main_script.aiFlightRecordsToFileSaverAndLoader.SaveCurrentFlightRecord_ofOneAIPlayer_toFile (indexOfThisPlayer);
										}
								}
								// Index 5 uses a flag spread of 2 to 9, and a coin base of 2
								// instead of 5.
								if (indexOfThisPlayer == 5) {
										if (Main_Script_LandeVel.prepareForMobileBuild) {
												earnedFlagsPerLevel_array [i_pack] [i_level] = f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
												earnedCoinsPerLevel_array [i_pack] [i_level] = f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
										} else {
												earnedFlagsPerLevel_array [i_pack] [i_level] = 2 + Mathf.RoundToInt (7f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												earnedCoinsPerLevel_array [i_pack] [i_level] = 2 + Mathf.RoundToInt (detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 () * 0.4f * earnedFlagsPerLevel_array [i_pack] [i_level]);
												if (!main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelContainsShooting) {
														earnedCoinsPerLevel_array [i_pack] [i_level] = 1 + Mathf.RoundToInt (1f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												}
												if (i_pack == 0 & i_level == 0) {
														earnedFlagsPerLevel_array [i_pack] [i_level] = 1;
														earnedCoinsPerLevel_array [i_pack] [i_level] = 2;
												}
												f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedFlagsPerLevel_array [i_pack] [i_level];
												f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedCoinsPerLevel_array [i_pack] [i_level];
												main_script.aiFlightRecordsToFileSaverAndLoader.SaveCurrentFlightRecord_ofOneAIPlayer_toFile (indexOfThisPlayer);
										}
								}
								// Index 6 uses a flag spread of 2 to 5, a coin base of 1, and a
								// fixed single coin on levels without shooting.
								if (indexOfThisPlayer == 6) {
										if (Main_Script_LandeVel.prepareForMobileBuild) {
												earnedFlagsPerLevel_array [i_pack] [i_level] = f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
												earnedCoinsPerLevel_array [i_pack] [i_level] = f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
										} else {
												// With draws of 0.25: flags = 2 + round(0.75) = 3,
												// and coins = 1 + round(0.25 * 0.4 * 3) = 1 +
												// round(0.3) = 1.
												earnedFlagsPerLevel_array [i_pack] [i_level] = 2 + Mathf.RoundToInt (3f * detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 ());
												earnedCoinsPerLevel_array [i_pack] [i_level] = 1 + Mathf.RoundToInt (detRandomGeneratorForOpponentsFlagCount.Get_Random0to1 () * 0.4f * earnedFlagsPerLevel_array [i_pack] [i_level]);
												if (!main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelContainsShooting) {
														earnedCoinsPerLevel_array [i_pack] [i_level] = 1;
												}
												if (i_pack == 0 & i_level == 0) {
														earnedFlagsPerLevel_array [i_pack] [i_level] = 1;
														earnedCoinsPerLevel_array [i_pack] [i_level] = 1;
												}
												f.m [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedFlagsPerLevel_array [i_pack] [i_level];
												f.l [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex] = (short)earnedCoinsPerLevel_array [i_pack] [i_level];
												main_script.aiFlightRecordsToFileSaverAndLoader.SaveCurrentFlightRecord_ofOneAIPlayer_toFile (indexOfThisPlayer);
										}
								}
						}
				}
		}



		/// <summary>
		/// Sets the name first and then builds every per-level text array, so it must follow
		/// Init_highScoreArrays and Init_coinsCount_andLevelFinishCount_arrays.
		/// </summary>
		void Init_textArrays ()
		{
				// The main player shows "You" until local info has been loaded; after that it uses
				// the loaded name in the result-screen labels.
				if (indexOfThisPlayer == 0) {
						if (facebookPlayerInfo_existedAtProgramStart == false) {
								Set_nameAndHighscoreNameTexts_toStandard_meaningTo_You ();
						} else {
								Ggf_setTextStrings_forMainPlayersHighscoreAnd_oldHighscore_forDetailResultScreen ();
						}
				}
				// Indices 2 to 6 always get these fixed names, replacing whatever name was loaded
				// for them.
				if (indexOfThisPlayer == 2) {
						facebookPlayerInfo.nameLimitedTo8Char = "Stan";
				}
				if (indexOfThisPlayer == 3) {
						facebookPlayerInfo.nameLimitedTo8Char = "Alice";
				}
				if (indexOfThisPlayer == 4) {
						facebookPlayerInfo.nameLimitedTo8Char = "Billy";
				}
				if (indexOfThisPlayer == 5) {
						facebookPlayerInfo.nameLimitedTo8Char = "Arthur";
				}
				if (indexOfThisPlayer == 6) {
						facebookPlayerInfo.nameLimitedTo8Char = "Isabelle";
				}
				text_nameLimitedTo8Char_andHighscore_forEachLevel_array = new string[Levels.numberOfLevelpacks] [];
				for (int i_pack = 0; i_pack < Levels.numberOfLevelpacks; i_pack++) {
						text_nameLimitedTo8Char_andHighscore_forEachLevel_array [i_pack] = new string[main_script.stage.levels.levelpackArray [i_pack].numberOfLevels];
						for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray [i_pack].numberOfLevels; i_level++) {
								// Each call also reassigns facebookPlayerInfo.nameLimitedTo8Char.
								// It is passed the same value here, so the name does not change.
								Set_a_text_nameLimitedTo8Char_andHighscore_forOneLevel (i_pack, i_level, facebookPlayerInfo.nameLimitedTo8Char, highScores_perLevel_array_array [i_pack] [i_level]);
						}
				}
				text_coinCount_forEachLevel_array = new string[Levels.numberOfLevelpacks] [];
				text_flagCount_forEachLevel_array = new string[Levels.numberOfLevelpacks] [];
				for (int i_pack = 0; i_pack < Levels.numberOfLevelpacks; i_pack++) {
						text_coinCount_forEachLevel_array [i_pack] = new string[main_script.stage.levels.levelpackArray [i_pack].numberOfLevels];
						text_flagCount_forEachLevel_array [i_pack] = new string[main_script.stage.levels.levelpackArray [i_pack].numberOfLevels];
						for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray [i_pack].numberOfLevels; i_level++) {
								Set_a_text_coinCount_flagCount_forOneLevel (i_pack, i_level, earnedCoinsPerLevel_array [i_pack] [i_level], earnedFlagsPerLevel_array [i_pack] [i_level]);
						}
				}
		}

		/// <summary>
		/// Turns the levelpack-independent index into a pack and level pair, then returns the
		/// cached text without rebuilding it.
		/// </summary>
		public string Get_text_nameLimitedTo8Char_andHighscore_byLevelpackIndependentLevelIndex (int indexOfConcernedLevel)
		{
				current_Level_ID_auslage = main_script.stage.levels.Get_LevelID_byLevelpackIndependenLevelindex (indexOfConcernedLevel);
				return text_nameLimitedTo8Char_andHighscore_forEachLevel_array [current_Level_ID_auslage.levelpack_index] [current_Level_ID_auslage.level_index];
		}

		/// <summary>
		/// Builds the string fresh at font size 32, instead of the size 48 used by the cache, so
		/// the cache is left unchanged.
		/// </summary>
		public string Get_text_nameLimitedTo8Char_andHighscore_byLevelpackIndependentLevelIndex_formattedForPodiumShareFoto (int indexOfConcernedLevel)
		{
				current_Level_ID_auslage = main_script.stage.levels.Get_LevelID_byLevelpackIndependenLevelindex (indexOfConcernedLevel);
				if (highScores_perLevel_array_array [current_Level_ID_auslage.levelpack_index] [current_Level_ID_auslage.level_index] == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) {
						return (facebookPlayerInfo.nameLimitedTo8Char + "\n<size=32>" + "" + longMinusSymbol_standingForNoFlightRecordYet + "</size>");
				} else {
						return (facebookPlayerInfo.nameLimitedTo8Char + "\n<size=32>" + highScores_perLevel_array_array [current_Level_ID_auslage.levelpack_index] [current_Level_ID_auslage.level_index] + "</size>");
				}
		}
		
		/// <summary>
		/// If the previous highscore still holds the no-finished-flight value, the current
		/// highscore is shown instead. After a first-ever finish of 120, for example, the text
		/// reads "name\n&lt;size=48&gt;120&lt;/size&gt;" and not the placeholder number.
		/// </summary>
		public string Get_text_nameLimitedTo8Char_andPreviousHighscore_forCurrentLevel_butWithCorrectedMinusCa32000Placeholders ()
		{
				if (previous_highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack] == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) {
						text_nameLimitedTo8Char_andPreviousHighscore_forCurrentLevel = facebookPlayerInfo.nameLimitedTo8Char + "\n" + GetHighscoreStringCorrectlyFormatted ("" + highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack]);
				} else {
						text_nameLimitedTo8Char_andPreviousHighscore_forCurrentLevel = facebookPlayerInfo.nameLimitedTo8Char + "\n" + GetHighscoreStringCorrectlyFormatted ("" + previous_highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack]);
				}
				return text_nameLimitedTo8Char_andPreviousHighscore_forCurrentLevel;
		} 


		public int Get_highScores_perLevel_array_array (int concernedLevelpackIndex, int concernedLevelIndex_insideCurrentLevelpack)
		{
				return highScores_perLevel_array_array [concernedLevelpackIndex] [concernedLevelIndex_insideCurrentLevelpack];
		}

		/// <summary>
		/// The raw value is returned, so callers must test it against the no-finished-flight value
		/// themselves.
		/// </summary>
		public int Get_previous_highScores_perLevel_array_array_canCointainMinusCa32000Placeholders (int concernedLevelpackIndex, int concernedLevelIndex_insideCurrentLevelpack)
		{
				return previous_highScores_perLevel_array_array [concernedLevelpackIndex] [concernedLevelIndex_insideCurrentLevelpack];
		}

		public string Get_text_nameLimitedTo8Char_withoutHighscore ()
		{
				return facebookPlayerInfo.nameLimitedTo8Char;
		}

		/// <summary>
		/// Unlike the cached per-level text, this formats the raw number, so an unfinished level
		/// shows the placeholder value rather than the minus symbol.
		/// </summary>
		public string Get_text_highscoreWithoutText_forCurrentLevel ()
		{
				return GetHighscoreStringCorrectlyFormatted ("" + highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack]);
		}

		/// <summary>
		/// Same as the getter above, but wrapped at font size 96.
		/// </summary>
		public string Get_text_highscoreWithoutText_forCurrentLevel_doubledFontSize_debug ()
		{
				return GetHighscoreStringCorrectlyFormatted_doubleFontSize_debug ("" + highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack]);
		}

		/// <summary>
		/// Formats the running score of the level being played, at font size 48.
		/// </summary>
		public string Get_text_currentScoreForCurrentLevel_asHighscoreFormattedText ()
		{
				return GetHighscoreStringCorrectlyFormatted ("" + currentLevelsCurrentScore);
		}

		public string Get_text_currentScoreForCurrentLevel_asHighscoreFormattedText_doubledFontSize_debug ()
		{
				return GetHighscoreStringCorrectlyFormatted_doubleFontSize_debug ("" + currentLevelsCurrentScore);
		}

		/// <summary>
		/// Like the name and highscore getter, this returns the cached string and overwrites the
		/// shared scratch level ID.
		/// </summary>
		public string Get_text_coinCount_byLevelpackIndependentLevelIndex (int indexOfConcernedLevel)
		{
				current_Level_ID_auslage = main_script.stage.levels.Get_LevelID_byLevelpackIndependenLevelindex (indexOfConcernedLevel);
				return text_coinCount_forEachLevel_array [current_Level_ID_auslage.levelpack_index] [current_Level_ID_auslage.level_index];
		}

		public string Get_text_flagCount_byLevelpackIndependentLevelIndex (int indexOfConcernedLevel)
		{
				current_Level_ID_auslage = main_script.stage.levels.Get_LevelID_byLevelpackIndependenLevelindex (indexOfConcernedLevel);
				return text_flagCount_forEachLevel_array [current_Level_ID_auslage.levelpack_index] [current_Level_ID_auslage.level_index];
		}



		/// <summary>
		/// Copies f.k into both highscore arrays, row by row, using each level's
		/// levelpack-independent index; afterwards previous equals current everywhere.
		/// </summary>
		void Init_highScoreArrays ()
		{
				highScores_perLevel_array_array = new int[Levels.numberOfLevelpacks] [];
				previous_highScores_perLevel_array_array = new int[Levels.numberOfLevelpacks] [];
				for (int i_pack = 0; i_pack < Levels.numberOfLevelpacks; i_pack++) {
						highScores_perLevel_array_array [i_pack] = new int[main_script.stage.levels.levelpackArray [i_pack].numberOfLevels];
						previous_highScores_perLevel_array_array [i_pack] = new int[main_script.stage.levels.levelpackArray [i_pack].numberOfLevels];
						for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray [i_pack].numberOfLevels; i_level++) {
								highScores_perLevel_array_array [i_pack] [i_level] = f.k [main_script.stage.levels.levelpackArray [i_pack].levelsArray [i_level].levelpackIndependentLevelIndex];
								previous_highScores_perLevel_array_array [i_pack] [i_level] = highScores_perLevel_array_array [i_pack] [i_level];
						}
				}
		}


		/// <summary>
		/// Index 0 fills the main player's records, 2 to 6 load bundled records, and 7 up to
		/// numberOfPlayers - 1 load from a local file. Index 1, and any index at or above
		/// numberOfPlayers, loads nothing here.
		/// </summary>
		void Init_flightRecords ()
		{
				if (indexOfThisPlayer == 0) {
						main_script.flightRecorder.InitMainPlayersFlightRecords ();
				}
				if (indexOfThisPlayer > 1 & indexOfThisPlayer < 7) {
						main_script.aiFlightRecordsToFileSaverAndLoader.Load_ressourcedFlightRecords_toAIPlayers (indexOfThisPlayer);
				}
				if (indexOfThisPlayer > 6 && indexOfThisPlayer < main_script.numberOfPlayers) {
						main_script.fileSaverAndLoader_forNonAIPlayers.Load_locallySavedFlightRecordOfAPlayer (indexOfThisPlayer);
				}
		}

		/// <summary>
		/// The flightRecorder call runs first, and the new highscore is then read back from f.k.
		/// The previous value must be captured before the highscore entry is overwritten, otherwise
		/// both would hold the new score.
		/// </summary>
		public void Set_theJustFinishedFlight_asThisLevelsNewBestFlightRecord_butOnlyInMemory ()
		{
				main_script.flightRecorder.Save_currentlyFinishedFlight_asNewHighscore_forMainPlayer_butOnlyIntoMemory (main_script.scoreRecorders.scoreRecorders_array_i0playsPreFlightLeader_thenIteratingPreFlightRanks_and_i5alwaysPlaysMainPlayersCurrentFlight [main_script.indexOfScoreCourseSlot_equalsScoreRecorderSlot_thatRepresentsCurrentMainPlayerFlying].detailScoreRecord);
				previous_highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack] = highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack];
				highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack] = f.k [main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex];
				// Only the current level's cached text is rebuilt; all other levels keep their
				// strings.
				Set_a_text_nameLimitedTo8Char_andHighscore_forOneLevel (main_script.stage.levels.currentLevelpackIndex, main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack, facebookPlayerInfo.nameLimitedTo8Char, highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack]);
		}

		/// <summary>
		/// Refreshes one level from f after an online fetch: the previous highscore is saved first,
		/// then the highscore, coins and flags are re-read from f.k, f.l and f.m and both texts are
		/// rebuilt.
		/// </summary>
		public void Set_highScoreCoincountFlagcountAndPodiumTextFields_forOneLevel_accordingToFlightRecordJustFetchedFromOnlineDB (int concerned_levelpackIndependentLevelIndex)
		{
				int concerned_levelpack = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (concerned_levelpackIndependentLevelIndex).indexOfLevelpackThisLevelIsIn;
				int concerned_level = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (concerned_levelpackIndependentLevelIndex).indexOfLevelInsideLevelpack;
				previous_highScores_perLevel_array_array [concerned_levelpack] [concerned_level] = highScores_perLevel_array_array [concerned_levelpack] [concerned_level];
				highScores_perLevel_array_array [concerned_levelpack] [concerned_level] = f.k [concerned_levelpackIndependentLevelIndex];
				Set_a_text_nameLimitedTo8Char_andHighscore_forOneLevel (concerned_levelpack, concerned_level, facebookPlayerInfo.nameLimitedTo8Char, highScores_perLevel_array_array [concerned_levelpack] [concerned_level]);
				earnedFlagsPerLevel_array [concerned_levelpack] [concerned_level] = f.m [concerned_levelpackIndependentLevelIndex];
				earnedCoinsPerLevel_array [concerned_levelpack] [concerned_level] = f.l [concerned_levelpackIndependentLevelIndex];
				Set_a_text_coinCount_flagCount_forOneLevel (concerned_levelpack, concerned_level, earnedCoinsPerLevel_array [concerned_levelpack] [concerned_level], earnedFlagsPerLevel_array [concerned_levelpack] [concerned_level]);
		}



		/// <summary>
		/// Every player accumulates its score, but only the main player pushes the new total to the
		/// in-game display.
		/// </summary>
		public void Update_currentLevelsCurrentScore (int scoreChangeToAdd)
		{
				currentLevelsCurrentScore += scoreChangeToAdd;
				if (indexOfThisPlayer == 0) {
						main_script.stage.Set_inGameScoreDisplay (currentLevelsCurrentScore);
				}
		}

		/// <summary>
		/// Reads from the array, not from f, so it reflects the latest in-memory update.
		/// </summary>
		public int Get_currentLevelsHighscore ()
		{
				return highScores_perLevel_array_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack];
		}



		/// <summary>
		/// Needed after a name change, because each cached string embeds the name.
		/// </summary>
		void Refill_text_nameLimitedTo8Char_andHighscore_forAllLevels ()
		{
				for (int i_pack = 0; i_pack < Levels.numberOfLevelpacks; i_pack++) {
						for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray [i_pack].numberOfLevels; i_level++) {
								Set_a_text_nameLimitedTo8Char_andHighscore_forOneLevel (i_pack, i_level, facebookPlayerInfo.nameLimitedTo8Char, highScores_perLevel_array_array [i_pack] [i_level]);
						}
				}
				
		}

		/// <summary>
		/// Besides writing the text, this also sets facebookPlayerInfo.nameLimitedTo8Char to the
		/// given name. A no-finished-flight score becomes the minus symbol; any other score is
		/// wrapped in size 48 tags.
		/// </summary>
		void Set_a_text_nameLimitedTo8Char_andHighscore_forOneLevel (int index_ofConcernedLevelPack, int indexOfConernedLevelInsideLevelpack, string newName_limitedTo8Char, int newHighscore)
		{
				facebookPlayerInfo.nameLimitedTo8Char = newName_limitedTo8Char;
				if (newHighscore == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) {
						text_nameLimitedTo8Char_andHighscore_forEachLevel_array [index_ofConcernedLevelPack] [indexOfConernedLevelInsideLevelpack] = facebookPlayerInfo.nameLimitedTo8Char + "\n" + "" + longMinusSymbol_standingForNoFlightRecordYet;
				} else {
						text_nameLimitedTo8Char_andHighscore_forEachLevel_array [index_ofConcernedLevelPack] [indexOfConernedLevelInsideLevelpack] = facebookPlayerInfo.nameLimitedTo8Char + "\n" + GetHighscoreStringCorrectlyFormatted (newHighscore);
				}
		}

		/// <summary>
		/// Overload that takes a levelpack-independent index and resolves the pack and in-pack
		/// position through the level it identifies.
		/// </summary>
		void Set_a_text_nameLimitedTo8Char_andHighscore_forOneLevel (int levelpackIndependentIndex_ofConcernedLevel, string newName_limitedTo8Char, int newHighscore)
		{
				Set_a_text_nameLimitedTo8Char_andHighscore_forOneLevel (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (levelpackIndependentIndex_ofConcernedLevel).indexOfLevelpackThisLevelIsIn, main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (levelpackIndependentIndex_ofConcernedLevel).indexOfLevelInsideLevelpack, newName_limitedTo8Char, newHighscore);
		}

		string GetHighscoreStringCorrectlyFormatted (string highscoreStringToFormat)
		{
				return "<size=48>" + highscoreStringToFormat + "</size>";
		}

		string GetHighscoreStringCorrectlyFormatted (int highscoreIntToFormat)
		{
				return "<size=48>" + highscoreIntToFormat + "</size>";
		}

		string GetHighscoreStringCorrectlyFormatted_doubleFontSize_debug (string highscoreStringToFormat)
		{
				return "<size=96>" + highscoreStringToFormat + "</size>";
		}

		/// <summary>
		/// Adds coins to the current level, raises the main player's spendable total, refreshes the
		/// texts and the podium, and writes the new count into f.l. The overall coin display is
		/// refreshed for the main player only.
		/// </summary>
		public void ReportEarnedCoins_forCurrentLevel (int numberOfReportedCoins)
		{
				earnedCoinsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack] = earnedCoinsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack] + numberOfReportedCoins;
				if (indexOfThisPlayer == 0) {
						main_script.currentSpendableCoins += numberOfReportedCoins;
				}
				Set_a_text_coinCount_flagCount_forOneLevel (main_script.stage.levels.currentLevelpackIndex, main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack, earnedCoinsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack], earnedFlagsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack]);
				main_script.podiumAttachments.Fetch_CoinAndFlagCountText_fromPlayers_forCurrentLevel ();
				// Writes the count back into f.l, converting the pack and level back to the
				// levelpack-independent index.
				f.l [main_script.stage.levels.levelpackArray [main_script.stage.levels.currentLevelpackIndex].levelsArray [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].levelpackIndependentLevelIndex] = (short)earnedCoinsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack];
				if (indexOfThisPlayer == 0) {
						main_script.podiumAttachments.Set_overAllCoinCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (main_script.currentSpendableCoins, main_script.stage.levels.coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked);

				}
				DebugGraphs.Log ("new coin for p " + indexOfThisPlayer);
		}
	
		/// <summary>
		/// Adds coins to a given level, not the current one. The main player also advances
		/// main_script.gd.ltec one step per coin, so the achievement call sees each value in turn:
		/// 3 coins starting from 10 report 11, 12 and 13.
		/// </summary>
		public void ReportEarnedCoins_dueToEarnedViaOnlineDB (int numberOfReportedCoins, int concernedLevel)
		{
				int concernedLevelpack = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (concernedLevel).indexOfLevelpackThisLevelIsIn;
				int concernedLevelInsideLevelpack = main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (concernedLevel).indexOfLevelInsideLevelpack;
				if (indexOfThisPlayer == 0) {
						for (int i_adds=0; i_adds<numberOfReportedCoins; i_adds++) {
								main_script.gd.ltec = (short)(main_script.gd.ltec + 1);
								main_script.achievementsAndLeaderboards.Ggf_reportAchievementFor_earnedCoinsFromFriends (main_script.gd.ltec);
						}
				}
				earnedCoinsPerLevel_array [concernedLevelpack] [concernedLevelInsideLevelpack] = earnedCoinsPerLevel_array [concernedLevelpack] [concernedLevelInsideLevelpack] + numberOfReportedCoins;
				if (indexOfThisPlayer == 0) {
						main_script.currentSpendableCoins += numberOfReportedCoins;
				}
				Set_a_text_coinCount_flagCount_forOneLevel (concernedLevelpack, concernedLevelInsideLevelpack, earnedCoinsPerLevel_array [concernedLevelpack] [concernedLevelInsideLevelpack], earnedFlagsPerLevel_array [concernedLevelpack] [concernedLevelInsideLevelpack]);
				// concernedLevel is already a levelpack-independent index, so it indexes f.l
				// directly.
				f.l [concernedLevel] = (short)earnedCoinsPerLevel_array [concernedLevelpack] [concernedLevelInsideLevelpack];
				if (indexOfThisPlayer == 0) {
						// This path does not call
						// Fetch_CoinAndFlagCountText_fromPlayers_forCurrentLevel, unlike
						// ReportEarnedCoins_forCurrentLevel.
						main_script.podiumAttachments.Set_overAllCoinCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (main_script.currentSpendableCoins, main_script.stage.levels.coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked);
				}
				DebugGraphs.Log ("assigned " + numberOfReportedCoins + " new earned coinsDueToEarnedViaOnlineDB. For level " + concernedLevel + " (which is pack/levelInsidePack: " + concernedLevelpack + "/" + concernedLevelInsideLevelpack + ")");
		}

		/// <summary>
		/// Flag counterpart of ReportEarnedCoins_forCurrentLevel: it always adds exactly one flag
		/// and writes the result into f.m.
		/// </summary>
		public void ReportOneEarnedFlag_forCurrentLevel ()
		{
				earnedFlagsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack] = earnedFlagsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack] + 1;
				if (indexOfThisPlayer == 0) {
						main_script.currentSpendableFlags++;
				}
				Set_a_text_coinCount_flagCount_forOneLevel (main_script.stage.levels.currentLevelpackIndex, main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack, earnedCoinsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack], earnedFlagsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack]);
				main_script.podiumAttachments.Fetch_CoinAndFlagCountText_fromPlayers_forCurrentLevel ();
				f.m [main_script.stage.levels.levelpackArray [main_script.stage.levels.currentLevelpackIndex].levelsArray [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack].levelpackIndependentLevelIndex] = (short)earnedFlagsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack];
			
				if (indexOfThisPlayer == 0) {
						main_script.podiumAttachments.Set_overAllFlagCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (main_script.currentSpendableFlags);
				}
		}

		public int Get_earnedFlags_forCurrentLevel ()
		{
				return earnedFlagsPerLevel_array [main_script.stage.levels.currentLevelpackIndex] [main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack];
		}


		/// <summary>
		/// The coin text holds the number alone; the flag text gets a leading newline.
		/// </summary>
		void Set_a_text_coinCount_flagCount_forOneLevel (int index_ofConcernedLevelPack, int indexOfConernedLevelInsideLevelpack, int newCoinCount, int newFlagCount)
		{
				text_coinCount_forEachLevel_array [index_ofConcernedLevelPack] [indexOfConernedLevelInsideLevelpack] = "" + newCoinCount;
				text_flagCount_forEachLevel_array [index_ofConcernedLevelPack] [indexOfConernedLevelInsideLevelpack] = "\n" + newFlagCount;
		}

		/// <summary>
		/// Overload keyed by a levelpack-independent index; it resolves that index to a pack and
		/// in-pack position and then delegates.
		/// </summary>
		void Set_a_text_coinCount_flagCount_forOneLevel (int levelpackIndependentIndex_ofConcernedLevel, int newCoinCount, int newFlagCount)
		{
				Set_a_text_coinCount_flagCount_forOneLevel (main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (levelpackIndependentIndex_ofConcernedLevel).indexOfLevelpackThisLevelIsIn, main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (levelpackIndependentIndex_ofConcernedLevel).indexOfLevelInsideLevelpack, newCoinCount, newFlagCount);
		}

		/// <summary>
		/// Only the main player reports. The lowest locked pack's coin price is calculated first,
		/// because the coin display call reads it.
		/// </summary>
		void GgfReportSpendableCoinAndFlagCountAtProgramStart_toPodiumAttachments ()
		{
				if (indexOfThisPlayer == 0) {
						main_script.stage.levels.Calc_coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked ();
						main_script.podiumAttachments.Set_overAllCoinCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (main_script.currentSpendableCoins, main_script.stage.levels.coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked);
						main_script.podiumAttachments.Set_overAllFlagCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (main_script.currentSpendableFlags);
				}
		}


		/// <summary>
		/// Keeps the current ID and name but passes an empty surname; the name is therefore rebuilt
		/// through Create_nameLimitedTo8Char_fromFacebookName.
		/// </summary>
		public void Update_facebookPlayerFoto_whileUsingExistingIDandNames (Texture2D given_profileFoto, bool includeSaveToLocalFile)
		{
				Update_facebookPlayerInfo (facebookPlayerInfo.appSpecificFacebookID_ofPlayer, given_profileFoto, facebookPlayerInfo.nameLimitedTo8Char, "", includeSaveToLocalFile); 
		}

		/// <summary>
		/// Sets the ID, foto and shortened name, updates the result-screen labels, rebuilds every
		/// cached name text, and refreshes this player's podium foto and name slots.
		/// </summary>
		public void Update_facebookPlayerInfo (string appSpecificFacebookID_ofPlayer, Texture2D given_profileFoto, string firstName, string surName, bool includeSaveToLocalFile)
		{
				// Reads the foto's width and height, so given_profileFoto must not be null.
				DebugGraphs.Display_textOnScreenAsList ("overhanded scaledFoto: w/h: " + given_profileFoto.width + " / " + given_profileFoto.height);
				facebookPlayerInfo.appSpecificFacebookID_ofPlayer = appSpecificFacebookID_ofPlayer;
				profileFoto = given_profileFoto;
				facebookPlayerInfo.nameLimitedTo8Char = main_script.players.Create_nameLimitedTo8Char_fromFacebookName (firstName, surName);
				Ggf_setTextStrings_forMainPlayersHighscoreAnd_oldHighscore_forDetailResultScreen ();
				if (includeSaveToLocalFile) {
						Ggf_Report_dateTimeWhenMainPlayersInfoAndFotoWereFetchedFromFBTheLastTime_toFacebookCommunicator ();
				}
				// This must follow the name assignment, because every cached string embeds the
				// name.
				Refill_text_nameLimitedTo8Char_andHighscore_forAllLevels ();
				main_script.podiumAttachments.Refill_aPlayersFoto_toHisMaxFivePositionsOnTheFiveCentralPodiums (indexOfThisPlayer);
				main_script.podiumAttachments.Refill_aPlayersNameAndScore_toHisMaxFivePositionsOnTheFiveCentralPodiums (indexOfThisPlayer);
		}




		/// <summary>
		/// Runs only when the index is below numberOfPlayers and a local info file exists. The foto
		/// flag is checked separately, since info can exist without a foto.
		/// </summary>
		void Ggf_loadPlayerFacebookInfoFromLocalFile ()
		{
				if (indexOfThisPlayer < main_script.numberOfPlayers && main_script.fileSaverAndLoader_forNonAIPlayers.Check_ifFacebookPlayerInfoExistsInLocalFile (indexOfThisPlayer)) {
						main_script.fileSaverAndLoader_forNonAIPlayers.Load_locallySavedFacebookInfoAndFotoOfAPlayer (indexOfThisPlayer);
						facebookPlayerInfo_existedAtProgramStart = true;
						facebookPlayerFoto_existedAtProgramStart = main_script.fileSaverAndLoader_forNonAIPlayers.Check_ifFacebookPlayerFotoExistsInLocalFile (indexOfThisPlayer);
				}
		}




		public void Ggf_Report_dateTimeWhenMainPlayersInfoAndFotoWereFetchedFromFBTheLastTime_toFacebookCommunicator ()
		{
				if (indexOfThisPlayer == 0) {
				}
		}

		/// <summary>
		/// "You" serves as a marker:
		/// Ggf_setTextStrings_forMainPlayersHighscoreAnd_oldHighscore_forDetailResultScreen skips
		/// relabelling while the name equals it.
		/// </summary>
		public void Set_nameAndHighscoreNameTexts_toStandard_meaningTo_You ()
		{
				if (indexOfThisPlayer == 0) {
						facebookPlayerInfo.nameLimitedTo8Char = "You";	// this is no real name so there is no risk of overwritting some fb-name that should survive after downloading  
						DetailResultTable.yourHighscore_text = "Your highscore";
						DetailResultTable.yourOldHighscore_text = "Your old highscore";
				}
		}

		/// <summary>
		/// Changes the shared static result-table labels only for the main player, and only when a
		/// real name has replaced "You".
		/// </summary>
		void Ggf_setTextStrings_forMainPlayersHighscoreAnd_oldHighscore_forDetailResultScreen ()
		{
				if (indexOfThisPlayer == 0 & facebookPlayerInfo.nameLimitedTo8Char != "You") {
						DetailResultTable.yourHighscore_text = "Highscore of " + facebookPlayerInfo.nameLimitedTo8Char;
						DetailResultTable.yourOldHighscore_text = "Old highscore of " + facebookPlayerInfo.nameLimitedTo8Char;
				}
		}

		/// <summary>
		/// Sums f.l and f.m over all levels and takes them as the spendable totals only when the
		/// coin sum is strictly larger. For example, sums of 40 coins and 12 flags against a local
		/// total of 35 coins replace both totals, even if the local flag count was higher.
		/// </summary>
		public void Ggf_overwrite_spendableCoins_withSummedCoinsFromF ()
		{
				int coinsFromF = 0;
				int flagsFromF = 0;
				if (indexOfThisPlayer == 0) {
						for (int i_plevel = 0; i_plevel < main_script.stage.levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels; i_plevel++) {
								coinsFromF = coinsFromF + f.l [i_plevel];
								flagsFromF = flagsFromF + f.m [i_plevel];
						}
						if (coinsFromF > main_script.currentSpendableCoins) {
								DebugGraphs.Log ("taking coinCount from downloaded f as new spendableCoinCount, coz (f-sum : local): " + coinsFromF + " : " + main_script.currentSpendableCoins);
								main_script.currentSpendableCoins = coinsFromF;
								main_script.currentSpendableFlags = flagsFromF;
								main_script.podiumAttachments.Set_overAllCoinCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (main_script.currentSpendableCoins, main_script.stage.levels.coinPrizeOfLowestLockedLevelpack_zeroMeansAllAreAlreadyUnlocked);
								main_script.podiumAttachments.Set_overAllFlagCountForLeveloverview_andRecalcNewTopsideUIButtonSizesForNextSetButtonsActive (main_script.currentSpendableFlags);
								// After the overwrite, the new totals are written out and the
								// level overviews are refreshed.
								main_script.fileSaverAndLoader_forGameData.Convert_currentSpendableCoinCount_andWriteItTo_gd ();
								main_script.fileSaverAndLoader_forGameData.Convert_currentSpendableFlagCount_andWriteItTo_gd ();
								main_script.iap_handler.Ggf_update_levelOverviews_buttonContents_onRestoreLevelPurchase ();
						} else {
								DebugGraphs.Log ("NOT taking coinCount from downloaded f as new spendableCoinCount, coz (f-sum : local): " + coinsFromF + " : " + main_script.currentSpendableCoins);
						}
				}
		}


		/// <summary>
		/// Reads f.k directly, so it reflects f even before the in-memory arrays are updated.
		/// </summary>
		public bool Check_ifPlayerHasFinishedFlightForALevel (int concerned_levelpackIndependenLevelIndex)
		{
				if (f.k [concerned_levelpackIndependenLevelIndex] == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) {
						return false;
				} else {
						return true;
				}
		}

		/// <summary>
		/// As soon as an unfinished level is found, the loop variable is set to its bound, which
		/// ends the loop early; an empty pack returns true.
		/// </summary>
		public bool CheckIf_allLevelsOfLevelpackHaveAlreadyBeenFinished (int i_concernedLevelpack)
		{
				bool allLevelsOfGivenPackHaveAlreadyBeenFinished = true;
				for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray [i_concernedLevelpack].numberOfLevels; i_level++) {
						if (highScores_perLevel_array_array [i_concernedLevelpack] [i_level] == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) {
								allLevelsOfGivenPackHaveAlreadyBeenFinished = false;
								i_level = main_script.stage.levels.levelpackArray [i_concernedLevelpack].numberOfLevels;
						}
				}
				return allLevelsOfGivenPackHaveAlreadyBeenFinished;
		}

		/// <summary>
		/// Levels still holding the no-finished-flight value are skipped, so only finished levels
		/// add to the total.
		/// </summary>
		public int Get_sumOfHighScores_forAllFinishedLevels ()
		{
				int sumOfHighscores = 0;
				for (int i_pack = 0; i_pack < Levels.numberOfLevelpacks; i_pack++) {
						for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray [i_pack].numberOfLevels; i_level++) {
								if (highScores_perLevel_array_array [i_pack] [i_level] != FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) {
										sumOfHighscores = sumOfHighscores + highScores_perLevel_array_array [i_pack] [i_level];
								}
						}
				}
				return sumOfHighscores;
		}

		/// <summary>
		/// Sums the given pack's row of the highscore array; an empty pack returns 0.
		/// </summary>
		public int Get_sumOfHighScores_forAllLevelsInLevelpack (int i_concernedLevelpack)
		{
				int sumOfHighscores = 0;
				for (int i_level = 0; i_level < main_script.stage.levels.levelpackArray [i_concernedLevelpack].numberOfLevels; i_level++) {
						sumOfHighscores = sumOfHighscores + highScores_perLevel_array_array [i_concernedLevelpack] [i_level];
				}
				return sumOfHighscores;
		}
}
