using System.Globalization;
using UnityEngine;
using Xunit;

// Scroll the podiums, start a level, fly, shoot and score: Button_sidescrollLeveloverview, Button_startLevel_fromOverview,
// Button_flyUpwardIngame / Button_shootIngame, main.ProceedOneHorizPixel with the level's physics, bullets hitting white balls -> ScoreRecorder.
public class FlyShootScoreTests
{
	// three slow swipes bring BLUE 4 (levelpack 0, level 3, the first level with shooting after the tutorials) to the centre; a tap on its play button
	const string scrollToBlue4_andTapItsPlayButton = @"
		swipe 0.8 0.25 0.4 0.25 20
		wait 80
		swipe 0.8 0.25 0.4 0.25 20
		wait 80
		swipe 0.8 0.25 0.4 0.25 20
		wait 80
		tap 0.5 0.05
		wait 30";

	[Fact]
	public void TapOnBlue4sPodium_startsIt_flyingAndOneShotIntoAWhiteBall_scoreAboveZero()
	{
		// BLUE 4 can be started only from a save with the three tutorials finished; a fresh folder
		// leaves it locked.
		GameRun run = TestData.StartedGame(TestData.FolderOfAPlayerWhoFinishedTheTutorials());
		run.Play(scrollToBlue4_andTapItsPlayButton);
		Main_Script_LandeVel main = run.main;
		Assert.Contains(run.lines, line => line.Contains("text \"PLAY     BLUE 4\""));
		// activeUIScreenIndex is an int, so it is cast to compare it with the enum.
		Assert.Equal(UIScreens.Type.noneIsActive_meaningGameRuns, (UIScreens.Type)main.ui_screens.activeUIScreenIndex);
		Assert.Equal(0, main.stage.levels.currentLevelpackIndex);
		Assert.Equal(3, main.stage.levels.currentLevelIndex_insideCurrentLevelpack);

		// the bird flies into a glass ball: its cage gives follower birds, the bullets
		run.Play("hold 0.8 0.3 11 \n wait 60");
		// The active follower birds are the bullets. At least one is needed so that the shot below
		// can take one away.
		int bulletsBeforeShot = main.stage.followerBirdsMagazine.Get_NumberOfActiveBirds();
		int scoreBeforeShot = main.players.player_array[0].currentLevelsCurrentScore;
		Assert.True(bulletsBeforeShot > 0);

		// Four frames after the tap, exactly one follower bird has left the magazine as a bullet.
		run.Play("tap 0.2 0.3 + wait 4");
		Assert.Equal(bulletsBeforeShot - 1, main.stage.followerBirdsMagazine.Get_NumberOfActiveBirds());

		// the bullet hits a white ball: rewarded, and the hit gives the follower bird back
		run.Play("wait 8 \n hold 0.8 0.3 19 \n wait 40");
		// The score is compared with its value before the shot, so the rise comes from this hit
		// and not from the earlier flight.
		int score = main.players.player_array[0].currentLevelsCurrentScore;
		Assert.True(score > scoreBeforeShot);
		Assert.True(score > 0);
		Assert.Equal(bulletsBeforeShot, main.stage.followerBirdsMagazine.Get_NumberOfActiveBirds());
		// The score display ends with the bare number, so the line has to match it exactly.
		Assert.Contains(run.lines, line => line.EndsWith("text \"" + score + "\""));
		Assert.Equal(UIScreens.Type.noneIsActive_meaningGameRuns, (UIScreens.Type)main.ui_screens.activeUIScreenIndex);
		Assert.Empty(StandIn.caughtExceptions);
		run.End();
	}

	// a touch acts on a button only strictly inside its rectangle (game units, from the touch's screen pixels); between fly and shoot button lies a gap
	[Fact]
	public void FlyAndShootButtons_areHitOnlyInsideTheirRectangles()
	{
		GameRun run = TestData.StartedGame(TestData.FolderOfAPlayerWhoFinishedTheTutorials());
		run.Play(scrollToBlue4_andTapItsPlayButton);
		MyButton flyButton = run.main.myButtons.button_array[(int)MyButtons.Buttons.flyUpwardIngame];
		MyButton shootButton = run.main.myButtons.button_array[(int)MyButtons.Buttons.shootIngame];
		// The 0.003 margin keeps each probe just on one side of an edge. It is smaller than the
		// gap between the two buttons.
		float y = 0.2f, margin = 0.003f;

		AssertButtonsPressedWhileTouching(run, flyButton.lowLeftPos.x + margin, y, true, false);
		// Just left of the fly button's left edge lies the gap, so neither button is hit.
		AssertButtonsPressedWhileTouching(run, flyButton.lowLeftPos.x - margin, y, false, false);
		AssertButtonsPressedWhileTouching(run, shootButton.topRightPos.x - margin, y, false, true);
		// x 0.7 lies inside the fly button horizontally. Only y then decides the hit.
		AssertButtonsPressedWhileTouching(run, 0.7f, flyButton.topRightPos.y - margin, true, false);
		AssertButtonsPressedWhileTouching(run, 0.7f, flyButton.topRightPos.y + margin, false, false);
		Assert.Empty(StandIn.caughtExceptions);
		run.End();
	}

	static void AssertButtonsPressedWhileTouching(GameRun run, float x, float y, bool flyPressed, bool shootPressed)
	{
		// The invariant culture writes the floats with a decimal point, whatever the machine's
		// locale.
		TouchScript hold = TouchScript.Parse(string.Format(CultureInfo.InvariantCulture, "hold {0} {1} 3 \n wait 2", x, y));
		int start = StandIn.frame;
		// The flags are read after 2 of the hold's 3 frames, while the finger is still down. The
		// same start frame keeps both RunFrames calls inside one continuous script.
		run.RunFrames(2, hold, start);
		Assert.Equal(flyPressed, run.main.flyButtonPressed_QND);
		Assert.Equal(shootPressed, run.main.shootButtonPressed_QND);
		// The rest of the script releases the touch, so the next probe starts untouched.
		run.RunFrames(hold.lengthInFrames - 2, hold, start);
	}

	// per horiz pixel the bird's vertical speed changes by the level's gravity, and by gravity plus upward force while the fly button is held
	[Fact]
	public void PerHorizPixel_gravityPullsTheBirdDown_andHoldingTheFlyButtonAddsTheUpwardForce()
	{
		GameRun run = TestData.StartedGame(TestData.FolderOfAPlayerWhoFinishedTheTutorials());
		run.Play(scrollToBlue4_andTapItsPlayButton);
		Main_Script_LandeVel main = run.main;
		run.Play("wait 50");
		// The physics set is read after 50 frames of flight, once the level's own set is in place.
		float gravity = main.stage.currentPhysicsSet.gravityforce, upwardForce = main.stage.currentPhysicsSet.player_upward_force;
		Assert.True(gravity < 0f && upwardForce > -gravity);

		float speed = main.yPixel_analog_diff_during_current_pixeldraw;
		int pixels = main.passedHorizPixelsSinceLevelstart;
		run.Play("wait 6");
		// Example: speed 0.4, 12 pixels passed and gravity -0.02 give 0.16. Three decimals leave
		// room for float rounding over the steps.
		Assert.Equal(speed + (main.passedHorizPixelsSinceLevelstart - pixels) * gravity, main.yPixel_analog_diff_during_current_pixeldraw, 3);

		speed = main.yPixel_analog_diff_during_current_pixeldraw;
		pixels = main.passedHorizPixelsSinceLevelstart;
		run.Play("hold 0.8 0.3 6");
		Assert.Equal(speed + (main.passedHorizPixelsSinceLevelstart - pixels) * (gravity + upwardForce), main.yPixel_analog_diff_during_current_pixeldraw, 3);
		Assert.True(main.yPixel_analog_diff_during_current_pixeldraw > speed);
		Assert.Empty(StandIn.caughtExceptions);
		run.End();
	}
}
