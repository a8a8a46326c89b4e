// Stand-in for the Unity engine (not Unity itself): sound, printed instead of heard.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; set; }
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		public void Play() { Say("plays", clip); }
		public void Stop() { Say("stops", clip); }
		public void PlayOneShot(AudioClip once) { Say("plays once", once); }

		void Say(string what, AudioClip sound) { Player.Print(gameObject.name + " " + what + (sound == null ? "" : " " + sound.name)); }
	}
}
