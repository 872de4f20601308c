/*
 * Reads the command line, builds a GameRun on the data folder, then either runs a fixed number of
 * frames or plays the touch script file, and prints the run's summary before ending it.
 */
using System;
using System.IO;

// dotnet run --project example -- [--data DIR] [TOUCH_SCRIPT]
public static class Program
{
	const int framesWithoutScript = 600;

	public static int Main(string[] args)
	{
		string dataFolder = "sunbirds_data", scriptFile = null;
		for (int i = 0; i < args.Length; i++) {
			// --data consumes the following argument as the folder; every other argument is taken
			// as the script file, so the last such argument wins.
			if (args[i] == "--data" && i + 1 < args.Length) dataFolder = args[++i];
			else scriptFile = args[i];
		}
		GameRun run = new GameRun(dataFolder);
		run.print = Console.WriteLine;
		if (scriptFile == null) run.RunFrames(framesWithoutScript);
		else run.Play(File.ReadAllText(scriptFile));
		Console.WriteLine(run.Summary());
		run.End();
		return 0;
	}
}
