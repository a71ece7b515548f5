using BTLibAbstractions;

namespace ServiceApp.Model
{
    /// <summary>
    /// A reported error code's resettable count with the dates it last occurred, shown under its
    /// failure code.
    /// </summary>
    public class ExtendedErrorInfo
    {
        public string LastErrorDates { get; private set; }
        public int ResettableErrCnt { get; private set; }

        public ExtendedErrorInfo(ErrorInfo errorInfo, string lastErrorDates)
        {
            ResettableErrCnt = errorInfo.ResettableErrCnt;
            LastErrorDates = lastErrorDates;
        }
    }
}
