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
                if (onComplete != null)
                {
                    onComplete();
                }
                return;
            }
            Timers.inst.Add(duration, 1, _ =>
            {
                if (onComplete != null)
                {
                    onComplete();
                }
            });
        }
    }
}
