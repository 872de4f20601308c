using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

// The web task queue (WebTrafficSheduler), human opponents (PlayerCreaterDeleter, the introduction prompt).
// Save and load across starts on one data folder.
public class SaveLoadAndWebTasksTests
{
	static Gd SavedGd(string data)
	{
		// Reads the save straight from gd.bytes, apart from the game's own loader.
		using (FileStream stream = File.OpenRead(Path.Combine(data, "gd.bytes"))) return (Gd)new BinaryFormatter().Deserialize(stream);
	}

	[Fact]
	public void FriendCandidate_becomesHumanOpponentPlayer_isIntroducedByThePrompt_andIsDeletedByItsId()
	{
		string data = TestData.NewFolder();
		GameRun run = TestData.StartedGame(data);
		Main_Script_LandeVel main = run.main;
		// The notice must be on, otherwise the introduction prompt checked below would not open.
		Assert.True(Players.showIntroductionScreenForNewHumanOpponents);

		// nothing in the code adds candidates (the friend download that did is not in the scripts): the test puts them in the list
		void AddCandidate(string name, short scoreOfFirstLevel)
		{
			// The "fb_" id is what the deletion below matches.
			FriendCandidate candidate = new FriendCandidate("fb_" + name, name, "Berg");
			candidate.playfabID = "pf_" + name;
			// k[0] holds the first level's score. The value set here is read back after the
			// reload.
			candidate.flightRecord = main.flightRecorder.Get_aFlightRecordWith_onlyZeros_orWithOnlyNoFlightYetPlaceholders(true);
			candidate.flightRecord.k[0] = scoreOfFirstLevel;
			candidate.formatedProfileFoto = new Texture2D(128, 128);
			main.playerCreaterDeleter.friendCandidates_waitingForDownloads_andThenBeAddedAsPlayer.Add(candidate);
		}
		AddCandidate("Anna", 0);
		// 60 frames let the creation process take up the waiting candidate.
		run.RunFrames(60);
		Assert.True(main.playerCreaterDeleter.playerCreationProcess_isCurrentlyRunning);

		// what the end of the candidate's downloads calls
		main.playerCreaterDeleter.Convert_currentCandidate_toPlayer();
		run.RunFrames(90);
		// The new opponent is appended at index 7, which makes 8 players.
		Assert.Equal(8, main.numberOfPlayers);
		Assert.Equal("Anna", main.players.player_array[7].facebookPlayerInfo.nameLimitedTo8Char);
		// The save already holds the new player count, before any restart.
		Assert.Equal(8, SavedGd(data).nop);
		Assert.True(main.ui_promt.Check_ifPromptIsActive());
		Assert.True(main.players.player_array[7].facebookPlayerInfo.hasBeenIntroducedViaIntroductionScreen);
		string introduction = main.scriptHolder.GetComponent<Button_multiPurpose1ForUIprompt>().optional2ndTextMesh_object.GetComponent<TextMesh>().text;
		Assert.Contains("Your friend", introduction);
		Assert.Contains("Anna", introduction);

		// "OK, keep on notifying me" closes the prompt
		run.Play("tap 0.74 0.10\nwait 10");
		Assert.False(main.ui_promt.Check_ifPromptIsActive());
		Assert.True(Players.showIntroductionScreenForNewHumanOpponents);

		// the next start loads the new opponent from his files
		run.End();
		// StartedGame restores the statics, so the eighth player can only come from the files.
		GameRun next = TestData.StartedGame(data, 60);
		Assert.Equal(8, next.main.numberOfPlayers);
		Assert.Equal("Anna", next.main.players.player_array[7].facebookPlayerInfo.nameLimitedTo8Char);
		Assert.Equal(main.players.player_array[7].f.k, next.main.players.player_array[7].f.k);
		Assert.Empty(StandIn.caughtExceptions);
		// The steps that follow act on the second run.
		run = next; main = next.main;

		// a second opponent, then the first is deleted: the next start loads the second under index 7
		AddCandidate("Ben", 55);
		main.playerCreaterDeleter.Convert_currentCandidate_toPlayer();
		// The conversion is done without running frames, so the count rises to 9 at once.
		Assert.Equal(9, main.numberOfPlayers);
		// Deletion matches by the candidate's "fb_" id and is carried out during the frames that
		// follow.
		main.playerCreaterDeleter.fbUserIDs_ofHumanOpponentPlayers_waitingToBeDeleted.Add("fb_Anna");
		run.RunFrames(120);
		run.End();
		Assert.Equal(8, main.numberOfPlayers);
		Assert.Equal(8, SavedGd(data).nop);
		Assert.Empty(StandIn.caughtExceptions);

		GameRun afterDeletion = TestData.StartedGame(data, 60);
		afterDeletion.End();
		Assert.Equal(8, afterDeletion.main.numberOfPlayers);
		// After Anna is deleted, Ben moves down to index 7.
		Assert.Equal("Ben", afterDeletion.main.players.player_array[7].facebookPlayerInfo.nameLimitedTo8Char);
		Assert.Equal(55, afterDeletion.main.players.player_array[7].f.k[0]);
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void WebTask_thatNothingReportsFinished_isClosedAtItsTimeout()
	{
		GameRun run = TestData.StartedGame();
		WebTrafficSheduler sheduler = run.main.webTrafficSheduler;
		// options and credits, then FOLLOW SUNBIRDS: it opens the app link and schedules a waiting task of 3 s that nothing finishes
		run.Play("tap 0.20 0.52\nwait 90\ntap 0.196 0.18");
		// The task's timeout runs on wall-clock seconds, not frames, so real time is measured.
		DateTime started = DateTime.Now;
		Assert.Contains(run.lines, line => line.Contains("open URL twitter://"));
		Assert.True(sheduler.Check_ifThisTaskIsAlreadySheduledInTheList(WebTrafficSheduler.DoNothing_asWaitingPause));

		while (DateTime.Now < started + TimeSpan.FromSeconds(2.5)) run.RunFrames(10);
		Assert.True(sheduler.Check_ifThisTaskIsAlreadySheduledInTheList(WebTrafficSheduler.DoNothing_asWaitingPause));
		while (DateTime.Now < started + TimeSpan.FromSeconds(3.1)) run.RunFrames(10);
		// Two more frames let the sheduler close the timed-out task.
		run.RunFrames(2);
		run.End();
		Assert.False(sheduler.Check_ifThisTaskIsAlreadySheduledInTheList(WebTrafficSheduler.DoNothing_asWaitingPause));
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void StateChangedInPlay_isSaved_andFoundBackByTheNextStartOnTheSameFolder()
	{
		string data = TestData.NewFolder();
		// Zero frames, because the example script plays from the program's start.
		GameRun first = TestData.StartedGame(data, 0);
		first.Play(TestData.ExampleScript("tutorial_fly.txt"));    // BLUE 1 flown to the finish: a highscore, 1 flag
		int highscore = first.main.players.player_array[0].f.k[0];
		first.Play(@"
			tap 0.70 0.05       # go ahead: the level overview, BLUE 2 in the centre
			wait 200
			tap 0.5 0.05        # BLUE 2 starts
			wait 400            # the bird falls out of the bottom: GAME OVER saves the overview position
			tap 0.5 0.38        # MENU
			wait 200
			tap 0.20 0.52       # options and credits
			wait 90
			tap 0.80 0.465      # sound ON -> OFF
			wait 30
			tap 0.84 0.375      # new-opponent notice NOTIFYING -> NOT NOTIFYING
			wait 30
			tap 0.08 0.48       # back to the level overview
			wait 90");
		first.End();
		Assert.Empty(StandIn.caughtExceptions);
		Assert.Equal(1, first.main.currentSpendableFlags);
		Assert.False(first.main.soundIsEnabled);

		// a new program on the same folder (StartedGame gives the game's statics as before any start)
		GameRun second = TestData.StartedGame(data);
		second.Play("tap 0.20 0.52\nwait 90");    // options and credits
		second.End();
		Main_Script_LandeVel main = second.main;
		Assert.True(main.fileSaverAndLoader_forGameData.localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall);
		Assert.Equal(first.main.dateTime_ofFirstAppStart, main.dateTime_ofFirstAppStart);
		Assert.Equal(first.main.currentSpendableCoins, main.currentSpendableCoins);
		Assert.Equal(1, main.currentSpendableFlags);
		// The flags are saved by subtraction. One flag is stored as the offset minus 1.
		Assert.Equal(main.fileSaverAndLoader_forGameData.spendableFlagCount_offsetForSubtractiveSaving - 1, main.gd.jf);
		Assert.Equal(highscore, main.players.player_array[0].f.k[0]);
		Assert.Contains(second.lines, line => line.Contains("text \"You\\n<size=48>" + highscore + "</size>\""));
		Assert.True(Levels.levelTut1_hasBeenPlayed);
		// The game over in BLUE 2, index 1, saved overview position 1.
		Assert.Equal(1f, main.current_leveloverviewPodiumPos_thatMarksCenterOfScreen);
		Assert.False(main.soundIsEnabled);
		Assert.False(Players.showIntroductionScreenForNewHumanOpponents);
		Assert.Equal("OFF", main.myButtons.button_array[(int)MyButtons.Buttons.soundOption_state].optionalTextMesh_component.text);
		Assert.Contains("NOT NOTIFYING", main.myButtons.button_array[(int)MyButtons.Buttons.option_introductionScreen_state].optionalTextMesh_component.text);
		Assert.Empty(StandIn.caughtExceptions);
	}
}
