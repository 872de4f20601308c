using System;
using System.Linq;
using Xunit;

// Finishing a level: the level finished screen ranks the flight among the opponents, adds coins and a flag, keeps and saves
// the highscore; the detail results; the AI opponents (their shipped flight records, replayed while the player flies).
// The flights are the touch scripts of example/scripts/finish_level*.txt (the fly tutorial BLUE 1, level 0), played from the
// start as the example plays them.
public class FinishLevelResultsOpponentsTests
{
	[Fact]
	public void FinishingTheFlyTutorial_ranksTheFlight_addsCoinsAndAFlag_andSavesTheHighscore()
	{
		string data = TestData.NewFolder();
		GameRun run = new GameRun(data);
		// A new GameRun rather than StartedGame, because the example script plays from the very
		// start.
		run.Play(TestData.ExampleScript("finish_level.txt"));
		run.End();

		Level level = run.main.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(0);
		Player player = run.main.players.player_array[0];
		Assert.Contains(run.lines, line => line.EndsWith("screen levelFinished"));
		Assert.Equal(UIScreens.Type.levelOverview, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		// score 0 beats the three opponents with -5 and, as equal scores rank the player first, Stan and Alice with 0
		Assert.Equal(0, player.currentLevelsCurrentScore);
		// Rank 5 is last of six before any flight; the finish moves the player to 0.
		Assert.Equal((5, 0), (level.previousPodiumRankOfMainPlayer_0meansLeader, level.currentPodiumRankOfMainPlayer_0meansLeader));
		// Player indexes, leader first.
		Assert.Equal(new[] { 0, 2, 3, 4, 5, 6 }, level.currentPlayerRanking_IndexArray_0meansLeader);
		// a coin for each opponent passed, a flag for the finish
		Assert.Equal((5, 1), (run.main.currentSpendableCoins, run.main.currentSpendableFlags));
		// f.k holds the player's highscore per levelpack-independent level index.
		Assert.Equal(0, player.f.k[0]);
		Assert.Equal(0, player.Get_highScores_perLevel_array_array(0, 0));
		Assert.Contains(run.lines, line => line.Contains("file written f_0.bytes"));
		Assert.Contains(run.lines, line => line.Contains("text \"You\\n<size=48>0</size>\""));
		Assert.True(Levels.levelTut1_hasBeenPlayed);
		Assert.False(Levels.levelTut2_hasBeenPlayed);
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);

		// a new start reads the highscore, coins, flags and the fly tutorial's flag: BLUE 2 can be played, BLUE 3 waits for the shooting tutorial
		GameRun second = TestData.StartedGame(data, 30);
		second.End();
		Assert.Equal(0, second.main.players.player_array[0].Get_highScores_perLevel_array_array(0, 0));
		Assert.Equal((5, 1), (second.main.currentSpendableCoins, second.main.currentSpendableFlags));
		Assert.Equal(0, second.main.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(0).currentPodiumRankOfMainPlayer_0meansLeader);
		Level blue2 = second.main.stage.levels.levelpackArray[0].levelsArray[1];
		Level blue3 = second.main.stage.levels.levelpackArray[0].levelsArray[2];
		Assert.True(second.main.gd.tut1);
		Assert.False(second.main.gd.tut2);
		Assert.Equal(blue2.text_playLevel_forLeveloverviewPodiumButton, blue2.text_currentTextForPodiumButton);
		Assert.Equal(Levels.text_playTut2ToUnlock, blue3.text_currentTextForPodiumButton);
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);
	}

	[Fact]
	public void DetailResults_fillTheTableFromTheScoreRecorders_sideScroll_explainAScoreType_andGoBack()
	{
		GameRun run = new GameRun(TestData.NewFolder());
		run.Play(TestData.ExampleScript("finish_level_details.txt"));
		run.End();

		DetailResultTable table = run.main.ui_screens.detailResultTable;
		// Reads one column from the first six table lines, leader first.
		string[] Column(DetailResultTable.Columns column) =>
			table.detailResultTableTextLines_0meansLeader_array.Take(6).Select(line => line.textMeshComponents_array[(int)column].text).ToArray();
		Assert.Equal(new[] { "You", "Stan", "Alice", "Billy", "Arthur", "Isabelle" }, Column(DetailResultTable.Columns.name));
		// the opponents' detail scores come from their flight records, replayed into the score recorders at level start
		Assert.Equal(new[] { "0", "0", "0", "-5", "-5", "-5" }, Column(DetailResultTable.Columns.scoreFrom_collisionWith_whiteBall));
		Assert.Equal("0", Column(DetailResultTable.Columns.scoreFrom_shooting_glassBall)[0]);

		// Keeps the text after "screen " (7 characters) for each screen change.
		string[] screens = run.lines.Where(line => line.Contains(": screen ")).Select(line => line.Substring(line.IndexOf("screen ") + 7)).ToArray();
		// SkipWhile drops the screens shown before the first levelFinished.
		Assert.Equal(new[] { "levelFinished", "resultDetailsAtLevelend", "levelFinished", "levelOverview" }, screens.SkipWhile(screen => screen != "levelFinished").ToArray());
		// the explanation button of shooting Birdballs is only on screen after the swipe to the right end of the table
		Assert.Contains(run.lines, line => line.EndsWith("text \"This is your score\\nloss for shooting\\nBirdballs.\""));
		// the swipe back stops at the left end, where the BACK button is on screen
		Assert.Equal(run.main.ui_screens.xOffsetOfDetailResultViewObjects_markingLeftEnd, run.main.current_xOffsetOfDetailResultViewObjects);
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);
	}

	[Fact]
	public void ASecondFlight_thatBeatsTwoOpponents_movesThePlayerUpTwoRanks()
	{
		GameRun run = new GameRun(TestData.NewFolder());
		run.Play(TestData.ExampleScript("finish_level_opponents.txt"));
		run.End();

		Level level = run.main.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(0);
		// the first flight (-5) ranked 3rd; the level start before the second flight gave the score recorders the best five
		Assert.Contains(run.lines, line => line.Contains("text \"You\\n<size=48>-5</size>\""));
		// After the first flight the order was 2, 3 (at 0), the player (at -5), then 4 and 5;
		// these slots follow that order.
		Assert.Equal(new[] { 2, 3, 0, 4, 5 }, run.main.scoreRecorders.playerIndexes_thatAreAssignedToScoreRecorderSlots_sloti0playsPreFlightLeader_thenIteratingPreFlightRanks_and_sloti5alwaysPlaysMainPlayersCurrentFlight.Take(5).ToArray());
		// Third place (2) before the second flight, leader after it.
		Assert.Equal((2, 0), (level.previousPodiumRankOfMainPlayer_0meansLeader, level.currentPodiumRankOfMainPlayer_0meansLeader));
		Assert.Equal(new[] { 0, 2, 3, 4, 5, 6 }, level.currentPlayerRanking_IndexArray_0meansLeader);
		Assert.Equal(0, run.main.players.player_array[0].Get_highScores_perLevel_array_array(0, 0));
		// three coins for the three passed by the first flight, two for Stan and Alice; a flag a finish
		Assert.Equal((5, 2), (run.main.currentSpendableCoins, run.main.currentSpendableFlags));
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);
	}

	[Fact]
	public void Ranking_ordersByHighscore_equalScoresRankTheLowerPlayerIndexFirst_andAPlayerWithoutFlightLast()
	{
		GameRun run = TestData.StartedGame(frames: 30);
		run.End();
		Players players = run.main.players;
		Level level = run.main.stage.levels.Get_LevelByLevelpackIndependentLevelIndex(3);
		void SetHighscore(int player, int score)
		{
			// k stores shorts; the setter below rebuilds the highscore, coin, flag and podium
			// fields from it.
			players.player_array[player].f.k[3] = (short)score;
			players.player_array[player].Set_highScoreCoincountFlagcountAndPodiumTextFields_forOneLevel_accordingToFlightRecordJustFetchedFromOnlineDB(3);
		}
		// 3 and 4 tie at 12 and 3 ranks first, then 6 (7), 2 (5), 5 (-3); player 0 has no flight
		// and is last.
		SetHighscore(2, 5); SetHighscore(3, 12); SetHighscore(4, 12); SetHighscore(5, -3); SetHighscore(6, 7);

		level.Calculate_currentPlayerRanking_IndexArray_0meansLeader(false);
		Assert.Equal(new[] { 3, 4, 6, 2, 5, 0 }, level.currentPlayerRanking_IndexArray_0meansLeader);
		Assert.Equal(5, level.currentPodiumRankOfMainPlayer_0meansLeader);

		// Player 0 ties at 12 with 3 and 4 and ranks first by its lower index, so rank goes 5 ->
		// 0.
		SetHighscore(0, 12);
		level.Calculate_currentPlayerRanking_IndexArray_0meansLeader(false);
		Assert.Equal(new[] { 0, 3, 4, 6, 2, 5 }, level.currentPlayerRanking_IndexArray_0meansLeader);
		Assert.Equal((5, 0), (level.previousPodiumRankOfMainPlayer_0meansLeader, level.currentPodiumRankOfMainPlayer_0meansLeader));
		Assert.True(level.Get_ifLastFlightDidImproveThePlaysersRank());
	}

	[Fact]
	public void FlightRecords_keepEachScoreEventSegment_offsetBy120_andTheSegmentsOfALevelAddUpToItsScore()
	{
		string data = TestData.NewFolder();
		GameRun run = new GameRun(data);
		// the first flight of finish_level_opponents.txt: one collision with a white ball (-5), till its files are saved
		string script = TestData.ExampleScript("finish_level_opponents.txt");
		// Keeps the script up to the first "tap 0.7 0.05".
		run.Play(script.Substring(0, script.IndexOf("tap 0.7 0.05")));
		run.End();
		Assert.Equal(-5, run.main.players.player_array[0].currentLevelsCurrentScore);

		GameRun second = new GameRun(data);
		// A new run on the same folder, so the flight record is the one read from the saved files.
		second.RunFrames(30);
		second.End();
		Levels levels = second.main.stage.levels;
		F mainPlayersRecord = second.main.players.player_array[0].f;
		Assert.Equal(-5, mainPlayersRecord.k[0]);
		Level level0 = levels.Get_LevelByLevelpackIndependentLevelIndex(0);
		// Each segment score is stored as a byte offset by this constant so negatives fit; with an
		// offset of 120, -5 is stored as 115.
		Assert.Equal(new byte[] { (byte)(FlightRecorder.offsetValueThatMarksZero_forInGameScoreEventSegmentsScores - 5) }, mainPlayersRecord.b);
		// a holds the segment's global index, which must fall within level 0's range.
		Assert.InRange(mainPlayersRecord.a[0], level0.indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel, level0.indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel);

		// the AI opponents' shipped records, loaded by the game: every flown level's segments add up to its score
		int flownLevels = 0;
		for (int player = 2; player <= 6; player++) {
			F record = second.main.players.player_array[player].f;
			for (int i = 0; i < levels.current_levelpackIndependentLevelIndex_count_whichIsNumberOfLevels; i++) {
				// Levels without a finished flight have no segments to add up.
				if (record.k[i] == FlightRecorder.overallLevelScore_thatStandsFor_noFinishedFlightYet) continue;
				Level level = levels.Get_LevelByLevelpackIndependentLevelIndex(i);
				int sum = Enumerable.Range(0, record.a.Length)
					.Where(s => record.a[s] >= level.indexOfGlobalScoreEventSegment_thatMarksFirstSegmentOfThisLevel && record.a[s] <= level.indexOfGlobalScoreEventSegment_thatMarksLastSegmentOfThisLevel)
					.Sum(s => record.b[s] - FlightRecorder.offsetValueThatMarksZero_forInGameScoreEventSegmentsScores);
				Assert.Equal(record.k[i], sum);
				flownLevels++;
			}
		}
		// all levels of the first levelpack, for each of the five
		Assert.True(flownLevels >= 5 * levels.levelpackArray[0].numberOfLevels, "flown levels in the AI records: " + flownLevels);
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);
	}
}
