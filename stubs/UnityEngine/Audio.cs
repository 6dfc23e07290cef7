// Stand-in for UnityEngine.AudioSource and AudioListener: they keep their settings and play nothing.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1;
        public float pan { get; set; }
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying => false;
        public void Play() { }
        public void PlayOneShot(AudioClip clip) { }
    }

    public class AudioListener : Behaviour { }
}
