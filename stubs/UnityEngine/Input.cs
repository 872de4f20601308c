// Stand-in for Unity's input and screen (not Unity): the touches are those StandIn.SetTouches gives for the frame;
// no keyboard, mouse or joystick (axes 0, buttons up). The screen is 1920x1080.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;

		// position in screen pixels (Screen.width x Screen.height), from the lower left corner.
		public Touch (int fingerId, Vector2 position, TouchPhase phase)
		{
			this.fingerId = fingerId;
			this.position = position;
			this.phase = phase;
		}
	}

	public static class Input
	{
		internal static List<Touch> standIn_touches = new List<Touch> ();

		public static int touchCount { get { return standIn_touches.Count; } }
		public static Touch GetTouch (int index) { return standIn_touches[index]; }

		public static float GetAxis (string axisName) { return 0f; }
		public static bool GetButtonDown (string buttonName) { return false; }
		public static Vector3 mousePosition { get { return Vector3.zero; } }
	}

	public static class Screen
	{
		public static int width { get { return 1920; } }
		public static int height { get { return 1080; } }
	}
}
