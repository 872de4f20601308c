using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

// The example's input: one gesture a line, in the game's own units (x 0..1, y 0..0.5625 from the bottom of the play area).
//   wait N | tap X Y | hold X Y N | swipe X1 Y1 X2 Y2 N ; gestures joined by " + " start on the same frame; '#' starts a comment.
// Turned into the touches Unity would report, frame by frame.
public class TouchScript
{
	class Gesture { public int fingerId, startFrame, downFrames; public bool moves; public Vector2 from, to; }

	readonly List<Gesture> gestures = new List<Gesture>();
	public int lengthInFrames;

	public static TouchScript Parse(string text)
	{
		TouchScript script = new TouchScript();
		int frame = 0, nextFingerId = 0;
		foreach (string rawLine in text.Split('\n')) {
			string line = rawLine.Split('#')[0].Trim();
			if (line.Length == 0) continue;
			int lineLength = 0;
			foreach (string part in line.Split(" + ")) {
				string[] w = part.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				Func<int, float> f = i => float.Parse(w[i], CultureInfo.InvariantCulture);
				Gesture g = new Gesture { fingerId = nextFingerId++ % 10, startFrame = frame };
				switch (w[0]) {
					case "wait": lineLength = Math.Max(lineLength, (int)f(1)); continue;
					case "tap": g.from = g.to = new Vector2(f(1), f(2)); g.downFrames = 1; break;
					case "hold": g.from = g.to = new Vector2(f(1), f(2)); g.downFrames = Math.Max(1, (int)f(3)); break;
					case "swipe": g.from = new Vector2(f(1), f(2)); g.to = new Vector2(f(3), f(4)); g.moves = true; g.downFrames = Math.Max(1, (int)f(5)); break;
					default: throw new FormatException("unknown gesture: " + part);
				}
				script.gestures.Add(g);
				lineLength = Math.Max(lineLength, g.downFrames + 1);
			}
			frame += lineLength;
		}
		script.lengthInFrames = frame;
		return script;
	}

	// the touches of frame n (0 = first frame the script plays): down for downFrames frames, lifted on the frame after
	public List<Touch> TouchesOfFrame(int n)
	{
		List<Touch> touches = new List<Touch>();
		foreach (Gesture g in gestures) {
			int t = n - g.startFrame;
			if (t < 0 || t > g.downFrames) continue;
			float progress = g.downFrames > 1 ? Math.Min(1f, t / (float)(g.downFrames - 1)) : 1f;
			Vector2 pos = g.from + (g.to - g.from) * progress;
			TouchPhase phase = t == 0 ? TouchPhase.Began : t == g.downFrames ? TouchPhase.Ended : (g.moves ? TouchPhase.Moved : TouchPhase.Stationary);
			touches.Add(new Touch(g.fingerId, ToScreenPixels(pos), phase));
		}
		return touches;
	}

	// game units are 0..1 across the 16:9 play area, which fills the 1920x1080 screen
	public static Vector2 ToScreenPixels(Vector2 gameUnits)
	{
		return new Vector2(gameUnits.x * Screen.width, gameUnits.y * Screen.width);
	}
}
