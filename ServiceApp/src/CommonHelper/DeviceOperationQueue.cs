using System;
using System.Collections.Generic;
using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Runs device operations one at a time, in the order they were queued. Every reply of the
    /// plugin comes back through one DeviceOperationResultListener without saying which request it
    /// answers, so it is handed to the operation that is running. The next operation starts once
    /// the running one has succeeded, failed, timed out or been cancelled.
    /// </summary>
    public class DeviceOperationQueue : BaseDeviceOperation.TimeoutListener
    {
        private static DeviceOperationQueue mInstance;

        private readonly Queue<BaseDeviceOperation> pendingOperations = new Queue<BaseDeviceOperation>();
        private readonly DeviceOperationResultListener resultListener = new DeviceOperationResultListener();
        private readonly object queueLock = new object();

        private BaseDeviceOperation currentOperation;

        /// <summary>
        /// Lazily created without a lock, so the first access should happen on a single thread.
        /// </summary>
        public static DeviceOperationQueue Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new DeviceOperationQueue();
                return mInstance;
            }
        }

        private DeviceOperationQueue()
        {
            resultListener.ReturnOperationResult = operationResult;
            resultListener.ReturnOperationProgress = operationProgress;
        }

        public void Init(IBluetoothService btService)
        {
            this.LogMethodCall();
            RegisterWithBlePlugin(btService);
        }

        /// <summary>
        /// Replies of this plugin reach the queue from now on. Called again whenever the active
        /// plugin changes (demo mode on or off).
        /// </summary>
        public void RegisterWithBlePlugin(IBluetoothService btService)
        {
            btService.DeviceOperationResultListener = resultListener;
        }

        /// <summary>
        /// Queues operationClosure, which sends one request to the plugin. Exactly one of the three
        /// closures runs for it: success with the reply, error with the AcError, or timeout when no
        /// reply came within _timeOut ms. With callOnMainThread the closure is posted to the main
        /// thread, otherwise it runs on the thread that finished the operation.
        /// </summary>
        public void ExecuteOperation(string operationDescription, Action operationClosure, Action<object> onSuccessClosure = null, Action<object> onErrorClosure = null, Action onTimeoutClosure = null, int _timeOut = BaseDeviceOperation.OPERATION_TIMEOUT_MILLIS, bool callOnMainThread = true)
        {
            var operation = new BaseDeviceOperation(operationDescription, operationClosure, _timeOut);
            if (callOnMainThread)
            {
                operation.OnSuccess = (result) => MethodUtils.CallActionOnMainThread(onSuccessClosure, result);
                operation.OnFailed = (error) => MethodUtils.CallActionOnMainThread(onErrorClosure, error);
                operation.OnTimeout = () => MethodUtils.CallActionOnMainThread(onTimeoutClosure);
            }
            else
            {
                operation.OnSuccess = onSuccessClosure;
                operation.OnFailed = onErrorClosure;
                operation.OnTimeout = onTimeoutClosure;
            }

            ExecuteOperation(operation);
        }

        /// <summary>
        /// The operation's own OnSuccess, OnFailed, OnTimeout (and OnProgress for an
        /// OperationWithProgress) are called as they are.
        /// </summary>
        public void ExecuteOperation(BaseDeviceOperation operation)
        {
            lock (queueLock)
            {
                pendingOperations.Enqueue(operation);
            }
            executeNextOperation();
        }

        /// <summary>
        /// Drops the running operation: none of its closures is called, a late reply or timeout of
        /// it is ignored, and the next queued operation starts.
        /// </summary>
        public void CancelCurrentOperation()
        {
            var operation = takeCurrentOperation();
            if (operation != null)
            {
                this.Log(operation.Name);
                executeNextOperation();
            }
            else
            {
                this.Log("called, but no operation running.");
            }
        }

        #region BaseDeviceOperation.TimeoutListener

        public void OperationTimeout(BaseDeviceOperation operation)
        {
            lock (queueLock)
            {
                // A timer of an operation that already finished or was cancelled.
                if (operation != currentOperation)
                {
                    return;
                }
                currentOperation = null;
            }

            this.Log(operation.Name);
            operation.CallOnTimeout();
            executeNextOperation();
        }

        #endregion

        #region private methods

        private void executeNextOperation()
        {
            BaseDeviceOperation nextOperation;
            lock (queueLock)
            {
                if (currentOperation != null || pendingOperations.Count == 0)
                {
                    return;
                }
                nextOperation = pendingOperations.Dequeue();
                currentOperation = nextOperation;
            }

            nextOperation.Execute(this);
        }

        private BaseDeviceOperation takeCurrentOperation()
        {
            lock (queueLock)
            {
                var operation = currentOperation;
                currentOperation = null;
                return operation;
            }
        }

        /// <summary>
        /// A reply with an error fails the running operation, any other reply is its success.
        /// </summary>
        private void operationResult(object result, AcError error)
        {
            var operation = takeCurrentOperation();
            if (operation == null)
            {
                this.Log("Reply without a running operation ignored.");
                return;
            }

            if (error == null)
            {
                operation.CallOnSuccess(result);
            }
            else
            {
                operation.CallOnFailed(error);
            }
            executeNextOperation();
        }

        private void operationProgress(float progress)
        {
            BaseDeviceOperation operation;
            lock (queueLock)
            {
                operation = currentOperation;
            }

            (operation as OperationWithProgress)?.OnProgress?.Invoke(progress);
        }

        #endregion
    }
}
