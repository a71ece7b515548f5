using System.Collections.Generic;

namespace BTLibAbstractions
{
    /// <summary>
    /// Histogram counters per histogram id (see Const.ALL_EVL_HISTOGRAM_COUNTER_IDS).
    /// </summary>
    public class Histogram
    {
        public Histogram()
        {
            HistogramCounters = new Dictionary<int, long[]>();
        }

        public Dictionary<int, long[]> HistogramCounters { get; private set; }

        /// <summary>
        /// A new read replaces the counters read before for the id.
        /// </summary>
        public void addOrReplaceHistogramIdCounters(int histogramId, long[] counters)
        {
            HistogramCounters[histogramId] = counters;
        }
    }
}
