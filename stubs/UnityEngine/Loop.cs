// Stand-in for Unity's player loop (not Unity): StandIn drives the frames the engine would run,
// plus Time, Application and Debug as the game calls them. StandIn is the stand-in's own host class,
// used only by the example and the tests; the game never calls it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class StandIn
	{
		// Frames run so far; during a frame it is that frame's number (the first frame is 1).
		public static int frame;

		// Outside services (billing, sign-in, scores, URLs, Android intents, permission requests) report through here.
		public static event Action<string> Reported;
		public static void Report (string message) { Reported?.Invoke (message); }

		// Exceptions thrown by the game's Awake/Start/Update/FixedUpdate/coroutines: logged and kept, the frame goes on, as in the engine.
		public static readonly List<Exception> caughtExceptions = new List<Exception> ();

		internal static readonly List<GameObject> liveGameObjects = new List<GameObject> ();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		static readonly List<RunningCoroutine> coroutines = new List<RunningCoroutine> ();
		static readonly List<Object> destroysDue = new List<Object> ();
		static double fixedTimeOwed;
		static bool insideFrame;
		static Material defaultMaterialInstance;

		// The live scene: every GameObject not destroyed, prefabs excluded.
		public static IReadOnlyList<GameObject> AllGameObjects {
			get { return liveGameObjects.Where (gameObject => !IsInsidePrefab (gameObject)).ToList (); }
		}

		// Takes an object (and its children) out of the live scene, as a prefab asset is in the engine:
		// no frame calls, not found by GameObject.Find, not active in hierarchy; its Instantiate copies are live.
		public static void MarkAsPrefab (GameObject prefab) { prefab.standIn_isPrefab = true; }

		static bool IsInsidePrefab (GameObject gameObject)
		{
			for (Transform t = gameObject.transform; t != null; t = t.parent) if (t.gameObject.standIn_isPrefab) return true;
			return false;
		}

		// The touches Input reports during the next RunFrame (cleared after it).
		public static void SetTouches (IList<Touch> touches)
		{
			Input.standIn_touches = touches == null ? new List<Touch> () : new List<Touch> (touches);
		}

		internal static Material defaultMaterial {
			get {
				if (defaultMaterialInstance == null) defaultMaterialInstance = new Material (new Shader ("Standard")) { name = "Default-Material" };
				return defaultMaterialInstance;
			}
		}

		// One frame: time advances 1/60 s (scaled by Time.timeScale); Start before a behaviour's first update;
		// FixedUpdate as often as the scaled time owes steps of Time.fixedDeltaTime; Update once; then coroutines;
		// then the destroys that fell due.
		public static void RunFrame ()
		{
			insideFrame = true;
			frame++;
			Time.standIn_unscaledTime += 1.0 / 60.0;
			Time.standIn_deltaTime = Time.timeScale / 60f;
			Time.standIn_time += Time.timeScale / 60.0;

			AwakeAndStartWaitingBehaviours ();

			fixedTimeOwed += Time.timeScale / 60.0;
			while (Time.fixedDeltaTime > 0f && fixedTimeOwed >= Time.fixedDeltaTime - 1E-07) {
				fixedTimeOwed -= Time.fixedDeltaTime;
				float frameDeltaTime = Time.standIn_deltaTime;
				Time.standIn_deltaTime = Time.fixedDeltaTime;
				foreach (MonoBehaviour behaviour in behaviours.ToArray ())
					if (Runs (behaviour) && behaviour.standIn_startCalled) Call (behaviour, "FixedUpdate");
				Time.standIn_deltaTime = frameDeltaTime;
				AwakeAndStartWaitingBehaviours ();
			}

			foreach (MonoBehaviour behaviour in behaviours.ToArray ())
				if (Runs (behaviour) && behaviour.standIn_startCalled) Call (behaviour, "Update");

			ResumeCoroutines ();

			foreach (Object due in destroysDue.ToArray ()) due.StandIn_destroyNow ();
			destroysDue.Clear ();
			behaviours.RemoveAll (behaviour => behaviour.standIn_destroyed);

			Input.standIn_touches = new List<Touch> ();
			insideFrame = false;
		}

		// Clears the scene and the stand-in's own state, so a test can start the game anew in the same process.
		// Application.persistentDataPath and the subscribers of Reported stay.
		public static void Reset ()
		{
			foreach (GameObject gameObject in liveGameObjects.ToArray ()) gameObject.StandIn_destroyNow ();
			liveGameObjects.Clear ();
			behaviours.Clear ();
			coroutines.Clear ();
			destroysDue.Clear ();
			caughtExceptions.Clear ();
			fixedTimeOwed = 0;
			insideFrame = false;
			frame = 0;
			defaultMaterialInstance = null;
			Time.StandIn_reset ();
			Input.standIn_touches = new List<Touch> ();
			Random.StandIn_reset ();
			Application.StandIn_reset ();
			RenderTexture.active = null;
			Resources.StandIn_reset ();
			Social.StandIn_reset ();
			AndroidPermissionsManager.StandIn_reset ();
			UnityEngine.Purchasing.StandInStore.StandIn_reset ();
		}

		static bool Runs (MonoBehaviour behaviour)
		{
			return !behaviour.standIn_destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		static void AwakeAndStartWaitingBehaviours ()
		{
			// Behaviours added during another's Start get theirs in the same pass.
			bool someStarted = true;
			while (someStarted) {
				someStarted = false;
				foreach (MonoBehaviour behaviour in behaviours.ToArray ()) {
					if (!Runs (behaviour) || behaviour.standIn_startCalled) continue;
					if (!behaviour.standIn_awakeCalled) { behaviour.standIn_awakeCalled = true; Call (behaviour, "Awake"); }
					behaviour.standIn_startCalled = true;
					Call (behaviour, "Start");
					someStarted = true;
				}
			}
		}

		internal static void RegisterBehaviour (MonoBehaviour behaviour)
		{
			behaviours.Add (behaviour);
			if (behaviour.gameObject.activeInHierarchy) { behaviour.standIn_awakeCalled = true; Call (behaviour, "Awake"); }
		}

		// Awake for the behaviours of an object that just became active.
		internal static void AwakeWaitingBehaviours (GameObject gameObject)
		{
			if (!gameObject.activeInHierarchy) return;
			foreach (Component component in gameObject.StandIn_components.ToArray ())
				if (component is MonoBehaviour behaviour && !behaviour.standIn_awakeCalled && !behaviour.standIn_destroyed && behaviours.Contains (behaviour)) {
					behaviour.standIn_awakeCalled = true;
					Call (behaviour, "Awake");
				}
			for (int i = 0; i < gameObject.transform.childCount; i++) AwakeWaitingBehaviours (gameObject.transform.GetChild (i).gameObject);
		}

		static readonly Dictionary<(Type, string), MethodInfo> messageMethods = new Dictionary<(Type, string), MethodInfo> ();

		// The engine calls the message methods whatever their visibility, also when a base class declares them.
		static void Call (MonoBehaviour behaviour, string messageName)
		{
			Type type = behaviour.GetType ();
			if (!messageMethods.TryGetValue ((type, messageName), out MethodInfo method)) {
				for (Type t = type; method == null && t != typeof (MonoBehaviour); t = t.BaseType)
					method = t.GetMethod (messageName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messageMethods[(type, messageName)] = method;
			}
			if (method == null) return;
			try {
				object result = method.Invoke (behaviour, null);
				if (result is IEnumerator routine) StartCoroutine (behaviour, routine);
			} catch (TargetInvocationException thrown) {
				CatchException (thrown.InnerException);
			}
		}

		static void CatchException (Exception exception)
		{
			caughtExceptions.Add (exception);
			Debug.StandIn_logException (exception);
		}

		class RunningCoroutine
		{
			public MonoBehaviour owner;
			public Coroutine handle;
			public int resumeInFrame;
			public double resumeAtTime;
		}

		internal static Coroutine StartCoroutine (MonoBehaviour owner, IEnumerator routine)
		{
			RunningCoroutine running = new RunningCoroutine { owner = owner, handle = new Coroutine (routine) };
			if (Advance (running)) coroutines.Add (running);
			return running.handle;
		}

		// Runs the routine to its next yield and notes when it wants to go on; false when it has ended.
		static bool Advance (RunningCoroutine running)
		{
			bool goesOn;
			try {
				goesOn = running.handle.standIn_routine.MoveNext ();
			} catch (Exception thrown) {
				CatchException (thrown);
				return false;
			}
			if (!goesOn) return false;
			object yielded = running.handle.standIn_routine.Current;
			running.resumeInFrame = frame + 1;
			running.resumeAtTime = yielded is WaitForSeconds wait ? Time.standIn_time + wait.standIn_seconds : 0;
			return true;
		}

		static void ResumeCoroutines ()
		{
			foreach (RunningCoroutine running in coroutines.ToArray ()) {
				if (!coroutines.Contains (running)) continue;
				// Coroutines end with their object's destruction or deactivation.
				if (running.owner.standIn_destroyed || !running.owner.gameObject.activeInHierarchy) { coroutines.Remove (running); continue; }
				// A small tolerance so that a wait of whole frames' worth of seconds ends on that frame despite float seconds.
				if (running.resumeInFrame > frame || running.resumeAtTime > Time.standIn_time + 1E-05) continue;
				if (!Advance (running)) coroutines.Remove (running);
			}
		}

		internal static void ScheduleDestroy (Object obj)
		{
			if (!insideFrame) obj.StandIn_destroyNow ();
			else destroysDue.Add (obj);
		}
	}

	public static class Time
	{
		// Seconds of scaled time; the unscaled seconds count the frames' 1/60 s, so runs repeat.
		internal static double standIn_time;
		internal static double standIn_unscaledTime;
		internal static float standIn_deltaTime;

		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		public static float deltaTime { get { return standIn_deltaTime; } }

		internal static void StandIn_reset ()
		{
			standIn_time = standIn_unscaledTime = 0;
			standIn_deltaTime = 0f;
			timeScale = 1f;
			fixedDeltaTime = 0.02f;
		}
	}

	public enum LogType { Error, Warning, Log, Exception }

	public static class Application
	{
		public delegate void LogCallback (string condition, string stackTrace, LogType type);

		public static event LogCallback logMessageReceivedThreaded;

		static string persistentDataFolder = Path.Combine (Path.GetTempPath (), "Sunbirds_persistentDataPath");

		// Set by the example (--data) or a test; the folder is made when missing, as the engine guarantees it exists.
		public static string persistentDataPath {
			get { Directory.CreateDirectory (persistentDataFolder); return persistentDataFolder; }
			set { persistentDataFolder = value; }
		}

		public static int targetFrameRate = -1;

		public static void OpenURL (string url) { StandIn.Report ("open URL " + url); }

		internal static void StandIn_log (string condition, string stackTrace, LogType type)
		{
			logMessageReceivedThreaded?.Invoke (condition, stackTrace, type);
		}

		internal static void StandIn_reset ()
		{
			logMessageReceivedThreaded = null;
			targetFrameRate = -1;
		}
	}

	// Messages go to stderr (stdout is the example's), and to Application's log events.
	public static class Debug
	{
		public static void Log (object message) { Write (message, "", LogType.Log); }
		public static void LogWarning (object message) { Write (message, "", LogType.Warning); }
		public static void LogError (object message) { Write (message, "", LogType.Error); }
		internal static void StandIn_logException (Exception exception) { Write (exception.GetType ().Name + ": " + exception.Message, exception.StackTrace ?? "", LogType.Exception); }

		static void Write (object message, string stackTrace, LogType type)
		{
			string condition = message == null ? "Null" : message.ToString ();
			Console.Error.WriteLine (type + ": " + condition + (stackTrace.Length > 0 ? "\n" + stackTrace : ""));
			Application.StandIn_log (condition, stackTrace, type);
		}
	}
}
