using System;
namespace CommonHelper
{
    /// <summary>
    /// A device operation that exposes a progress callback and passes int.MaxValue as the base
    /// constructor's third argument.
    /// </summary>
    public class OperationWithProgress : BaseDeviceOperation
    {
        public Action<float> OnProgress;

        public OperationWithProgress(string operationName, Action actionToExecute) : base(operationName, actionToExecute, int.MaxValue)
        {
        }
    }
}
