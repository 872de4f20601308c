using UnityEngine;

// plays the game's sounds; lives on main_script.myAudioPlay_object, which holds one AudioSource per sound.
// Sound on/off is main_script.soundIsEnabled, loaded from and saved to gd.sie.
public class AudioPlayMagazine : MonoBehaviour {

	public AudioSource wind;
	public AudioSource start_endlessFlowMode;
	public AudioSource end_endlessFlowMode;

	AudioSource bang;
	AudioSource bulletShotOffscreen;
	AudioSource cameraSnap;
	AudioSource coin;
	AudioSource finishLine;
	AudioSource gameOver;
	AudioSource splash;

	float maxVolumeOfWind = 0.6f;
	float secondsOfWindFade = 1f;
	int windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = 0;

	GameObject scriptHolder;
	Main_Script_LandeVel main_script;


	public void Init () {
		scriptHolder = GameObject.Find("scriptHolder");
		main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

		// the sound files are art that is not part of the scripts: each AudioSource gets a silent placeholder clip of about the sound's length
		wind = Add_audioSource("wind", 4f);
		wind.loop = true;
		wind.volume = 0f;
		start_endlessFlowMode = Add_audioSource("start_endlessFlowMode", 1f);
		end_endlessFlowMode = Add_audioSource("end_endlessFlowMode", 1f);
		bang = Add_audioSource("bang", 0.5f);
		bulletShotOffscreen = Add_audioSource("bulletShotOffscreen", 0.3f);
		cameraSnap = Add_audioSource("cameraSnap", 0.4f);
		coin = Add_audioSource("coin", 0.3f);
		finishLine = Add_audioSource("finishLine", 1.5f);
		gameOver = Add_audioSource("gameOver", 1.5f);
		splash = Add_audioSource("splash", 0.5f);
	}

	AudioSource Add_audioSource (string nameOfSound, float lengthOfSound_inSeconds) {
		AudioSource audioSource = gameObject.AddComponent<AudioSource>();
		audioSource.clip = AudioClip.Create(nameOfSound, Mathf.RoundToInt(44100 * lengthOfSound_inSeconds), 1, 44100, false);
		return audioSource;
	}


	void Update () {
		if (windFadeDirection_1meansIn_minus1meansOut_0meansNoFade != 0) {
			wind.volume = wind.volume + windFadeDirection_1meansIn_minus1meansOut_0meansNoFade * maxVolumeOfWind * Time.deltaTime / secondsOfWindFade;
			if (wind.volume >= maxVolumeOfWind) {
				wind.volume = maxVolumeOfWind;
				windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = 0;
			}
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
			foreach (AudioSource sound in gameObject.GetComponents<AudioSource>()) {
				sound.Stop();
			}
			wind.volume = 0f;
			windFadeDirection_1meansIn_minus1meansOut_0meansNoFade = 0;
		}
	}
}
