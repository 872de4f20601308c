/*
 * Keeps the game's Player components, all added to the scriptHolder object, in player_array. Init
 * fills index 0 (the main player) and six fixed players at indexes 1 to 6, then placeholder
 * players up to main_script.numberOfPlayers. Human opponents from index 7 on are added or removed
 * by copying into a scratch array of the new size and then into a fresh player_array, after which
 * the count and per-player files are saved. main_script.numberOfPlayers bounds every loop, so it
 * must always equal player_array.Length. The push-note and coin methods compare each opponent's
 * score for the current level in f.k with the main player's at index 0, and only write to the
 * debug display.
 */
using UnityEngine;
using System;

public class Players : MonoBehaviour
{
	/// <summary>
	/// Init writes indexes 0 to 6 unconditionally, so slots from 7 on are the human opponents that
	/// the push-note, coin and achievement code iterates over.
	/// </summary>
	public Player[] player_array; static public int index_thatMarksBeginningOfHumanOpponents = 7;

	/// <summary>
	/// Scratch arrays used only during one resize; their contents are copied into a new
	/// player_array right away.
	/// </summary>
	private Player[] player_array_auslageForArrayExtention;
	private Player[] player_array_auslageForArrayShortening;
	private int currentIndexOfPlayer_forArrayGeneration;
	private int numberOfPlayers_afterExtention, numberOfPlayers_afterPlayerDeletion;
	/// <summary>
	/// These flags are set by the matching Check_ method and read immediately after it, so that
	/// call has to come first.
	/// </summary>
	private bool playerToCreateAlreadyExists, playerToDeleteActuallyExists;
	/// <summary>
	/// Only meaningful after Check_ifPlayerToDeleteActuallyExists has found a match.
	/// </summary>
	private int indexOfPlayerToDelete, currentIndex_forShortenedPlayerArrayFilling;
	private string playerName_auslage, playerName_auslage2;
	public static bool showIntroductionScreenForNewHumanOpponents;
	public GameObject scriptHolder, scriptHolder_debug;
	public Main_Script_LandeVel main_script;


	/// <summary>
	/// Needs main_script.numberOfPlayers to be at least 7, because indexes 0 to 6 are assigned
	/// without a bounds check before the loop.
	/// </summary>
	public void Init ()
	{
		// Every Player is added as another component on this same found object, so one GameObject
		// carries all of them.
		scriptHolder = GameObject.Find ("scriptHolder");	main_script = scriptHolder.GetComponent <Main_Script_LandeVel> ();
		player_array = new Player[main_script.numberOfPlayers];
		currentIndexOfPlayer_forArrayGeneration = 0;
			// Index 0 is the main player; later methods read player_array[0] as "mine" when
			// comparing records.
			player_array [currentIndexOfPlayer_forArrayGeneration] = scriptHolder.AddComponent <Player> ();
				player_array [currentIndexOfPlayer_forArrayGeneration].FetchMainScript ();
				player_array [currentIndexOfPlayer_forArrayGeneration].Init (main_script.stage.images.playerFotoPlaceholder, currentIndexOfPlayer_forArrayGeneration);
			currentIndexOfPlayer_forArrayGeneration = currentIndexOfPlayer_forArrayGeneration + 1;
			player_array [currentIndexOfPlayer_forArrayGeneration] = scriptHolder.AddComponent <Player> ();
				player_array [currentIndexOfPlayer_forArrayGeneration].FetchMainScript ();
				// The flight record is assigned before Init, so Init already runs with it in
				// place.
				player_array [currentIndexOfPlayer_forArrayGeneration].f = main_script.flightRecorder.Get_aFlightRecordWith_onlyZeros_orWithOnlyNoFlightYetPlaceholders (true);
				player_array [currentIndexOfPlayer_forArrayGeneration].Init (main_script.stage.images.playerFotoPlaceholder, currentIndexOfPlayer_forArrayGeneration);
			currentIndexOfPlayer_forArrayGeneration = currentIndexOfPlayer_forArrayGeneration + 1;
			player_array [currentIndexOfPlayer_forArrayGeneration] = scriptHolder.AddComponent <Player> ();
				player_array [currentIndexOfPlayer_forArrayGeneration].FetchMainScript ();
				player_array [currentIndexOfPlayer_forArrayGeneration].Init (main_script.stage.images.portrait_coolPhilipino, currentIndexOfPlayer_forArrayGeneration);
			currentIndexOfPlayer_forArrayGeneration = currentIndexOfPlayer_forArrayGeneration + 1;
			player_array [currentIndexOfPlayer_forArrayGeneration] = scriptHolder.AddComponent <Player> ();
				player_array [currentIndexOfPlayer_forArrayGeneration].FetchMainScript ();
				player_array [currentIndexOfPlayer_forArrayGeneration].Init (main_script.stage.images.portrait_mothersJoySmile, currentIndexOfPlayer_forArrayGeneration);
			currentIndexOfPlayer_forArrayGeneration = currentIndexOfPlayer_forArrayGeneration + 1;
			player_array [currentIndexOfPlayer_forArrayGeneration] = scriptHolder.AddComponent <Player> ();
				player_array [currentIndexOfPlayer_forArrayGeneration].FetchMainScript ();
				player_array [currentIndexOfPlayer_forArrayGeneration].Init (main_script.stage.images.portrait_helmetBoy, currentIndexOfPlayer_forArrayGeneration);
			currentIndexOfPlayer_forArrayGeneration = currentIndexOfPlayer_forArrayGeneration + 1;
			player_array [currentIndexOfPlayer_forArrayGeneration] = scriptHolder.AddComponent <Player> ();
				player_array [currentIndexOfPlayer_forArrayGeneration].FetchMainScript ();
				player_array [currentIndexOfPlayer_forArrayGeneration].Init (main_script.stage.images.portrait_oldCaptain, currentIndexOfPlayer_forArrayGeneration);
			currentIndexOfPlayer_forArrayGeneration = currentIndexOfPlayer_forArrayGeneration + 1;
			player_array [currentIndexOfPlayer_forArrayGeneration] = scriptHolder.AddComponent <Player> ();
				player_array [currentIndexOfPlayer_forArrayGeneration].FetchMainScript ();
				player_array [currentIndexOfPlayer_forArrayGeneration].Init (main_script.stage.images.portrait_jumpingGirl, currentIndexOfPlayer_forArrayGeneration);
			currentIndexOfPlayer_forArrayGeneration = currentIndexOfPlayer_forArrayGeneration + 1;
		// Remaining slots start with the placeholder photo; according to the save comments further
		// down, Player.Init loads saved opponents by their index.
		for (int i = currentIndexOfPlayer_forArrayGeneration; i < main_script.numberOfPlayers; i ++)
		{
			player_array [i] = scriptHolder.AddComponent <Player> (); player_array [i].FetchMainScript ();
			player_array [i].Init (main_script.stage.images.playerFotoPlaceholder, i);
		}
	}

	public void Reset_currentLevelsCurrentScoreToZero_forAllPlayers ()
	{
		// Loops over the shared count rather than player_array.Length, so the two must agree.
		for (int i = 0; i < main_script.numberOfPlayers; i ++)
			{player_array[i].currentLevelsCurrentScore = 0;}
	}

	/// <summary>
	/// Ignores the request and only logs when a player with the same app-specific id already
	/// exists. Example: with 9 players the new one goes to index 9, the count becomes 10, and 10 -
	/// 7 = 3 friends are reported to achievements.
	/// </summary>
	public void CreateHumanOpponentPlayer (FriendCandidate friendCandidate_toTurnIntoAPlayer)
	{
		Check_ifPlayerToCreateAlreadyExists (friendCandidate_toTurnIntoAPlayer.appSpecific_FBuserID);
		if (!playerToCreateAlreadyExists) //PLAYER CREATION
		{
			// The new array is one larger, and the new player takes the last slot.
			numberOfPlayers_afterExtention = main_script.numberOfPlayers + 1;			player_array_auslageForArrayExtention = new Player[numberOfPlayers_afterExtention];
			player_array_auslageForArrayExtention[numberOfPlayers_afterExtention - 1] = scriptHolder.AddComponent <Player> ();
			player_array_auslageForArrayExtention[numberOfPlayers_afterExtention - 1].FetchMainScript ();	player_array_auslageForArrayExtention[numberOfPlayers_afterExtention - 1].f = friendCandidate_toTurnIntoAPlayer.flightRecord;
			// The name and f are set before Init; the playfab id and introduction flag are set
			// after it.
			player_array_auslageForArrayExtention[numberOfPlayers_afterExtention - 1].facebookPlayerInfo.nameLimitedTo8Char = Create_nameLimitedTo8Char_fromFacebookName (friendCandidate_toTurnIntoAPlayer.first_name, friendCandidate_toTurnIntoAPlayer.last_name);			player_array_auslageForArrayExtention[numberOfPlayers_afterExtention - 1].Init (friendCandidate_toTurnIntoAPlayer.formatedProfileFoto, numberOfPlayers_afterExtention - 1);
			player_array_auslageForArrayExtention[numberOfPlayers_afterExtention - 1].facebookPlayerInfo.playfabID = friendCandidate_toTurnIntoAPlayer.playfabID;
			player_array_auslageForArrayExtention[numberOfPlayers_afterExtention - 1].facebookPlayerInfo.hasBeenIntroducedViaIntroductionScreen = false;			player_array_auslageForArrayExtention[numberOfPlayers_afterExtention - 1].Update_facebookPlayerInfo (friendCandidate_toTurnIntoAPlayer.appSpecific_FBuserID, friendCandidate_toTurnIntoAPlayer.formatedProfileFoto, friendCandidate_toTurnIntoAPlayer.first_name, friendCandidate_toTurnIntoAPlayer.last_name, false);

			// Copies with the old count, so numberOfPlayers may only be raised after this loop.
			for (int i = 0; i < main_script.numberOfPlayers; i ++) //insert previous players into array
				{player_array_auslageForArrayExtention[i] = player_array[i];}
			main_script.numberOfPlayers = numberOfPlayers_afterExtention;
			player_array = new Player[main_script.numberOfPlayers];		
			for (int i = 0; i < main_script.numberOfPlayers; i ++)
				{player_array [i] = player_array_auslageForArrayExtention [i];}

			// gd.nop mirrors the count and is saved together with the new player's record and info
			// files under his index.
			main_script.gd.nop = main_script.numberOfPlayers;	main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile (); //NOTICE: saving is needed, so that the array is correct, after next app start and load
			main_script.fileSaverAndLoader_forNonAIPlayers.SaveCurrentFlightRecord_ofOnePlayer_toLocalFile (main_script.numberOfPlayers - 1);	main_script.fileSaverAndLoader_forNonAIPlayers.Save_facebookPlayerInfoAndFotoToLocalFiles (main_script.numberOfPlayers - 1); //so that Player.Init loads him after next app start

            main_script.achievementsAndLeaderboards.Ggf_reportAchievementFor_numberOfMultiplayerFriends (main_script.numberOfPlayers - index_thatMarksBeginningOfHumanOpponents);
		}
		else
		{
		// The duplicate case leaves the array and the files unchanged.
		DebugGraphs.Display_textOnScreenAsList ("wanted to create player with fb-id " + friendCandidate_toTurnIntoAPlayer.appSpecific_FBuserID + " but he already exists", Color.red);
		}
	}

	/// <summary>
	/// Returns 0 unless the new opponent sits at index 7 or 8. Otherwise it counts the levels in
	/// levelpacks 0 to 2 that the main player has not finished and that contain shooting, but only
	/// while the coin check below allows it.
	/// </summary>
	private int Check_howManyCoins_mainPlayerGets_cozCurrentlyCreatedOpponent_preventedHimFromEasyCoins (int indexOfNewlyCreated_opponentPlayer)
	{ int numberOfMainPlayerDoneButNotFinishedLevelsWithShooting = 0;
		// The single | evaluates both comparisons, but the result is the same as with ||.
		if (indexOfNewlyCreated_opponentPlayer == index_thatMarksBeginningOfHumanOpponents | indexOfNewlyCreated_opponentPlayer == index_thatMarksBeginningOfHumanOpponents + 1)
		{
			// Levelpack-independent indexes run across the first three levelpacks one after
			// another, so the bound is the sum of their level counts.
			for (int levelpackIndependentLevelIndex = 0; levelpackIndependentLevelIndex < main_script.stage.levels.levelpackArray[0].numberOfLevels + main_script.stage.levels.levelpackArray[1].numberOfLevels + main_script.stage.levels.levelpackArray[2].numberOfLevels; levelpackIndependentLevelIndex ++)
			{
				// The last condition does not depend on the level index, so it gives the same
				// answer for every level in this loop.
				if (main_script.players.player_array[0].Check_ifPlayerHasFinishedFlightForALevel (levelpackIndependentLevelIndex) is false && main_script.stage.levels.Get_LevelByLevelpackIndependentLevelIndex (levelpackIndependentLevelIndex).levelContainsShooting && Check_ifGeneratingFreeCoins_cozCurrentlyCreatedOpponent_preventedHimFromEasyCoins_isStillAllowed_toPreventReloginExploit ())
					numberOfMainPlayerDoneButNotFinishedLevelsWithShooting ++;
			}
		}
		return numberOfMainPlayerDoneButNotFinishedLevelsWithShooting;
	}

	/// <summary>
	/// Returns true when the player's progress stage is below its coin threshold: levelpack 1
	/// locked and under 43 coins, 1 unlocked but 2 locked and under 45, or 1 and 2 unlocked but 3
	/// locked and under 37. Example: pack 1 locked with 40 coins returns true, and with 43 coins
	/// false. Once pack 3 is unlocked it always returns false.
	/// </summary>
	private bool Check_ifGeneratingFreeCoins_cozCurrentlyCreatedOpponent_preventedHimFromEasyCoins_isStillAllowed_toPreventReloginExploit ()
	{
		// && binds tighter than ||, so the unparenthesised first clause still reads as (pack 1
		// locked and coins < 43).
		if (!main_script.stage.levels.levelpackArray[1].isUnlocked && main_script.currentSpendableCoins < 43 || 
			(main_script.stage.levels.levelpackArray[1].isUnlocked == true && !main_script.stage.levels.levelpackArray[2].isUnlocked && main_script.currentSpendableCoins < 45) || 
			(main_script.stage.levels.levelpackArray[1].isUnlocked == true && main_script.stage.levels.levelpackArray[2].isUnlocked == true && !main_script.stage.levels.levelpackArray[3].isUnlocked && main_script.currentSpendableCoins < 37))
			{return true;}
		return false;
	}

	/// <summary>
	/// Puts the main player back to the name "You", empty id and surname, and the placeholder
	/// photo.
	/// </summary>
	public void Delete_facebookInfos_ofMainPlayerAndUsePlaceholderInfosAgain ()
	{
		player_array[0].Set_nameAndHighscoreNameTexts_toStandard_meaningTo_You ();
		player_array[0].Update_facebookPlayerInfo (string.Empty, main_script.stage.images.playerFotoPlaceholder, "You", string.Empty, false);
	}

	/// <summary>
	/// Removes the first player whose app-specific id matches, shifts later players down one index
	/// and saves them under their new indexes. Example: with 10 players, deleting index 8 moves
	/// index 9 to 8 and rewrites f_8, i_8 and pf_8.
	/// </summary>
	public void DeleteHumanOpponentPlayer (string appSpecificFacebookID_ofPlayer)
	{
		Check_ifPlayerToDeleteActuallyExists (appSpecificFacebookID_ofPlayer);
		if (playerToDeleteActuallyExists)
		{
			// Only reached when a match exists, so the count is at least 1 and the new size is not
			// negative.
			numberOfPlayers_afterPlayerDeletion = main_script.numberOfPlayers - 1;
			player_array_auslageForArrayShortening = new Player[numberOfPlayers_afterPlayerDeletion];
			currentIndex_forShortenedPlayerArrayFilling = 0;
			
			for (int i = 0; i < main_script.numberOfPlayers; i ++) //insert previous players into array
			{
				// Every player except the deleted one is copied in order, so relative order is
				// kept.
				if (i != indexOfPlayerToDelete) //if one player should get deleted, dont add it to the array
				{
					player_array_auslageForArrayShortening[currentIndex_forShortenedPlayerArrayFilling] = player_array[i];
					currentIndex_forShortenedPlayerArrayFilling = currentIndex_forShortenedPlayerArrayFilling + 1;
				}
			}
			// The count is lowered only after the filtering loop, which still needs the old bound.
			main_script.numberOfPlayers = numberOfPlayers_afterPlayerDeletion;
			player_array = new Player[main_script.numberOfPlayers];		
			for (int i = 0; i < main_script.numberOfPlayers; i ++)
				{player_array [i] = player_array_auslageForArrayShortening [i];}
			// Players before the deleted index keep their indexes and files, so only the shifted
			// tail is renamed and saved.
			for (int i = indexOfPlayerToDelete; i < main_script.numberOfPlayers; i ++) //each moved opponent is saved under his new index, so that Player.Init loads him after next app start
			{
				player_array [i].flightRecord_fileName = "f_" + i;	player_array [i].facebookPlayerInfo_fileName = "i_" + i;	player_array [i].profileFoto_fileName = "pf_" + i;
				main_script.fileSaverAndLoader_forNonAIPlayers.SaveCurrentFlightRecord_ofOnePlayer_toLocalFile (i);	main_script.fileSaverAndLoader_forNonAIPlayers.Save_facebookPlayerInfoAndFotoToLocalFiles (i);
			}

			// Saving nop makes the next start load one player fewer.
			main_script.gd.nop = main_script.numberOfPlayers;
			main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile ();
		}
		else
		{
			DebugGraphs.Display_textOnScreenAsList ("playerID " + appSpecificFacebookID_ofPlayer + "was overhanded for playerDeletion, but player doesnt exist", Color.red);
		}
	}

	/// <summary>
	/// Scans every player without stopping; the flag is reset first, so a stale true from an
	/// earlier call cannot survive.
	/// </summary>
	private void Check_ifPlayerToCreateAlreadyExists (string appSpecificFacebookID_ofPlayer)
	{
		playerToCreateAlreadyExists = false;

		for (int i = 0; i < main_script.numberOfPlayers; i ++)
		{
			// C# == on strings compares their characters, not references.
			if (player_array[i].facebookPlayerInfo.appSpecificFacebookID_ofPlayer == appSpecificFacebookID_ofPlayer)
			{
				playerToCreateAlreadyExists = true;
			}
		}
	}

	/// <summary>
	/// Stops at the first match, so with duplicate ids only the lowest index is deleted.
	/// </summary>
	private void Check_ifPlayerToDeleteActuallyExists (string appSpecificFacebookID_ofPlayer)
	{
		playerToDeleteActuallyExists = false;
		
		for (int i = 0; i < main_script.numberOfPlayers; i ++)
		{
			if (player_array[i].facebookPlayerInfo.appSpecificFacebookID_ofPlayer == appSpecificFacebookID_ofPlayer)
			{
				playerToDeleteActuallyExists = true;
				indexOfPlayerToDelete = i;
				// Pushing i to the bound ends the loop like a break and leaves
				// indexOfPlayerToDelete at the match.
				i = main_script.numberOfPlayers;
			}
		}
	}

	public void Set_theJustFinishedFlight_asThisLevelsNewBestFlightRecord_butOnlyInMemory_forTheMainPlayer_butOnlyInMemory ()
	{
		// The loop runs only for i = 0, the main player.
		for (int i = 0; i < 1; i ++)
		{player_array [i].Set_theJustFinishedFlight_asThisLevelsNewBestFlightRecord_butOnlyInMemory ();}
	}

	/// <summary>
	/// Eleven hours: a push note may repeat after this even if the opponent's record has not
	/// changed.
	/// </summary>
	private TimeSpan timespan_afterWhichANewPushNoteCanBeSendToFriend_ifHisFlightrecordDidntChange_caseIBeatYourRecordOrYouEarnedCoin = new TimeSpan (11, 00, 00);
	/// <summary>
	/// An opponent qualifies when his score for the current level is at least the main player's
	/// previous best, below the main player's current score, and not the no-flight placeholder.
	/// Example: previous best 500, opponent 600, mine now 700 qualifies; opponent 700 does not.
	/// </summary>
	public void Ggf_ShedulePushNotes_toPlayersWhoseRecordsHaveJustBeenOvertaken ()
	{
		DebugGraphs.Display_textOnScreenAsList ("PUSH: now checking if pushDueTo_iBeatYourRecord has to be sent", MyColors.greenForest);
		for(int i = index_thatMarksBeginningOfHumanOpponents; i < main_script.numberOfPlayers; i ++)
		{
			if (player_array[i].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] >= (player_array[0].Get_previous_highScores_perLevel_array_array_canCointainMinusCa32000Placeholders (main_script.stage.levels.currentLevelpackIndex, main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack)) && player_array [i].f.k [main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] < player_array [0].f.k [main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] && player_array [i].f.k [main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] != FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) //a) found opponent who isn't finished yet, but wants to beat mine, b) opponent who has finished but not anymore
			{
				// The push is allowed if the opponent's record was saved after the last such push,
				// or if more than the eleven-hour span has passed since it; both timestamps are
				// stored as DateTime binary longs.
				if (DateTime.FromBinary (main_script.players.player_array[i].facebookPlayerInfo.dateTime_whenHumanOpponentsFlightrecord_wasSavedAfterDownloadCozItWasBetterThanPrevious_asBinaryLong) > DateTime.FromBinary (main_script.players.player_array[i].facebookPlayerInfo.dateTime_whenLastPushNoteDueToIBeatYourRecord_wasSendToThisHumanOpponent_asBinaryLong) || DateTime.Now > DateTime.FromBinary (main_script.players.player_array[i].facebookPlayerInfo.dateTime_whenLastPushNoteDueToIBeatYourRecord_wasSendToThisHumanOpponent_asBinaryLong) + timespan_afterWhichANewPushNoteCanBeSendToFriend_ifHisFlightrecordDidntChange_caseIBeatYourRecordOrYouEarnedCoin)
				{
					// Scheduling here consists only of this debug message; no note is built in
					// this method.
					DebugGraphs.Display_textOnScreenAsList ("sheduling pushNote 'I BEAT YOUR RECORD' to player " + i + " in level " + main_script.stage.levels.currentLevelpackIndex + "/" + main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack + " coz his record is " + player_array[i].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] + " and mine is " + player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] + " and mine-previous is " + player_array[0].Get_previous_highScores_perLevel_array_array_canCointainMinusCa32000Placeholders (main_script.stage.levels.currentLevelpackIndex, main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack), MyColors.greenForest);
				}
				else
				{
					DebugGraphs.Display_textOnScreenAsList ("wanting to shedule pushNote 'I BEAT YOUR RECORD' to player " + i + " but he is locked dueTo Sperrfrist. data: /lp/l: " + main_script.stage.levels.currentLevelpackIndex + "/" + main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack + " /hisR: " + player_array[i].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] + " /myR: " + player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] + " /myRprev: " + player_array[0].Get_previous_highScores_perLevel_array_array_canCointainMinusCa32000Placeholders (main_script.stage.levels.currentLevelpackIndex, main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack), Color.red);
				}
			}
		}
	}

	/// <summary>
	/// Uses a strictly better opponent score and its own last-push timestamp for coins, with the
	/// same eleven-hour span as the record notes.
	/// </summary>
	public void Ggf_ShedulePushNotes_toPlayersJustEarnedACoin ()
	{
		for(int i = index_thatMarksBeginningOfHumanOpponents; i < main_script.numberOfPlayers; i ++)
		{
			if (player_array[i].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] > player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex])
			{
				if (DateTime.FromBinary (main_script.players.player_array[i].facebookPlayerInfo.dateTime_whenHumanOpponentsFlightrecord_wasSavedAfterDownloadCozItWasBetterThanPrevious_asBinaryLong) > DateTime.FromBinary (main_script.players.player_array[i].facebookPlayerInfo.dateTime_whenLastPushNoteDueToYouEarnedACoin_wasSendToThisHumanOpponent_asBinaryLong) || DateTime.Now > DateTime.FromBinary (main_script.players.player_array[i].facebookPlayerInfo.dateTime_whenLastPushNoteDueToYouEarnedACoin_wasSendToThisHumanOpponent_asBinaryLong) + timespan_afterWhichANewPushNoteCanBeSendToFriend_ifHisFlightrecordDidntChange_caseIBeatYourRecordOrYouEarnedCoin)
				{
					DebugGraphs.Display_textOnScreenAsList ("sheduling pushNote 'YOU EARNED COIN' to player " + i + " in level " + main_script.stage.levels.currentLevelpackIndex + "/" + main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack + " coz his record is " + player_array[i].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] + " and mine is " + player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex], MyColors.greenForest);
				}
				else
				{
					DebugGraphs.Display_textOnScreenAsList ("wanting to shedule pushNote 'YOU EARNED COIN' to player " + i + " but he is locked dueTo Sperrfrist. data: /lp/l: " + main_script.stage.levels.currentLevelpackIndex + "/" + main_script.stage.levels.currentLevelIndex_insideCurrentLevelpack + " /hisR: " + player_array[i].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] + " /myR: " + player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex], Color.red);
				}
			}
		}
	}

	public void Add_coinToSend_forAllOpponentPlayersThatHaveABetterRecordInCurrentLevel ()
	{
		DebugGraphs.Log ("coinsToSendTable BEFORE levelFinishedAssignment: ");
		// Only logs each opponent whose current-level score is strictly above the main player's;
		// nothing is stored.
		for (int i = index_thatMarksBeginningOfHumanOpponents; i < main_script.numberOfPlayers; i ++)
		{
			if (player_array[i].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] > player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex])
				{DebugGraphs.Log ("Added coinToSend for player" + i + " (" + player_array[i].facebookPlayerInfo.nameLimitedTo8Char + "), coz his record is " + player_array[i].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] + " and mine is " + player_array[0].f.k[main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex] + "in current level: " + main_script.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);}
		}
		DebugGraphs.Log ("coinsToSendTable AFTER levelFinishedAssignment: ");
	}

	public void Save_flightRecords_forAIandHumanOppoents_onHigherRanksThanMainPlayerInCurrentLevel_dueToKeepCoinCountConsistent ()
	{
		
		// Iterates once per podium rank above the main player (0 means he leads, so no pass), but
		// the body is empty.
		for (int i = 0; i < main_script.stage.levels.Get_currentLevel ().currentPodiumRankOfMainPlayer_0meansLeader; i ++)
		{
		}
	}

	/// <summary>
	/// Builds a display name of at most 8 characters. A first name longer than 8 keeps 7 characters
	/// plus a dot, for example "Abcdefghijk" becomes "Abcdefg.". A first name of 0 to 2 characters
	/// gets the surname added.
	/// </summary>
	public string Create_nameLimitedTo8Char_fromFacebookName (string firstName, string surName)
	{
		if (firstName.Length <= 8)
			{playerName_auslage = firstName;}
		if (firstName.Length > 8)
		{
			playerName_auslage = firstName.Remove (7);
			playerName_auslage = string.Empty + playerName_auslage + ".";
		}
		// The surname budget is 7 minus the first-name length, and the space takes one character.
		// Example: "Ab" with "Cdefghi" keeps 4 surname characters plus a dot, giving "Ab Cdef." (8
		// characters).
		if (firstName.Length < 3) //PROBLEMCASE: Meine Kumpel spielen unter ihren Vornamen => Ich verwende zusätzlich den Nachnamen
		{
			if (surName.Length > (7 - firstName.Length))
			{
				// Remove cuts one character below the budget so that the dot still fits. With an
				// empty first name and a 10-character surname this gives 6 characters plus the
				// dot.
				playerName_auslage2 = surName.Remove ( (7 - firstName.Length) - 1);
				playerName_auslage2 = string.Empty + playerName_auslage2 + ".";
			}
			else
			{
				playerName_auslage2 = surName;
			}

			// An empty first name drops the leading space, so a short surname such as "Smith" is
			// used unchanged.
			if (firstName.Length == 0)
				{playerName_auslage = string.Empty + playerName_auslage2;}
			else
				{playerName_auslage = string.Empty + firstName + " " + playerName_auslage2;}
		}
		DebugGraphs.Display_textOnScreenAsList ("merged " + firstName + " and " + surName + " to: " + playerName_auslage);
		// Keeps the result in a shared field, so each call overwrites the name from the previous
		// one.
		return playerName_auslage;
	}
}
