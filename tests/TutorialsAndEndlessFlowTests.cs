using UnityEngine;
using Xunit;

// Tutorials and interrupting explanations (finishing the fly tutorial is FinishLevelResultsOpponentsTests' first test):
// the bullet-loss explanation of BLUE 7 interrupts the flight and returns to it.
// Endless flow mode: Button_selectModes_touchAssist, Level_endlessFlight counts metres, gd.efm saved on game over.
public class TutorialsAndEndlessFlowTests
{
	[Fact]
	public void BulletLossExplanation_interruptsTheFlightInBlue7_okReturnsToTheSameFlight()
	{
		// levelOverviewOn 6 centres BLUE 7, the level with the bullet-loss explanation.
		GameRun run = TestData.StartedGame(TestData.FolderOfAPlayerWhoFinishedTheTutorials(levelOverviewOn: 6));
		run.Play("tap 0.5 0.05 \n wait 30 \n hold 0.8 0.2 34 \n wait 92 \n hold 0.8 0.2 11");	// BLUE 7, flown past 1200 pixels
		Main_Script_LandeVel main = run.main;
		Assert.Equal(6, main.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);
		Assert.Equal(UIScreens.Type.interuptGameForBulletLossExplanation, (UIScreens.Type)main.ui_screens.activeUIScreenIndex);
		int pixelsAtInterruption = main.passedHorizPixelsSinceLevelstart;
		// The explanation fires just past 1200 pixels, so the flight stops within a few pixels
		// after it.
		Assert.InRange(pixelsAtInterruption, 1201, 1210);

		run.Play("wait 130");		// the flight stands while the explanation fades in
		// The count must not move while the explanation is shown.
		Assert.Equal(pixelsAtInterruption, main.passedHorizPixelsSinceLevelstart);

		run.Play("tap 0.5 0.3 \n wait 60");	// OK
		run.End();
		Assert.Equal(UIScreens.Type.noneIsActive_meaningGameRuns, (UIScreens.Type)main.ui_screens.activeUIScreenIndex);
		Assert.Equal(6, main.stage.levels.currentlyPlayed_levelpackIndependentLevelIndex);
		Assert.True(main.passedHorizPixelsSinceLevelstart > pixelsAtInterruption);
		Assert.Empty(StandIn.caughtExceptions);
	}

	[Fact]
	public void EndlessFlight_countsMetres_andSavesThemOnGameOver()
	{
		string data = TestData.NewFolder();
		TestData.StartedGame(data, 30).End();		// an earlier start: gd.bytes exists, so the mode buttons show
		GameRun run = TestData.StartedGame(data);
		run.Play("tap 0.08 0.5 \n wait 20");		// the mode button
		Assert.True(run.main.endlessFlowModeIsActive);
		Assert.True(run.main.audioPlayMagazine.start_endlessFlowMode.isPlaying);
		run.Play("wait 80");
		Assert.Contains(run.lines, line => line.EndsWith("text \"ENDLESS FLOW MODE\""));

		run.Play("tap 0.5 0.05 \n wait 30 \n hold 0.8 0.2 40 \n wait 330");	// the endless flight: up, then sinking out of the screen
		run.End();
		int metres = Level_endlessFlight.flownMeters;
		Assert.Equal(UIScreens.Type.gameOver, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		// One metre is 80 horizontal pixels, rounded down: 1000 pixels give 12 metres.
		Assert.Equal(run.main.passedHorizPixelsSinceLevelstart / 80, metres);
		Assert.True(metres > 10);
		// The game over wrote the metres to gd.efm, and the next start reads them back.
		Assert.Equal(metres, run.main.gd.efm);
		Assert.Empty(StandIn.caughtExceptions);

		GameRun second = TestData.StartedGame(data, 30);
		second.End();
		Assert.Equal(metres, second.main.gd.efm);
		Assert.Empty(StandIn.caughtExceptions);
	}
}
