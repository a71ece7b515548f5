using System.Collections.Generic;

namespace BTLibAbstractions
{
    /// <summary>
    /// Timestamps of past events, per function timestamp id (see Const.FUNCTION_TIMESTAMP_IDS).
    /// </summary>
    public class DeviceHistoryStatistic
    {
        public DeviceHistoryStatistic()
        {
            HistoryTimestamps = new Dictionary<int, List<long>>();
        }

        public Dictionary<int, List<long>> HistoryTimestamps { get; private set; }

        /// <summary>
        /// Appends to the id's list, creating it on first use. A null array adds nothing.
        /// </summary>
        public void addOrAppendTimestampsArray(int timestampId, long[] timestamps)
        {
            if (timestamps == null)
            {
                return;
            }
            if (!HistoryTimestamps.ContainsKey(timestampId))
            {
                HistoryTimestamps.Add(timestampId, new List<long>());
            }
            HistoryTimestamps[timestampId].AddRange(timestamps);
        }
    }
}
