/*
 * Plays touch scripts from the level overview of a game started by TestData.StartedGame, then
 * checks the active UI screen, saved counters in gd, the playing sound and the logged texts. The
 * level's pixel counter passedHorizPixelsSinceLevelstart shows what became of the flight:
 * unchanged while paused, a little higher after continuing, and small again after a restart.
 */
using UnityEngine;
using Xunit;

// Game over, restart, pause and quick restart by swipe, played from the start on the first levels.
public class GameOverPauseRestartTests
{
	/// <summary>
	/// Starts whatever level's podium is in the centre, so it also starts BLUE 4 once the swipes
	/// have scrolled it there; the newline lets more commands follow in the same script.
	/// </summary>
	const string startTheCentralPodiumsLevel = "tap 0.5 0.05\n";

	[Fact]
	public void BirdFallsOutOfTheBottom_gameOver_continueShowsNotAvailable_restartStartsTheSameLevelAgain()
	{
		GameRun run = TestData.StartedGame();
		run.Play(startTheCentralPodiumsLevel + "wait 320");		// nothing touched: the bird falls

		Assert.Equal(UIScreens.Type.gameOver, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		Assert.Equal(Main_Script_LandeVel.side.down, run.main.reasonForGameOver_meaningSideWhereBirdWentOutOfScreen);
		// On a new data folder this one game over makes gd.ngo 1.
		Assert.Equal(1, run.main.gd.ngo);
		Assert.Contains(run.main.myAudioPlay_object.GetComponents<AudioSource>(), sound => sound.clip.name == "gameOver" && sound.isPlaying);
		Assert.Contains(run.lines, line => line.EndsWith("text \"GAME OVER\""));
		int levelIndex = run.main.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex;

		run.Play("wait 80\ntap 0.19 0.38\nwait 30");			// CONTINUE
		Assert.True(run.main.ui_promt.Check_ifPromptIsActive());
		Assert.Contains(run.lines, line => line.Contains("'Continue for watching a video'\\nis currently not available"));

		run.Play("tap 0.08 0.48\nwait 30\ntap 0.81 0.38\nwait 60");	// the prompt's back button, then RESTART
		run.End();

		// Closing the prompt with its back button is what lets the RESTART tap reach the game over
		// screen.
		Assert.False(run.main.ui_promt.Check_ifPromptIsActive());
		Assert.Equal(UIScreens.Type.noneIsActive_meaningGameRuns, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		Assert.Equal(levelIndex, run.main.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);
		// Above zero because frames ran after the restart, and at most 600 because the new flight
		// began at the level start.
		Assert.InRange(run.main.passedHorizPixelsSinceLevelstart, 1, 600);
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void PauseWhileFlying_stopsTheBird_continueGoesOnFromTheSamePlace()
	{
		GameRun run = TestData.StartedGame();
		run.Play(startTheCentralPodiumsLevel + "wait 60\ntap 0.9 0.51\nwait 20");	// the pause button
		Assert.Equal(UIScreens.Type.pauseRunningGame, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		Assert.Contains(run.lines, line => line.EndsWith("text \"PAUSE\""));
		// Pixel count and height are kept so the next step can show the bird did not move.
		int pixelsAtPause = run.main.passedHorizPixelsSinceLevelstart;
		float heightAtPause = run.main.current_vertical_posInPixels_asFloat;

		run.Play("wait 40");
		Assert.Equal(pixelsAtPause, run.main.passedHorizPixelsSinceLevelstart);
		Assert.Equal(heightAtPause, run.main.current_vertical_posInPixels_asFloat);

		run.Play("tap 0.19 0.38\nwait 20");		// CONTINUE
		run.End();

		Assert.Equal(UIScreens.Type.noneIsActive_meaningGameRuns, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		// At least one pixel more shows the flight goes on; at most 300 more shows it went on from
		// the paused place.
		Assert.InRange(run.main.passedHorizPixelsSinceLevelstart, pixelsAtPause + 1, pixelsAtPause + 300);
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void QuickRestartSwipe_afterTheTutorials_firstOpensTheExplanation_thenRestartsTheLevel()
	{
		// the save of a player who has finished the three tutorials
		string data = TestData.FolderOfAPlayerWhoFinishedTheTutorials();

		// A fast horizontal swipe from right to left over 10 frames, used both to open and to
		// close the explanation and to restart.
		const string swipe = "swipe 0.9 0.3 0.6 0.3 10\n";
		GameRun run = TestData.StartedGame(data);
		// three slow swipes bring BLUE 4 (level 3, the first after the tutorials) to the centre; its play button starts it
		run.Play(@"
			swipe 0.8 0.25 0.4 0.25 20
			wait 80
			swipe 0.8 0.25 0.4 0.25 20
			wait 80
			swipe 0.8 0.25 0.4 0.25 20
			wait 80
			" + startTheCentralPodiumsLevel + "wait 60\n" + swipe + "wait 20");
		Assert.Equal(3, run.main.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);
		// The first quick restart swipe shows the explanation instead of restarting.
		Assert.Equal(UIScreens.Type.interuptGameForSwipeToQuickRestartExplanation, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);

		run.Play("wait 130\n" + swipe + "wait 60");	// a swipe closes the explanation when its buttons have faded in
		Assert.Equal(UIScreens.Type.noneIsActive_meaningGameRuns, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		// gd.ts is 1 once the explanation has been closed.
		Assert.Equal(1, run.main.gd.ts);
		int pixelsBeforeSecondSwipe = run.main.passedHorizPixelsSinceLevelstart;

		run.Play(swipe + "wait 5");
		run.End();

		Assert.True(run.main.quickRestartViaSwipe_hasBeenUsed_sinceApplaunch);
		Assert.Equal(UIScreens.Type.noneIsActive_meaningGameRuns, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		Assert.Equal(3, run.main.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);
		// The counter was above 100 before the second swipe and at most 100 after it, so that
		// swipe restarted the level.
		Assert.InRange(run.main.passedHorizPixelsSinceLevelstart, 0, 100);
		Assert.True(pixelsBeforeSecondSwipe > 100);
		Assert.Empty(StandIn.caughtExceptions);
	}
}
