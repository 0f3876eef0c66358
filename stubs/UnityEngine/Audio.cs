// Stand-in for Unity's audio: AudioClip and AudioSource; the sound device prints [audio] lines.
namespace UnityEngine
{
    /// <summary>
    /// A sound, known by its name (the file name without extension).
    /// </summary>
    public class AudioClip : Object
    {
    }

    /// <summary>
    /// Plays clips by printing what it would play.
    /// </summary>
    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;

        /// <summary>
        /// The clip Play started, until Stop.
        /// </summary>
        private AudioClip playing;

        /// <summary>
        /// True between Play and Stop.
        /// </summary>
        public bool isPlaying
        {
            get { return playing != null; }
        }

        public void Play()
        {
            if (clip == null)
            {
                return;
            }
            playing = clip;
            System.Console.WriteLine("[audio] play " + clip.name + (loop ? " (loop)" : ""));
        }

        public void Stop()
        {
            if (playing == null)
            {
                return;
            }
            System.Console.WriteLine("[audio] stop " + playing.name);
            playing = null;
        }

        /// <summary>
        /// Plays the clip once beside whatever is playing.
        /// </summary>
        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null)
            {
                return;
            }
            System.Console.WriteLine("[audio] play " + clip.name);
        }
    }
}
