using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// What the Unity editor's scene would hold for the game: scriptHolder with main and the components the scene
// carries, the cameras, lights and the audio object, and the asset holders. Every asset is a blank placeholder.
public static class Scene
{
	// the depth each camera draws (the scene held it as the cameras' clipping planes): nearest and farthest z
	public static readonly Dictionary<string, (float nearest, float farthest)> depthBandOfCamera = new Dictionary<string, (float, float)> {
		{ "main_camera", (-1f, 1f) }, { "ui_camera11_shareInGameFoto", (-1f, 1f) },
		{ "ui_camera", (-16f, -12.5f) }, { "ui_camera2_detailResultScreen", (-26f, -23.5f) },
		{ "ui_camera3_forGameInteruptingTutExplanations", (-31f, -28.5f) }, { "ui_camera4_buyLevels", (-36f, -33.5f) },
		{ "ui_camera5_earnCoinsForNothing", (-41f, -38.5f) }, { "ui_camera6_earnCoinsForRanks", (-46f, -43.5f) },
		{ "ui_camera7_buyBirds", (-51f, -48.5f) }, { "ui_camera8_earnedCoinsSinceLastSession", (-56f, -53.5f) },
		{ "ui_camera9_sharePodiumFoto", (-61f, -58.5f) }, { "ui_camera10_shareCourseFoto", (-66f, -63.5f) },
		{ "ui_camera12a_optionsCredits_canvasAndButtons", (-74.9f, -73.5f) }, { "ui_camera12b1_options", (-75.45f, -74.95f) },
		{ "ui_camera12b2_credits", (-76.05f, -75.55f) }, { "ui_camera12b3_achievementsAndLeaderboards", (-76.65f, -76.15f) },
		{ "ui_camera12b4_fb_logout", (-77.25f, -76.75f) }, { "ui_camera12c_optionsCredits_fadingForegroundSky", (-78.5f, -77.5f) },
		{ "ui_camera13_disableAds", (-81f, -78.5f) }, { "ui_camera14_uiPrompt", (-86f, -83.5f) },
	};

	// the seconds each sound of the audio object lasts (its blank placeholder clip is that long)
	static readonly Dictionary<string, float> secondsOfSound = new Dictionary<string, float> {
		{ "wind", 4f }, { "start_endlessFlowMode", 1f }, { "end_endlessFlowMode", 1f }, { "bang", 0.5f }, { "bulletShotOffscreen", 0.3f },
		{ "cameraSnap", 0.4f }, { "coin", 0.3f }, { "finishLine", 1.5f }, { "gameOver", 1.5f }, { "splash", 0.5f },
	};

	// a point is seen when an active camera draws its depth and it lies inside the 16:9 play area
	public static bool IsSeen(Vector3 position)
	{
		if (position.x < -0.02f || position.x > 1.02f || position.y < -0.02f || position.y > 0.5825f) return false;
		foreach (KeyValuePair<string, (float nearest, float farthest)> band in depthBandOfCamera) {
			if (position.z >= band.Value.nearest && position.z <= band.Value.farthest && GameObject.Find(band.Key) != null) return true;
		}
		return false;
	}

	public static Main_Script_LandeVel Build()
	{
		GameObject scriptHolder = new GameObject("scriptHolder");

		// asset holders and scene components first, so main finds them filled when its Start runs
		FillAssetFields(scriptHolder.AddComponent<Prefabs>());
		FillAssetFields(scriptHolder.AddComponent<Shaders>());
		FillAssetFields(scriptHolder.AddComponent<Materials_prefabs>());
		FillAssetFields(scriptHolder.AddComponent<Images>());
		FillAssetFields(scriptHolder.AddComponent<BirdSkinTexes_assigner>());
		FillAssetFields(scriptHolder.AddComponent<SplashScreen_fadeOut>());
		scriptHolder.AddComponent<AI_flightRecords_original>();
		scriptHolder.AddComponent<Iap_handler>();

		Main_Script_LandeVel main = scriptHolder.AddComponent<Main_Script_LandeVel>();
		main.scriptHolder = scriptHolder;
		foreach (FieldInfo field in typeof(Main_Script_LandeVel).GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			if (field.FieldType != typeof(GameObject) || field.GetValue(main) != null) continue;
			GameObject sceneObject = new GameObject(field.Name);
			if (field.Name.Contains("camera")) sceneObject.AddComponent<Camera>();
			if (field.Name.Contains("Light")) sceneObject.AddComponent<Light>();
			if (field.Name == "myAudioPlay_object") FillAssetFields(sceneObject.AddComponent<AudioPlayMagazine>());
			field.SetValue(main, sceneObject);
		}
		return main;
	}

	// sets each empty public asset field of a holder to a blank placeholder of its type
	static void FillAssetFields(Component holder)
	{
		foreach (FieldInfo field in holder.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			object value = field.GetValue(holder);
			if (field.FieldType.IsArray && value is Array array) {
				for (int i = 0; i < array.Length; i++) {
					if (array.GetValue(i) == null) array.SetValue(Placeholder(field.FieldType.GetElementType(), field.Name, holder), i);
				}
			}
			else if (value == null || (value is UnityEngine.Object o && o == null)) {
				field.SetValue(holder, Placeholder(field.FieldType, field.Name, holder));
			}
		}
	}

	static object Placeholder(Type type, string name, Component holder)
	{
		if (type == typeof(AudioSource)) {
			AudioSource sound = holder.gameObject.AddComponent<AudioSource>();
			sound.clip = AudioClip.Create(name, Mathf.RoundToInt(44100 * secondsOfSound[name]), 1, 44100, false);
			return sound;
		}
		if (type == typeof(Material)) return new Material((Shader)null);
		if (type == typeof(Shader)) return Shader.Find(name);
		if (type == typeof(Texture) || type == typeof(Texture2D)) return new Texture2D(4, 4);
		if (type == typeof(GameObject)) {
			if (name.StartsWith("camera")) {
				GameObject cameraObject = new GameObject(name);
				cameraObject.AddComponent<Camera>();
				return cameraObject;
			}
			GameObject quad = GameObject.CreatePrimitive(PrimitiveType.Quad);
			quad.name = name;
			if (name == "textMesh") {
				UnityEngine.Object.Destroy(quad.GetComponent<MeshFilter>());
				quad.AddComponent<TextMesh>();
			}
			GameObject placeholder = quad;
			if (name == "swallow_nonAnim_trisReduced" || name == "lowPolyFlatBird") {
				// a bird model sits as child of a mounting object that turns around z (BirdSwallow.Init)
				if (name == "lowPolyFlatBird") quad.transform.localScale = new Vector3(0.2f, 0.2f, 1f);
				placeholder = new GameObject(name);
				quad.transform.SetParent(placeholder.transform);
			}
			if (typeof(Prefabs).GetField(name) != null) StandIn.MarkAsPrefab(placeholder);
			return placeholder;
		}
		return null;
	}
}
