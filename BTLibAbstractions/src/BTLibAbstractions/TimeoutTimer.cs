using System.Collections.Generic;
using System.Threading;

namespace BTLibAbstractions
{
    /// <summary>
    /// Calls the callback once, on a pool thread, after the given time, unless Stop() came first.
    /// Callers often drop the returned timer, so running timers are kept here until they fire or
    /// stop.
    /// </summary>
    public class TimeoutTimer
    {
        private static readonly HashSet<TimeoutTimer> running = new HashSet<TimeoutTimer>();

        private readonly TimeoutCallback callback;
        private Timer timer;
        private bool stopped;

        private TimeoutTimer(TimeoutCallback callback)
        {
            this.callback = callback;
        }

        public static TimeoutTimer Start(TimeoutCallback callback, int millis)
        {
            var timeoutTimer = new TimeoutTimer(callback);
            lock (running)
            {
                running.Add(timeoutTimer);
                timeoutTimer.timer = new Timer(timeoutTimer.fire, null, millis, Timeout.Infinite);
            }
            return timeoutTimer;
        }

        /// <summary>
        /// After Stop() the callback is not called. A second Stop(), or one after the callback ran,
        /// does nothing.
        /// </summary>
        public void Stop()
        {
            lock (running)
            {
                stopped = true;
                release();
            }
        }

        private void fire(object state)
        {
            lock (running)
            {
                if (stopped)
                {
                    return;
                }
                stopped = true;
                release();
            }
            callback?.Invoke();
        }

        private void release()
        {
            timer?.Dispose();
            running.Remove(this);
        }
    }
}
