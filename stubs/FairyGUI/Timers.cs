// Stand-in for FairyGUI's Timers: timed callbacks and coroutines, driven once a frame from Unity's player loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using UnityEngine;

namespace FairyGUI
{
    /// <summary>
    /// Runs callbacks after intervals and steps coroutines, on the game's thread, in frames.
    /// </summary>
    public class Timers
    {
        private static Timers _inst;

        private readonly List<Timer> timers = new List<Timer>();
        private readonly List<Routine> routines = new List<Routine>();

        /// <summary>
        /// Made on first use, with a behaviour that updates it every frame of the current loop.
        /// </summary>
        public static Timers inst
        {
            get
            {
                if (_inst == null)
                {
                    _inst = new Timers();
                    new GameObject("[FairyGUI.Timers]").AddComponent<TimersEngine>().timers = _inst;
                }
                return _inst;
            }
        }

        /// <summary>
        /// Whether these are the timers in use (not ones a reset has replaced).
        /// </summary>
        internal bool isCurrent
        {
            get { return _inst == this; }
        }

        /// <summary>
        /// Drops the timers in use; the next use makes new ones.
        /// </summary>
        internal static void Reset()
        {
            _inst = null;
        }

        /// <summary>
        /// Calls callback every interval seconds, repeat times (0 or -1: for ever).
        /// </summary>
        public void Add(float interval, int repeat, TimerCallback callback)
        {
            timers.Add(new Timer
            {
                interval = interval,
                left = repeat > 0 ? repeat : -1,
                next = Time.time + interval,
                callback = callback,
            });
        }

        /// <summary>
        /// Steps the routine at once, then again after each yield: null waits a frame,
        /// a WaitForSeconds waits that long.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Routine running = new Routine { enumerator = routine };
            if (Step(running))
            {
                routines.Add(running);
            }
        }

        /// <summary>
        /// Fires the timers due and steps the coroutines due; a failing callback doesn't stop the others,
        /// its exception is thrown after them all.
        /// </summary>
        internal void Update()
        {
            ExceptionDispatchInfo error = null;
            foreach (Timer timer in timers.ToArray())
            {
                if (Time.time < timer.next)
                {
                    continue;
                }
                timer.next += timer.interval;
                if (timer.left > 0 && --timer.left == 0)
                {
                    timers.Remove(timer);
                }
                try
                {
                    timer.callback(null);
                }
                catch (Exception e)
                {
                    error = error ?? ExceptionDispatchInfo.Capture(e);
                }
            }
            foreach (Routine routine in routines.ToArray())
            {
                bool due = routine.afterFrame ? Time.time > routine.wakeAt : Time.time >= routine.wakeAt;
                if (!due)
                {
                    continue;
                }
                try
                {
                    if (!Step(routine))
                    {
                        routines.Remove(routine);
                    }
                }
                catch (Exception e)
                {
                    routines.Remove(routine);
                    error = error ?? ExceptionDispatchInfo.Capture(e);
                }
            }
            if (error != null)
            {
                error.Throw();
            }
        }

        /// <summary>
        /// Runs the routine to its next yield and sets when to wake it; false when it has ended.
        /// </summary>
        private static bool Step(Routine routine)
        {
            if (!routine.enumerator.MoveNext())
            {
                return false;
            }
            WaitForSeconds wait = routine.enumerator.Current as WaitForSeconds;
            if (wait != null)
            {
                routine.wakeAt = Time.time + wait.m_Seconds;
                routine.afterFrame = false;
            }
            else
            {
                routine.wakeAt = Time.time;
                routine.afterFrame = true;
            }
            return true;
        }

        private class Timer
        {
            public float interval;
            public int left;
            public float next;
            public TimerCallback callback;
        }

        private class Routine
        {
            public IEnumerator enumerator;
            public float wakeAt;
            public bool afterFrame;
        }
    }

    /// <summary>
    /// The behaviour that updates the timers in use every frame; one left over from a reset removes itself.
    /// </summary>
    internal class TimersEngine : MonoBehaviour
    {
        internal Timers timers;

        private void Update()
        {
            if (timers == null || !timers.isCurrent)
            {
                Destroy(gameObject);
                return;
            }
            timers.Update();
        }
    }
}
