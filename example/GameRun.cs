/*
 * Runs the game frame by frame and writes down what a player could notice, as lines of the form
 * "frame N: …". Each frame gets the touches of an optional touch script. After the frame runs,
 * NoteWhatChanged compares the active screen, the visible text meshes and the files in the data
 * folder against what was last seen. Any difference goes through Event, which adds it to lines and
 * hands it to print. The constructor must run first: it points persistentDataPath at the data
 * folder, records the files already there, attaches Event to StandIn.Reported and builds the
 * scene. End detaches Event again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// Unity's part at run time: the frame loop with the touches of a touch script, and what the player would see,
// one line per event with its frame.
public class GameRun
{
	public Main_Script_LandeVel main;
	public readonly List<string> lines = new List<string>();
	/// <summary>
	/// Does nothing by default; lines still collects every event either way.
	/// </summary>
	public Action<string> print = line => { };

	readonly string dataFolder;
	readonly Dictionary<TextMesh, string> textShown = new Dictionary<TextMesh, string>();
	readonly Dictionary<string, DateTime> filesSeen = new Dictionary<string, DateTime>();
	/// <summary>
	/// Starts at -1, so the first check reports whichever screen is active unless that screen's
	/// index is -1.
	/// </summary>
	int screenShown = -1;

	public GameRun(string dataFolder)
	{
		this.dataFolder = Path.GetFullPath(dataFolder);
		Directory.CreateDirectory(this.dataFolder);
		StandIn.Reset();
		Application.persistentDataPath = this.dataFolder;
		// Files already present are recorded with their write times, so only files created or
		// rewritten later are reported.
		foreach (string file in Directory.GetFiles(this.dataFolder)) filesSeen[file] = File.GetLastWriteTimeUtc(file);
		// Attached before Scene.Build, so any report raised while the scene is built is already
		// logged.
		StandIn.Reported += Event;
		main = Scene.Build();
	}

	void Event(string text)
	{
		string line = "frame " + StandIn.frame + ": " + text;
		lines.Add(line);
		print(line);
	}

	public void RunFrames(int frames, TouchScript script = null, int scriptStartFrame = 0)
	{
		for (int i = 0; i < frames; i++) {
			// Frames are counted from scriptStartFrame: if Play starts at frame 120, that frame
			// asks for TouchesOfFrame(0). Without a script every frame gets an empty touch list.
			StandIn.SetTouches(script != null ? script.TouchesOfFrame(StandIn.frame - scriptStartFrame) : new List<Touch>());
			StandIn.RunFrame();
			NoteWhatChanged();
		}
	}

	// plays a touch script from the current frame to its end
	public void Play(TouchScript script) { RunFrames(script.lengthInFrames, script, StandIn.frame); }

	public void Play(string touchScriptText) { Play(TouchScript.Parse(touchScriptText)); }

	void NoteWhatChanged()
	{
		// No screen is checked while ui_screens is still null.
		if (main.ui_screens != null && main.ui_screens.activeUIScreenIndex != screenShown) {
			screenShown = main.ui_screens.activeUIScreenIndex;
			Event("screen " + (UIScreens.Type)screenShown);
		}
		foreach (GameObject gameObject in StandIn.AllGameObjects) {
			TextMesh textMesh = gameObject.GetComponent<TextMesh>();
			if (textMesh == null || !gameObject.activeInHierarchy || string.IsNullOrEmpty(textMesh.text)) continue;
			if (textMesh.color.a < 0.01f || !Scene.IsSeen(gameObject.transform.position)) continue;
			// Unchanged text is not repeated; textShown is never cleared, so text that hides and
			// reappears unchanged stays silent.
			if (textShown.TryGetValue(textMesh, out string shown) && shown == textMesh.text) continue;
			textShown[textMesh] = textMesh.text;
			// Newlines are escaped so each event stays on one line.
			Event("text \"" + textMesh.text.Replace("\n", "\\n") + "\"");
		}
		foreach (string file in Directory.GetFiles(dataFolder)) {
			DateTime written = File.GetLastWriteTimeUtc(file);
			if (filesSeen.TryGetValue(file, out DateTime seen) && seen == written) continue;
			filesSeen[file] = written;
			Event("file written " + Path.GetFileName(file) + " (" + new FileInfo(file).Length + " bytes)");
		}
	}

	public string Summary()
	{
		Levels levels = main.stage.levels;
		return "summary: screen " + (UIScreens.Type)main.ui_screens.activeUIScreenIndex
			+ ", levelpack " + levels.currentLevelpackIndex + " level " + levels.currentLevelIndex_insideCurrentLevelpack
			+ ", score " + main.players.player_array[0].currentLevelsCurrentScore
			+ ", coins " + main.currentSpendableCoins + ", flags " + main.currentSpendableFlags;
	}

	/// <summary>
	/// Afterwards, reports no longer reach lines or print.
	/// </summary>
	public void End() { StandIn.Reported -= Event; }
}
