using UnityEngine;

// static access to the main script, for classes that don't fetch it themselves
public static class MainScriptAccess {

	public static global::Main_Script_LandeVel main_script {
		get { return GameObject.Find("scriptHolder").GetComponent<global::Main_Script_LandeVel>(); }
	}

	// so that MainScriptAccess.Main_Script_LandeVel.prepareForMobileBuild reads the main script's static flag
	public static class Main_Script_LandeVel {
		public static bool prepareForMobileBuild { get { return global::Main_Script_LandeVel.prepareForMobileBuild; } }
	}
}
