/*
 * Shares a PNG image together with a text through an Android send intent. ShareImageWithText first
 * stores the path and text in fields. If write-storage permission is granted it builds the intent
 * at once; otherwise it opens a prompt laid out to ask for that permission. The retry method takes
 * no arguments and reads the stored fields, so it relies on ShareImageWithText having set them
 * first.
 */
using UnityEngine;


using UnityEngine.UI;

public class FotoSharer{
	
	public static string   writePermission_nameString = ("android.permission.WRITE_EXTERNAL_STORAGE");

	private GameObject scriptHolder;
	private Main_Script_LandeVel main_script;

	/// <summary>
	/// These keep the share request across the permission prompt, so a later retry can send it
	/// without being given the values again.
	/// </summary>
	private string filepathOfImage_storageDuring_requestPermissionProcess;
	private string textToShare_storageDuring_requestPermissionProcess;

	public FotoSharer(){
		// The constructor needs a scene object with this exact name, carrying the main script
		// whose prompt UI is used below.
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();
	}

	public void ShareImageWithText_retryAfterRequestPermissionProcess(){
		AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject ("android.content.Intent");
		intentObject.Call<AndroidJavaObject> ("setAction", intentClass.GetStatic<string> ("ACTION_SEND"));

		AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject> ("currentActivity");

		// a content address of the FileProvider in Plugins/Android/FotoSharer.androidlib, readable by the app shared to (Android refuses file addresses)
		AndroidJavaClass fileProviderClass = new AndroidJavaClass ("androidx.core.content.FileProvider");
		AndroidJavaObject uriObject = fileProviderClass.CallStatic<AndroidJavaObject> ("getUriForFile", currentActivity, Main_Script_LandeVel.gp_appsReversedDomain + ".fotosharer", new AndroidJavaObject ("java.io.File", filepathOfImage_storageDuring_requestPermissionProcess));
		// Lets the receiving app read the content address without holding storage permission
		// itself.
		intentObject.Call<AndroidJavaObject> ("addFlags", intentClass.GetStatic<int> ("FLAG_GRANT_READ_URI_PERMISSION"));

		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_STREAM"), uriObject);
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_TEXT"), textToShare_storageDuring_requestPermissionProcess);

		// Set the type
		intentObject.Call<AndroidJavaObject> ("setType", "image/png");

		// Hands the intent to the current Unity activity to start.
		currentActivity.Call ("startActivity", intentObject);
	}

	public void ShareImageWithText(string filepathOfImage, string textToShare){
		filepathOfImage_storageDuring_requestPermissionProcess = filepathOfImage;
		textToShare_storageDuring_requestPermissionProcess = textToShare;
		if (AndroidPermissionsManager.IsPermissionGranted(writePermission_nameString)) {
			ShareImageWithText_retryAfterRequestPermissionProcess ();
		}else{
			// The prompt is opened first and only then switched to the permission-request layout.
			main_script.ui_promt.Open(45);
			main_script.ui_promt.Setup_pageLayoutFor_askForSharePermission();
		}
	}
}
