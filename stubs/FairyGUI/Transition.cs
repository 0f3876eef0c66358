// Stand-in for FairyGUI's Transition: an animation that draws nothing and ends after its duration.
namespace FairyGUI
{
    /// <summary>
    /// A named animation of a component; Play calls back when its duration has passed.
    /// </summary>
    public class Transition
    {
        public string name { get; }

        /// <summary>
        /// Seconds one play lasts.
        /// </summary>
        public float duration { get; }

        internal bool playing;

        internal Transition(string name, float duration)
        {
            this.name = name;
            this.duration = duration;
        }

        public void Play()
        {
            Play(null);
        }

        /// <summary>
        /// Calls onComplete after duration seconds (at once when the duration is 0).
        /// </summary>
        public void Play(PlayCompleteCallback onComplete)
        {
            if (duration <= 0)
            {
                playing = false;
                if (onComplete != null)
                {
                    onComplete();
                }
                return;
            }
            playing = true;
            Timers.inst.Add(duration, 1, _ =>
            {
                playing = false;
                if (onComplete != null)
                {
                    onComplete();
                }
            });
        }
    }
}
