using System.Collections.Generic;

namespace BTLibAbstractions
{
    /// <summary>
    /// Usage counters for a list of function ids. The counters arrive one after another, in the
    /// order of the ids; CurrentFunctionId is the id the next counter belongs to.
    /// </summary>
    public class FunctionUsageStatistic
    {
        private readonly int[] functionIds;
        private int currentIndex;

        public FunctionUsageStatistic(int[] functionIds)
        {
            this.functionIds = functionIds;
            FunctionIdUsageCounterMap = new Dictionary<int, int>();
        }

        public Dictionary<int, int> FunctionIdUsageCounterMap { get; private set; }

        /// <summary>
        /// Const.INVALID_INT_VALUE once every id has its counter.
        /// </summary>
        public int CurrentFunctionId
        {
            get { return IsFull ? Const.INVALID_INT_VALUE : functionIds[currentIndex]; }
        }

        public bool IsFull
        {
            get { return currentIndex >= functionIds.Length; }
        }

        /// <summary>
        /// Stores the counter for the current id and moves on to the next id. Once full, further
        /// counters are dropped.
        /// </summary>
        public void SetCounterForCurrentFunctionId(int counter)
        {
            if (!IsFull)
            {
                FunctionIdUsageCounterMap[functionIds[currentIndex]] = counter;
                currentIndex++;
            }
        }
    }
}
