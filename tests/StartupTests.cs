using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Start-up: main.Start loads or creates gd.bytes, builds all, and the level overview opens with its podium texts.
public class StartupTests
{
	[Fact]
	public void FirstStartCreatesGameData_andOpensLevelOverview_secondStartLoadsIt()
	{
		string data = TestData.NewFolder();
		// NewGame runs no frames itself, so all 300 frames are counted here.
		GameRun first = TestData.NewGame(data);
		first.RunFrames(300);
		first.End();
		// An empty folder means no gd.bytes at the start, so this must be false.
		Assert.False(first.main.fileSaverAndLoader_forGameData.localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall);
		Assert.True(File.Exists(Path.Combine(data, "gd.bytes")));
		Assert.Equal(UIScreens.Type.levelOverview, (UIScreens.Type)first.main.ui_screens.activeUIScreenIndex);
		Assert.Contains(first.lines, line => line.Contains("screen levelOverview"));
		Assert.Contains(first.lines, line => line.Contains("text \"PLAY"));

		// The flag is set at program start, so 30 frames are enough.
		GameRun second = TestData.NewGame(data);
		second.RunFrames(30);
		second.End();
		Assert.True(second.main.fileSaverAndLoader_forGameData.localGameDataFileExistedAtProgramStart_meaningIsNotFirstAppLaunchAfterInstall);
	}
}

/// <summary>
/// Helpers that build data folders and start games on them.
/// </summary>
public static class TestData
{
	// starts the game as the example does, and runs it until the level overview has scrolled in
	public static GameRun StartedGame(string data = null, int frames = 200)
	{
		// Without a folder, each game gets its own new temp folder, so tests never share saves.
		GameRun run = NewGame(data ?? NewFolder());
		run.RunFrames(frames);
		return run;
	}

	// a new start of the program on the data folder: the game's statics as a new process has them
	public static GameRun NewGame(string data)
	{
		// The statics are restored before the game is built, as a new process would have them.
		GameStaticsAttribute.RestoreAsAtFirstStart();
		return new GameRun(data);
	}


	// a data folder whose gd.bytes a first start changed and saved with the game's own saver
	public static string FolderWithSavedGame(System.Action<Main_Script_LandeVel> change)
	{
		string data = NewFolder();
		// The change is written with the game's own saver, so the file format matches what the
		// game loads.
		GameRun first = StartedGame(data, 30);
		change(first.main);
		first.main.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();
		first.End();
		return data;
	}

	// a returning player: the three tutorials were finished, so all levels of the first pack can be started
	public static string FolderOfAPlayerWhoFinishedTheTutorials(float levelOverviewOn = 0f)
	{
		return FolderWithSavedGame(main => {
			main.gd.tut1 = main.gd.tut2 = main.gd.tut3 = true;
			// pol is the level index of the centred podium. 6 centres BLUE 7.
			main.gd.pol = levelOverviewOn;
		});
	}

	// a touch script the example plays, from example/scripts of the repository (above the test build, or beside this source file)
	public static string ExampleScript(string fileName, [System.Runtime.CompilerServices.CallerFilePath] string thisSourceFile = "")
	{
		// Looks upward from the build output first, then from this source file's folder.
		foreach (string start in new[] { System.AppContext.BaseDirectory, Path.GetDirectoryName(thisSourceFile) }) {
			for (DirectoryInfo folder = new DirectoryInfo(start); folder != null; folder = folder.Parent) {
				string file = Path.Combine(folder.FullName, "example", "scripts", fileName);
				if (File.Exists(file)) return File.ReadAllText(file);
			}
		}
		// Thrown if neither search finds the file.
		throw new FileNotFoundException("example/scripts/" + fileName + " not found");
	}

	public static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "sunbirds_test_" + System.Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		return folder;
	}
}
