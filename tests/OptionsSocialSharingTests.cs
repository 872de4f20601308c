using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

// Options and credits (sound option, links) and the social parts: achievements reported at a level's finish, in-game screenshot.
public class OptionsSocialSharingTests
{
	const string openOptionsAndCredits = "tap 0.20 0.52\nwait 90";
	// start the first level and take the screenshot during the flight
	const string screenshotDuringTheFirstLevel = "tap 0.5 0.05\nwait 150\ntap 0.1 0.52\nwait 60";

	[Fact]
	public void SoundOption_tapped_turnsSoundOff_showsOFF_andTheNextStartLoadsIt()
	{
		string data = TestData.NewFolder();
		GameRun run = TestData.StartedGame(data);
		// After the options screen opens, this tap lands on the sound option; the 30 frames let
		// the button text change to OFF.
		run.Play(openOptionsAndCredits + "\ntap 0.80 0.465\nwait 30");
		run.End();

		Assert.Equal(UIScreens.Type.optionsCredits_canvas, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		Assert.False(run.main.audioPlayMagazine.Get_ifSoundIsEnabled());
		Assert.Equal("OFF", run.main.myButtons.button_array[(int)MyButtons.Buttons.soundOption_state].textContent);
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);

		// A new run on the same data folder only shows the saved setting; its 30 frames let it
		// load before the check.
		GameRun second = TestData.NewGame(data);
		second.RunFrames(30);
		second.End();
		Assert.False(second.main.soundIsEnabled);
	}

	[Fact]
	public void CreditsWebsiteLink_tapped_opensItsAddress()
	{
		GameRun run = TestData.StartedGame();
		run.Play(openOptionsAndCredits + "\ntap 0.2 0.09\nwait 30\ntap 0.68 0.09\nwait 10");
		run.End();

		Assert.Contains(run.lines, line => line.EndsWith("open URL http://www.gamestudio.example"));
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);
	}

	[Fact]
	public void InGameScreenshot_tapped_writesAPngOfTheRenderTexturesSize_andPauses()
	{
		string data = TestData.NewFolder();
		GameRun run = TestData.StartedGame(data);
		run.Play(screenshotDuringTheFirstLevel);
		run.End();

		Assert.Equal(UIScreens.Type.pauseRunningGame, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		UnityEngine.RenderTexture renderTexture = run.main.ui_camera11_shareInGameFoto_component.targetTexture;
		byte[] png = File.ReadAllBytes(Path.Combine(data, "sunbirds_ig.png"));
		// The 8-byte PNG signature comes first; IHDR's type sits at 12, after the signature and
		// the chunk's 4-byte length, and its width and height at 16 and 20.
		Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A }, png.Take(8).ToArray());
		Assert.Equal("IHDR", System.Text.Encoding.ASCII.GetString(png, 12, 4));
		int width = BigEndianInt(png, 16), height = BigEndianInt(png, 20);
		Assert.Equal((renderTexture.width, renderTexture.height), (width, height));
		// 8-bit RGB; the image data inflates to one filter byte and three bytes a pixel per row
		Assert.Equal(new byte[] { 8, 2 }, png.Skip(24).Take(2).ToArray());
		// For example, a 4 by 2 image inflates to 2 * (1 + 3 * 4) = 26 bytes.
		Assert.Equal(height * (1 + 3 * width), InflatedImageDataLength(png));
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);
	}

	[Fact]
	public void InGameScreenshot_withWritePermission_sharesItsFileAsAContentAddress_thatTheOtherAppMayRead()
	{
		string data = TestData.NewFolder();
		GameRun run = TestData.StartedGame(data);
		// With the permission already granted, the share skips the ask path and goes straight to
		// the intent.
		AndroidPermissionsManager.standIn_grantedPermissions.Add(FotoSharer.writePermission_nameString);
		run.Play(screenshotDuringTheFirstLevel);
		run.End();

		// Single fails if the stream extra is put zero times or more than once.
		string stream = Assert.Single(run.lines, line => line.Contains("putExtra(\"android.intent.extra.STREAM\""));
		Assert.Contains("androidx.core.content.FileProvider.getUriForFile(com.unity3d.player.UnityPlayer.currentActivity, \"com.example.sunbirds.fotosharer\", java.io.File(\"" + Path.Combine(data, "sunbirds_ig.png") + "\"))", stream);
		Assert.Contains(run.lines, line => line.EndsWith("android android.content.Intent.addFlags(1)"));
		Assert.Contains(run.lines, line => line.EndsWith("currentActivity.startActivity(android.content.Intent)"));
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);
	}

	[Fact]
	public void LevelFinished_afterSignIn_reportsTheLevelsScores_andTheAchievementsTheCodeDecides()
	{
		GameRun run = TestData.StartedGame();
		// the sign-in button's call (the buttons that lead to it are never set active in the code)
		run.main.achievementsAndLeaderboards.SignIn();
		// the fly tutorial BLUE 1: the small fly button held whenever the bird is below mid height, till the finish line
		run.Play("tap 0.5 0.05\nwait 30");
		// At most 1500 steps of 2 frames; the loop stops as soon as any screen becomes active,
		// such as level finished.
		for (int i = 0; i < 1500 && run.main.ui_screens.activeUIScreenIndex == (int)UIScreens.Type.noneIsActive_meaningGameRuns; i++)
			run.Play(run.main.stage.currentPlayerBirdPos_vector2.y < 0.28f ? "hold 0.86 0.12 2" : "wait 2");
		Assert.Equal(UIScreens.Type.levelFinished, (UIScreens.Type)run.main.ui_screens.activeUIScreenIndex);
		run.Play("wait 350"); // the level finished animation reports at its end, later when opponents stand on the podium
		run.End();

		Assert.True(run.main.gd.ual);
		long highscore = run.main.players.player_array[0].Get_highScores_perLevel_array_array(0, 0);
		Assert.Contains(("sb_lb_levelBlue1", highscore), UnityEngine.Social.standIn_reportedScores);
		Assert.Contains(("sb_lb_allLevels", (long)run.main.players.player_array[0].Get_sumOfHighScores_forAllFinishedLevels()), UnityEngine.Social.standIn_reportedScores);
		// Comparing the two booleans means the achievement must be absent whenever the levelpack
		// check is false.
		Assert.Equal(run.main.stage.levels.levelpackArray[0].CheckIf_playerIsFirstRankInWholeLevelpack(),
			UnityEngine.Social.standIn_reportedProgress.Contains(("sb_ac_blueChamp", 100.0)));
		Assert.Empty(UnityEngine.StandIn.caughtExceptions);
	}

	static int BigEndianInt(byte[] bytes, int at)
	{
		return bytes[at] << 24 | bytes[at + 1] << 16 | bytes[at + 2] << 8 | bytes[at + 3];
	}

	static int InflatedImageDataLength(byte[] png)
	{
		MemoryStream imageData = new MemoryStream();
		// Each chunk is a 4-byte length, a 4-byte type, its data and a 4-byte CRC, so the next
		// chunk starts 12 + length further on; all IDAT data is joined, since the zlib stream may
		// span several chunks.
		for (int at = 8; at < png.Length; ) {
			int length = BigEndianInt(png, at);
			if (System.Text.Encoding.ASCII.GetString(png, at + 4, 4) == "IDAT") imageData.Write(png, at + 8, length);
			at += 12 + length;
		}
		// Rewound so that decompression reads from the start of the joined data.
		imageData.Position = 0;
		MemoryStream inflated = new MemoryStream();
		using (ZLibStream zlib = new ZLibStream(imageData, CompressionMode.Decompress)) zlib.CopyTo(inflated);
		return (int)inflated.Length;
	}
}
