// Stand-ins for outside services (not Unity, not Google Play Games, not Android): a local sign-in for Social,
// Android Java classes that record their calls, and a permissions plug-in whose "user" grants each request.
// Everything they are asked goes through StandIn.Report; tests read the standIn_* fields (StandIn.Reset empties them).
// - Social: Authenticate signs in the local user and answers true. Scores and achievement progress are kept
//   only when signed in (else the callback gets false).
// - AndroidPermissionsManager.standIn_grantedPermissions: permissions already granted. Empty at the start, so
//   FotoSharer.ShareImageWithText takes the game's ask path (the share-permission prompt, then
//   UI_promt.Start_osNative_askForPhotoWritePermission_promt -> RequestPermission); a granted permission is
//   remembered, so the next share goes straight to the intent.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate (Action<bool> callback);
		bool authenticated { get; }
	}
}

namespace UnityEngine
{
	public static class Social
	{
		public static readonly List<(string leaderboardID, long score)> standIn_reportedScores = new List<(string, long)> ();
		public static readonly List<(string achievementID, double progress)> standIn_reportedProgress = new List<(string, double)> ();

		static StandInLocalUser user = new StandInLocalUser ();

		public static ILocalUser localUser { get { return user; } }

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			bool accepted = user.authenticated;
			if (accepted) standIn_reportedScores.Add ((board, score));
			StandIn.Report ("social score " + score + " to leaderboard " + board + (accepted ? "" : " refused: not signed in"));
			callback?.Invoke (accepted);
		}

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			bool accepted = user.authenticated;
			if (accepted) standIn_reportedProgress.Add ((achievementID, progress));
			StandIn.Report ("social achievement " + achievementID + " progress " + progress.ToString (System.Globalization.CultureInfo.InvariantCulture) + (accepted ? "" : " refused: not signed in"));
			callback?.Invoke (accepted);
		}

		public static void ShowAchievementsUI () { StandIn.Report ("social show achievements"); }
		public static void ShowLeaderboardUI () { StandIn.Report ("social show leaderboards"); }

		internal static void StandIn_reset ()
		{
			standIn_reportedScores.Clear ();
			standIn_reportedProgress.Clear ();
			user = new StandInLocalUser ();
		}

		sealed class StandInLocalUser : ILocalUser
		{
			bool signedIn;

			public bool authenticated { get { return signedIn; } }

			public void Authenticate (Action<bool> callback)
			{
				signedIn = true;
				StandIn.Report ("social sign-in: local user");
				callback?.Invoke (signedIn);
			}
		}
	}

	// Android's Java objects, seen from the game: every call is recorded and reported; calls that return an
	// object give this object back for the Intent's own builder calls, else a new recording object.
	public class AndroidJavaObject
	{
		static readonly Dictionary<string, object> knownConstants = new Dictionary<string, object> {
			{ "android.content.Intent.ACTION_SEND", "android.intent.action.SEND" },
			{ "android.content.Intent.EXTRA_STREAM", "android.intent.extra.STREAM" },
			{ "android.content.Intent.EXTRA_TEXT", "android.intent.extra.TEXT" },
			{ "android.content.Intent.FLAG_GRANT_READ_URI_PERMISSION", 1 },
		};

		internal readonly string standIn_className;
		readonly string description;

		public AndroidJavaObject (string className, params object[] args)
		{
			standIn_className = className;
			description = args.Length == 0 ? className : className + "(" + Describe (args) + ")";
		}

		public void Call (string methodName, params object[] args) { Record (description + "." + methodName, args); }
		public T Call<T> (string methodName, params object[] args)
		{
			Record (description + "." + methodName, args);
			return Answer<T> (methodName, args, true);
		}
		public T CallStatic<T> (string methodName, params object[] args)
		{
			Record (standIn_className + "." + methodName, args);
			return Answer<T> (methodName, args, false);
		}
		public T GetStatic<T> (string fieldName)
		{
			string constant = standIn_className + "." + fieldName;
			if (knownConstants.TryGetValue (constant, out object value)) return (T)value;
			if (typeof (T) == typeof (string)) return (T)(object)constant;
			if (typeof (T) == typeof (AndroidJavaObject)) return (T)(object)new AndroidJavaObject (constant);
			return default (T);
		}

		T Answer<T> (string methodName, object[] args, bool onThisObject)
		{
			if (typeof (T) == typeof (AndroidJavaObject))
				return (T)(object)(onThisObject && standIn_className == "android.content.Intent" ? this : new AndroidJavaObject (standIn_className + "." + methodName + "(" + Describe (args) + ")"));
			return default (T);
		}

		static void Record (string call, object[] args)
		{
			StandIn.Report ("android " + call + "(" + Describe (args) + ")");
		}

		static string Describe (object[] args)
		{
			return string.Join (", ", args.Select (arg => arg is string text ? "\"" + text + "\"" : arg is AndroidJavaObject javaObject ? javaObject.description : arg == null ? "null" : arg.ToString ()));
		}

		public override string ToString () { return description; }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className) { }
	}
}

// The permissions plug-in the game ships (device side); the game calls it without a namespace.
public class AndroidPermissionCallback
{
	readonly Action<string> onGranted;

	public AndroidPermissionCallback (Action<string> onGrantedCallback, Action<string> onDeniedCallback)
	{
		onGranted = onGrantedCallback;
	}

	public void OnPermissionGranted (string permissionName) { onGranted?.Invoke (permissionName); }
}

public static class AndroidPermissionsManager
{
	public static readonly HashSet<string> standIn_grantedPermissions = new HashSet<string> ();

	public static bool IsPermissionGranted (string permissionName) { return standIn_grantedPermissions.Contains (permissionName); }

	// Answers at once, one callback per permission.
	public static void RequestPermission (string[] permissionNames, AndroidPermissionCallback callback)
	{
		foreach (string permissionName in permissionNames) {
			UnityEngine.StandIn.Report ("android permission request " + permissionName + ": granted");
			standIn_grantedPermissions.Add (permissionName);
			callback.OnPermissionGranted (permissionName);
		}
	}

	internal static void StandIn_reset ()
	{
		standIn_grantedPermissions.Clear ();
	}
}
