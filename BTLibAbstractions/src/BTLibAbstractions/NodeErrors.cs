using System.Collections.Generic;

namespace BTLibAbstractions
{
    /// <summary>
    /// The error table of one node, read segment by segment. Every entry is kept, also the ones
    /// that never occurred.
    /// </summary>
    public class NodeErrors
    {
        private readonly List<ErrorInfo> errors = new List<ErrorInfo>();

        public NodeErrors(int nodeId)
        {
            NodeId = nodeId;
        }

        public int NodeId { get; private set; }

        /// <summary>
        /// Number of the segment to read next.
        /// </summary>
        public int CurrentSegment { get; private set; }

        public IEnumerable<ErrorInfo> Errors
        {
            get { return errors; }
        }

        /// <summary>
        /// Adds the entries of the next segment. The three arrays hold, per entry, the non
        /// resettable, the resettable and the unlearn counter; an entry's position in the table
        /// continues from the segments before.
        /// </summary>
        public void ReceivedNewSegment(int[] nonResettableCounters, int[] resettableCounters, int[] unlearnCounters)
        {
            int firstPosition = CurrentSegment * nonResettableCounters.Length;
            for (int i = 0; i < nonResettableCounters.Length; i++)
            {
                errors.Add(new ErrorInfo(NodeId, firstPosition + i, nonResettableCounters[i], resettableCounters[i], unlearnCounters[i]));
            }
            CurrentSegment++;
        }

        public override string ToString()
        {
            return string.Format("NodeErrors: Node {0}, {1} entries", NodeId, errors.Count);
        }
    }
}
