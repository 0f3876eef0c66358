// Stand-in for Unity's player loop and main thread, with Time, Debug and WaitForSeconds.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace UnityEngine
{
    /// <summary>
    /// The engine's frame loop: a "Main" thread running about 60 frames a second, with a
    /// SynchronizationContext so await continuations come back to it.
    /// </summary>
    public sealed class PlayerLoop
    {
        private const double FrameSeconds = 1.0 / 60;

        public static PlayerLoop Current { get; private set; }

        /// <summary>
        /// Exceptions from Awake, Start, Update and posted work, in the order they were thrown.
        /// </summary>
        public List<Exception> Errors { get; } = new List<Exception>();

        private readonly object gate = new object();
        private readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private readonly Queue<MonoBehaviour> pendingStarts = new Queue<MonoBehaviour>();
        private readonly Queue<Work> work = new Queue<Work>();
        private readonly ManualResetEventSlim wake = new ManualResetEventSlim(false);
        private readonly System.Diagnostics.Stopwatch clock = new System.Diagnostics.Stopwatch();
        private Thread thread;
        private bool stopping;
        private bool finished;

        /// <summary>
        /// A piece of work for the loop thread: posted (errors reported) or invoked (errors handed back).
        /// </summary>
        private sealed class Work
        {
            public Action action;
            public ManualResetEventSlim done;
            public Exception error;
        }

        /// <summary>
        /// Sends await continuations and other posted work to the loop.
        /// </summary>
        private sealed class LoopContext : SynchronizationContext
        {
            private readonly PlayerLoop loop;

            public LoopContext(PlayerLoop loop)
            {
                this.loop = loop;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                loop.Enqueue(new Work { action = () => d(state) });
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                loop.Invoke(() => d(state));
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        private PlayerLoop()
        {
        }

        /// <summary>
        /// Makes a new world (prefs reloaded, time 0, no behaviours), makes it Current and starts its thread.
        /// A loop still running is stopped first.
        /// </summary>
        public static PlayerLoop Start()
        {
            if (Current != null)
            {
                Current.Stop();
            }
            PlayerPrefs.Load();
            Time.time = 0;
            Time.deltaTime = 0;
            PlayerLoop loop = new PlayerLoop();
            Current = loop;
            loop.thread = new Thread(loop.Run) { Name = "Main", IsBackground = true };
            loop.clock.Start();
            loop.thread.Start();
            return loop;
        }

        /// <summary>
        /// Runs action on the loop thread between frames and waits; its exception is rethrown here.
        /// On the loop thread itself it runs at once.
        /// </summary>
        public void Invoke(Action action)
        {
            if (Thread.CurrentThread == thread)
            {
                action();
                return;
            }
            Work item = new Work { action = action, done = new ManualResetEventSlim(false) };
            if (!Enqueue(item))
            {
                throw new InvalidOperationException("The player loop has stopped.");
            }
            item.done.Wait();
            item.done.Dispose();
            if (item.error != null)
            {
                ExceptionDispatchInfo.Capture(item.error).Throw();
            }
        }

        /// <summary>
        /// Ends the loop after the current frame and waits for its thread (unless called on it).
        /// </summary>
        public void Stop()
        {
            lock (gate)
            {
                stopping = true;
            }
            wake.Set();
            if (Thread.CurrentThread != thread)
            {
                thread.Join();
            }
        }

        /// <summary>
        /// Queues a behaviour whose Awake has run for Start on the next frame.
        /// </summary>
        internal void Add(MonoBehaviour behaviour)
        {
            lock (gate)
            {
                behaviours.Add(behaviour);
                pendingStarts.Enqueue(behaviour);
            }
        }

        /// <summary>
        /// Runs an engine callback; an exception is printed, added to the loop's Errors and goes no further.
        /// </summary>
        internal static void Call(PlayerLoop loop, Action callback)
        {
            try
            {
                callback();
            }
            catch (Exception e)
            {
                Console.WriteLine("[error] " + e);
                if (loop != null)
                {
                    lock (loop.Errors)
                    {
                        loop.Errors.Add(e);
                    }
                }
            }
        }

        /// <summary>
        /// Adds work unless the loop is stopping; false when it was dropped.
        /// </summary>
        private bool Enqueue(Work item)
        {
            lock (gate)
            {
                if (stopping || finished)
                {
                    return false;
                }
                work.Enqueue(item);
                return true;
            }
        }

        private void Run()
        {
            SynchronizationContext.SetSynchronizationContext(new LoopContext(this));
            double due = 0;
            while (true)
            {
                lock (gate)
                {
                    if (stopping)
                    {
                        break;
                    }
                }
                RunFrame();
                due += FrameSeconds;
                double now = clock.Elapsed.TotalSeconds;
                if (due < now - FrameSeconds)
                {
                    // Far behind (a long callback): go on from now rather than rushing frames.
                    due = now;
                }
                if (due > now)
                {
                    wake.Wait(TimeSpan.FromSeconds(due - now));
                }
            }
            Work[] left;
            lock (gate)
            {
                finished = true;
                left = work.ToArray();
                work.Clear();
            }
            foreach (Work item in left)
            {
                if (item.done != null)
                {
                    item.error = new InvalidOperationException("The player loop has stopped.");
                    item.done.Set();
                }
            }
        }

        /// <summary>
        /// Pending Starts, the time, Updates, then the work posted or invoked so far.
        /// </summary>
        private void RunFrame()
        {
            while (true)
            {
                MonoBehaviour next;
                lock (gate)
                {
                    if (pendingStarts.Count == 0)
                    {
                        break;
                    }
                    next = pendingStarts.Dequeue();
                }
                if (next.destroyed)
                {
                    continue;
                }
                next.started = true;
                if (next.start != null)
                {
                    Call(this, next.start);
                }
            }

            float now = (float)clock.Elapsed.TotalSeconds;
            Time.deltaTime = now - Time.time;
            Time.time = now;

            MonoBehaviour[] current;
            lock (gate)
            {
                behaviours.RemoveAll(b => b.destroyed);
                current = behaviours.ToArray();
            }
            foreach (MonoBehaviour behaviour in current)
            {
                if (behaviour.started && !behaviour.destroyed && behaviour.update != null)
                {
                    Call(this, behaviour.update);
                }
            }

            Work[] items;
            lock (gate)
            {
                items = work.ToArray();
                work.Clear();
            }
            foreach (Work item in items)
            {
                if (item.done == null)
                {
                    Call(this, item.action);
                    continue;
                }
                try
                {
                    item.action();
                }
                catch (Exception e)
                {
                    item.error = e;
                }
                item.done.Set();
            }
        }
    }

    /// <summary>
    /// Frame time, set once a frame by the player loop.
    /// </summary>
    public static class Time
    {
        /// <summary>
        /// Seconds since the loop started, at the start of this frame.
        /// </summary>
        public static float time { get; internal set; }

        /// <summary>
        /// Seconds since the previous frame.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    /// <summary>
    /// The engine's console.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// A coroutine yield that waits the given seconds.
    /// </summary>
    public class WaitForSeconds
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }
}
