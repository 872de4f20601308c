// Stand-in for Unity's audio (not Unity): no sound is made; an AudioSource keeps what is set and knows whether it plays.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public float length { get; private set; }

		public static AudioClip Create (string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, length = frequency > 0 ? (float)lengthSamples / frequency : 0f };
		}
	}

	public sealed class AudioSource : Behaviour
	{
		bool started;
		double startedAtUnscaledTime;

		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;

		// Plays from Play until Stop, or until a clip of known length has run out (at its pitch) when not looping.
		public bool isPlaying {
			get {
				if (!started) return false;
				if (loop || clip == null || clip.length <= 0f || pitch == 0f) return true;
				return Time.standIn_unscaledTime - startedAtUnscaledTime < clip.length / System.Math.Abs (pitch);
			}
		}

		public void Play () { started = true; startedAtUnscaledTime = Time.standIn_unscaledTime; }
		public void Stop () { started = false; }
	}
}
