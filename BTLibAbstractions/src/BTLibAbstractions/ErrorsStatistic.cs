using System.Collections.Generic;

namespace BTLibAbstractions
{
    /// <summary>
    /// The error history of a device, read segment by segment. Each entry is one occurrence of an
    /// error code with its timestamp.
    /// </summary>
    public class ErrorsStatistic
    {
        /// <summary>
        /// One occurrence of an error. The code is four hex digits: the node id, then the error.
        /// </summary>
        public class ErrorInfo
        {
            public ErrorInfo(long timestamp, string nodeId, string errorCodeHex)
            {
                Timestamp = timestamp;
                NodeId = nodeId;
                ErrorCodeHex = errorCodeHex;
            }

            public long Timestamp { get; private set; }

            public string NodeId { get; private set; }

            public string ErrorCodeHex { get; private set; }
        }

        public class ErrorStatisticSegment
        {
            public ErrorStatisticSegment()
            {
                ErrorInfos = new List<ErrorInfo>();
            }

            public List<ErrorInfo> ErrorInfos { get; private set; }

            public void addErrorInfo(ErrorInfo errorInfo)
            {
                ErrorInfos.Add(errorInfo);
            }
        }

        public ErrorsStatistic()
        {
            Segments = new List<ErrorStatisticSegment>();
        }

        /// <summary>
        /// Number of the segment to read next.
        /// </summary>
        public int SegmentCounter { get; set; }

        public List<ErrorStatisticSegment> Segments { get; private set; }

        public void AddSegment(ErrorStatisticSegment segment)
        {
            Segments.Add(segment);
        }

        /// <summary>
        /// All occurrences, from every segment, whose code contains the given code.
        /// </summary>
        public List<ErrorInfo> getErrorInfosForErrorCode(string errorCode)
        {
            var errorInfos = new List<ErrorInfo>();
            foreach (var segment in Segments)
            {
                foreach (var errorInfo in segment.ErrorInfos)
                {
                    if (errorInfo.ErrorCodeHex != null && errorInfo.ErrorCodeHex.Contains(errorCode))
                    {
                        errorInfos.Add(errorInfo);
                    }
                }
            }
            return errorInfos;
        }
    }
}
