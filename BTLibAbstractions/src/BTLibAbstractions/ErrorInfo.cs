namespace BTLibAbstractions
{
    /// <summary>
    /// The counters of one error of a node, from the node's error table. The position in that table
    /// is the error's number; with the node id it gives the error code, four hex digits (node 1,
    /// position 0x28: "0128").
    /// </summary>
    public class ErrorInfo
    {
        public ErrorInfo(int nodeId, int rawPosition, int nonResettableErrCnt, int resettableErrCnt, int unlearnErrCnt)
        {
            NodeId = nodeId;
            RawPosition = rawPosition;
            NonResettableErrCnt = nonResettableErrCnt;
            ResettableErrCnt = resettableErrCnt;
            UnlearnErrCnt = unlearnErrCnt;
        }

        public int NodeId { get; private set; }

        public int RawPosition { get; private set; }

        public int NonResettableErrCnt { get; private set; }

        public int ResettableErrCnt { get; private set; }

        public int UnlearnErrCnt { get; private set; }

        public string ErrorCodeHex
        {
            get { return NodeId.ToString("X2") + RawPosition.ToString("X2"); }
        }

        /// <summary>
        /// The error has occurred: one of its occurrence counters is above 0.
        /// </summary>
        public bool IsValid
        {
            get { return NonResettableErrCnt > 0 || ResettableErrCnt > 0; }
        }
    }
}
