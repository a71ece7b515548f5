using System.Collections.Generic;

namespace BTLibAbstractions
{
    /// <summary>
    /// Running times of functions, per function timer id (see Const.ALL_FUNCTION_TIMER_IDS).
    /// </summary>
    public class DeviceUsageStatistic
    {
        public DeviceUsageStatistic()
        {
            UsageTimers = new Dictionary<int, List<int>>();
        }

        public Dictionary<int, List<int>> UsageTimers { get; private set; }

        /// <summary>
        /// Appends to the id's list, creating it on first use. A null array adds nothing.
        /// </summary>
        public void addOrAppendTimersArray(int timerId, int[] timers)
        {
            if (timers == null)
            {
                return;
            }
            if (!UsageTimers.ContainsKey(timerId))
            {
                UsageTimers.Add(timerId, new List<int>());
            }
            UsageTimers[timerId].AddRange(timers);
        }
    }
}
