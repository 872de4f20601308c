/*
 * Plays the one-shot sounds only while sound is enabled, and fades a looping wind sound in and out
 * over frames. Init must run before any other call: it fetches the main script that holds the
 * on/off flag, and it sets wind to loop at volume zero. FadeInWind and FadeOutWind only set a fade
 * direction; Update then moves the volume each frame until it reaches the maximum, or reaches zero
 * and stops the wind. Set_soundIsEnabled writes the flag, saves it, and on disabling silences
 * everything at once.
 */
using UnityEngine;

// plays the game's sounds; lives on main_script.myAudioPlay_object, which holds one AudioSource per sound
// (the sound files are art that is not part of the scripts: the scene fills these fields with the object's AudioSources).
// Sound on/off is main_script.soundIsEnabled, loaded from and saved to gd.sie.
public class AudioPlayMagazine : MonoBehaviour {

	public AudioSource wind;
	public AudioSource start_endlessFlowMode;
	public AudioSource end_endlessFlowMode;

	public AudioSource bang;
	public AudioSource bulletShotOffscreen;
	public AudioSource cameraSnap;
	public AudioSource coin;
	public AudioSource finishLine;
	public AudioSource gameOver;
	public AudioSource splash;

	float maxVolumeOfWind = 0.6f;
	float secondsOfWindFade = 1f;
	int windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = 0;

	GameObject scriptHolder;
	Main_Script_LandeVel main_script;


	public void Init () {
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		wind.loop = true;
		wind.volume = 0f;
	}


	void Update () {
		if (windFadeDirection_1meansIn_minus1meansOut_0meansNoFade != 0) {
			// The volume changes by maxVolumeOfWind per secondsOfWindFade: with 0.6 and 1 s at 60
			// fps each frame adds or removes 0.01, so a full fade takes about 60 frames.
			wind.volume = wind.volume + windFadeDirection_1meansIn_minus1meansOut_0meansNoFade * maxVolumeOfWind * Time.deltaTime / secondsOfWindFade;
			if (wind.volume >= maxVolumeOfWind) {
				wind.volume = maxVolumeOfWind;
				windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = 0;
			}
			// Stopping here leaves wind.isPlaying false, so a later FadeOutWind does nothing and a
			// later FadeInWind restarts the clip from silence.
			if (wind.volume <= 0f) {
				wind.volume = 0f;
				wind.Stop();
				windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = 0;
			}
		}
	}


	public void FadeInWind () {
		if (main_script.soundIsEnabled) {
			if (!wind.isPlaying) {
				wind.Play();
			}
			// Called during a fade-out, this reverses the direction and the volume rises again
			// from where it is.
			windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = 1;
		}
	}

	public void FadeOutWind () {
		if (wind.isPlaying) {
			windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = -1;
		}
	}


	public void Play_bang () { Ggf_play(bang); }
	public void Play_bulletShotOffscreen () { Ggf_play(bulletShotOffscreen); }
	public void Play_cameraSnap () { Ggf_play(cameraSnap); }
	public void Play_coin () { Ggf_play(coin); }
	public void Play_finishLine () { Ggf_play(finishLine); }
	public void Play_gameOver () { Ggf_play(gameOver); }
	public void Play_splash () { Ggf_play(splash); }
	public void Play_start_endlessFlowMode () { Ggf_play(start_endlessFlowMode); }
	public void Play_end_endlessFlowMode () { Ggf_play(end_endlessFlowMode); }

	void Ggf_play (AudioSource sound) {
		if (main_script.soundIsEnabled) {
			sound.Play();
		}
	}


	public bool Get_ifSoundIsEnabled () {
		return main_script.soundIsEnabled;
	}

	public void Set_soundIsEnabled (bool shouldBeEnabled) {
		main_script.soundIsEnabled = shouldBeEnabled;
		main_script.gd.sie = shouldBeEnabled;
		main_script.fileSaverAndLoader_forGameData.Save_gd_toLocalFile();

		if (!shouldBeEnabled) {
			// This stops every AudioSource on this object, wind included; the volume and direction
			// are reset so the next FadeInWind starts from silence instead of finishing an old
			// fade.
			foreach (AudioSource sound in gameObject.GetComponents<AudioSource>()) {
				sound.Stop();
			}
			wind.volume = 0f;
			windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = 0;
		}
	}
}
