// Stands in for Unity 4's audio: AudioClip (a blank clip with the length the host gives), AudioSource (time runs while it plays), AudioListener.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		float seconds;
		internal AudioClip(string name, float length) { this.name = name; seconds = length; }
		public float length { get { return seconds; } }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		bool playing, paused;
		float at;

		// a scene's source holds a clip: missing art, a blank clip named after its object
		internal override void Attached() { if (clip == null) clip = Engine.Clip(gameObject.name); }
		internal override void Cloned() { playing = paused = false; at = 0; }

		public bool isPlaying { get { return playing; } }
		public float time { get { return at; } }

		// after Pause, Play goes on from where it was; else from the start
		public void Play()
		{
			if (clip == null) return;
			if (!paused) at = 0;
			playing = true;
			paused = false;
		}
		public void Pause()
		{
			if (!playing) return;
			playing = false;
			paused = true;
		}
		public void Stop() { playing = paused = false; at = 0; }
		public void PlayOneShot(AudioClip clip) { }

		internal override void Tick(float dt)
		{
			if (!playing) return;
			at += dt;
			if (at >= clip.length) { playing = false; at = 0; }
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}
}
