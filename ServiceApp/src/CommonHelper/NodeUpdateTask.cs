/*
 * Runs the firmware update of one node as a chain of asynchronous device operations and reports
 * progress and at most one outcome to an IListener such as NodeUpdatePhase. Start stores the
 * device address and listener, and their presence is the running flag; it then optionally fixes
 * the node address, optionally enables the firmware update, reads the firmware file and uploads it
 * through DeviceOperationQueue. After the upload, bootloader node 0 takes a short path that stores
 * the new versions and succeeds whatever start flashing returns. Other nodes start flashing and
 * then poll the flashing status until it reports OK, retrying with fixed delays and counters. An
 * is-alive timer started with the upload fails the task when the device stays silent too long, and
 * Cleanup clears the running flag so late callbacks only log.
 */
using System;
using System.IO;
using System.Linq;

using BTLibAbstractions;

namespace CommonHelper
{
    public class NodeUpdateTask
    {
        /// <summary>
        /// TaskUploadProgress can come many times per run. TaskFlashingStarted comes only on the
        /// non-BT path, once for each successful start flashing. After that, at most one of the two
        /// finish callbacks follows, and none follows after CancelTask.
        /// </summary>
        public interface IListener
        {
            void TaskUploadProgress(NodeUpdateTask task, float progress);

            void TaskFlashingStarted(NodeUpdateTask task);

            void TaskFinishedWithSuccess(NodeUpdateTask task);

            void TaskFinishedWithError(NodeUpdateTask task, AcError error);
        }

        /// <summary>
        /// Each is sent through Xamarin.Forms MessagingCenter with AppModeNodeId as a string
        /// payload. A run sends STARTED from Start and then at most one of SUCCESS or FAILED,
        /// because Cleanup runs right after either one; CancelTask sends neither.
        /// </summary>
        public const string NOTIFICATION_NODE_UPDATE_STARTED = "NOTIFICATION_NODE_UPDATE_STARTED";
        public const string NOTIFICATION_NODE_UPDATE_SUCCESS = "NOTIFICATION_NODE_UPDATE_SUCCESS";
        public const string NOTIFICATION_NODE_UPDATE_FAILED = "NOTIFICATION_NODE_UPDATE_FAILED";

        /// <summary>
        /// Both retry counters stop when they equal this value, so for example start flashing runs
        /// once and then up to 2 more times: a failure at count 0 retries with count 1, a failure
        /// at 1 retries with count 2, and a failure at 2 reports the error.
        /// </summary>
        const int MAX_RETRY_COUNT = 2;
        /// <summary>
        /// Wait used after a successful upload before start flashing, before every flashing status
        /// poll, and before each start flashing retry.
        /// </summary>
        const int DELAY = 1500; // milliseconds

        // value of 10 seconds was defined because RS BT took up to 5 seconds to call enableFirmwareUpdate *and* then notify upload progress
        const int ALIVE_REFRESH_TIME = 10000; // equals 10 seconds in milliseconds

        /// <summary>
        /// Largest allowed time since the last device contact. With checks every
        /// ALIVE_REFRESH_TIME, contact 25 seconds ago re-arms the timer and contact 31 seconds ago
        /// fails the task, so a silence is caught between 30 and 40 seconds after the last answer.
        /// </summary>
        const int TIMEOUT_SECONDS = 30;

        const float SMOOTHING_FACTOR = 0.01f;
        const float INITIAL_AVERAGE = 1.0f;

        /// <summary>
        /// Passed as the operation timeout of the enable firmware update call; when it expires, the
        /// upload still goes ahead.
        /// </summary>
        const int ENABLE_FW_UPDATE_TIMEOUT_MILLIS = 3000;

        ICymeNexDevice _acDevice = null;
        IUserPrefs _userPrefs = null;
        /// <summary>
        /// Together with _taskListener this forms the running flag read by NodeUpdateIsRunning;
        /// Cleanup nulls both.
        /// </summary>
        string _deviceAddress = null;

        IListener _taskListener = null;

        NodeInfo _nodeInfo = null;
        /// <summary>
        /// Supplies FilePath for the upload, FileSize for FirmwareTotalBytes, and ParsedInfo for
        /// the version codes stored on success.
        /// </summary>
        BinaryContent _nodeFirmware = null;

        /// <summary>
        /// Created once in the constructor, keyed by the app mode node id as a string, and kept
        /// across runs.
        /// </summary>
        public NodeUpdateStateInfo NodeUpdateStateInfo { get; private set; }

        /// <summary>
        /// One instance per task, reused on every run and cancelled by CancelTask and by an
        /// is-alive timeout.
        /// </summary>
        SingleNodeAddressFixer _singleNodeAddressFixer;

        /// <summary>
        /// Holds the pending is-alive check; it is null while no check is scheduled.
        /// </summary>
        TimeoutTimer _isAliveTimer = null;


        /// <summary>
        /// Set to UTC now on each upload progress and each flashing status answer. Start and
        /// Cleanup do not clear it, so a restarted task's first check compares against the last
        /// contact of the earlier run.
        /// </summary>
        DateTime? _lastContactTimestamp = null;

        int _startFlashingRetryCount = 0;
        int _getFlashingStateRetryCount = 0;

        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: ctor
        // - - - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeUpdateTask"/> class.
        /// </summary>
        /// <param name="nodeInfo">Node information.</param>
        /// <param name="nodeFirmware">Node firmware.</param>
        /// <param name="translator">Translator for the node update state info.</param>
        public NodeUpdateTask(NodeInfo nodeInfo, BinaryContent nodeFirmware, ITranslate translator)
        {
            _nodeInfo = nodeInfo;
            _nodeFirmware = nodeFirmware;
            // _nodeInfo is already assigned at this point, so the id string is the real node id
            // rather than Const.INVALID_INT_VALUE.
            NodeUpdateStateInfo = new NodeUpdateStateInfo(AppModeNodeId.ToString(), translator);

            _singleNodeAddressFixer = new SingleNodeAddressFixer();
        }


        /// <summary>
        /// Gets the application mode node identifier.
        /// </summary>
        /// <value>The application mode node identifier.</value>
        public int AppModeNodeId
        {
            get
            {
                int nodeId = Const.INVALID_INT_VALUE;
                if (_nodeInfo != null)
                {
                    nodeId = _nodeInfo.NodeId;
                }
                return nodeId;
            }
        }


        /// <summary>
        /// Gets the node identifier to use for bootloader operations.
        /// </summary>
        /// <value>The node identifier to use for bootloader operations.</value>
        public int BootloaderNodeId
        {
            get
            {
                int nodeId = Const.INVALID_INT_VALUE;
                if (_nodeInfo != null)
                {
                    // The node at Const.ACMERANODE_ADDRESS is addressed as NodeEnum.BTL for
                    // bootloader operations; every other node keeps its own id, and a null node
                    // gives Const.INVALID_INT_VALUE.
                    if (_nodeInfo.NodeId == Const.ACMERANODE_ADDRESS)
                    {
                        nodeId = (int)NodeEnum.BTL;
                    }
                    else
                    {
                        nodeId = _nodeInfo.NodeId;
                    }
                }
                return nodeId;
            }
        }


        /// <summary>
        /// Gets the total bytes of the firmware.
        /// </summary>
        /// <value>The firmware total bytes.</value>
        public long FirmwareTotalBytes
        {
            get
            {
                long bytes = 0;
                if (_nodeFirmware != null)
                {
                    // Zero when no firmware is set, so a phase summing these lengths counts such a
                    // task as empty.
                    bytes = _nodeFirmware.FileSize;
                }
                return bytes;
            }
        }

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: public methods
        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Starts this update task.
        /// </summary>
        public void Start(ICymeNexDevice acDevice, IUserPrefs userPrefs, IListener taskListener)
        {
            if (NodeUpdateIsRunning == false)
            {
                this._acDevice = acDevice;
                this._userPrefs = userPrefs;
                // If the device reports a null address, NodeUpdateIsRunning stays false, so every
                // later step only logs and the listener gets no callback.
                this._deviceAddress = acDevice.BleInfo.Address;

                this._taskListener = taskListener;

                // Reset the counters because a task object can be started again.
                _startFlashingRetryCount = 0;
                _getFlashingStateRetryCount = 0;

                LogExtension.Log(this, AppModeNodeId.ToString());

                // Sent before any device work, so observers see STARTED even when the address fix
                // then fails at once.
                Xamarin.Forms.MessagingCenter.Send<object, string>(this, NOTIFICATION_NODE_UPDATE_STARTED, AppModeNodeId.ToString());

                // Everything after this point is asynchronous; Start returns before the update has
                // done anything on the device.
                FixNodeAddressIfNecessaryAndContinue();
            }
            else
            {
                this.Log("UpdateTask allready running. Check your code!");
            }
        }

        public void CancelTask()
        {
            if (NodeUpdateIsRunning)
            {
                _singleNodeAddressFixer.Cancel();
                // Stops whatever operation of this task the queue is running, such as an upload or
                // a status request; the running check in each callback ignores answers that still
                // arrive.
                DeviceOperationQueue.Instance.CancelCurrentOperation();
                // The listener is not told about a cancel; the caller that cancels owns that
                // outcome.
                Cleanup();
            }
            else
            {
                this.Log("called, but no update is running");
            }
        }

        // - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: private methods
        // - - - - - - - - - - -

        /// <summary>
        /// Cleanup this <code>UpdateTask</code> instance.
        /// </summary>
        void Cleanup()
        {
            // Nulling these two fields is what makes NodeUpdateIsRunning false. The device, prefs,
            // node, firmware and retry counters stay set until the next Start.
            this._deviceAddress = null;
            this._taskListener = null;

            // Stopping the timer here keeps a scheduled is-alive check from failing a task that
            // has already ended.
            InvalidateIsAliveTimer();
        }

        /// <summary>
        /// Fixes the node address if necessary and continues with enabling the firmware update.
        /// </summary>
        void FixNodeAddressIfNecessaryAndContinue()
        {
            if (NodeUpdateIsRunning == false)
            {
                this.Log("called, but node update is not running.");
                return;
            }

            // In demo mode, on devices without HasMinRs, or for an invalid node the fixer is
            // skipped and the flow goes straight to enabling the firmware update.
            if (FixNodeAddressPossible == false)
            {
                EnableFwUpdateForNode();
                return;
            }

            // The fixer ends in one of three callbacks. Success and "fix unnecessary" both
            // continue the same way, and only failure ends the task, with FIX_NODE_ADDRESS_FAILED.
            _singleNodeAddressFixer.FixAddressForNode(
            nodeId: AppModeNodeId,
            onSuccess: () =>
            {
                EnableFwUpdateForNode();
            },
            onFixUnnecessary: () =>
            {
                EnableFwUpdateForNode();
            },
            onFailed: () =>
            {
                CallTaskFinishedError(new AcError(AcError.Code.FIX_NODE_ADDRESS_FAILED, "Failed fixing node Address"));
            }
            );

        }

        bool FixNodeAddressPossible
        {
            get
            {
                // This reads _acDevice and _nodeInfo without null checks, so it is only evaluated
                // after Start has set the device.
                return (ServiceProvider.IsDemoModeActive == false) && _acDevice.HasMinRs && _nodeInfo.IsValid;
            }
        }

        bool NodeUpdateIsRunning
        {
            get
            {
                // This is the single running test that every step and callback checks first.
                return _deviceAddress != null && _taskListener != null;
            }
        }

        /// <summary>
        /// Uploades a firmware to the currently selected node.
        /// </summary>
        /// <param name="firmwareBytes">Firmware.</param>
        void UploadFirmware(byte[] firmwareBytes)
        {
            if (NodeUpdateIsRunning)
            {
                // The compression flag is fetched from the device first, and everything below runs
                // in its callback, so the upload waits for that answer.
                _acDevice.getFirmwareCompressionSupported(compressionSupported =>
                {
                    // The is-alive timer starts here, before any progress arrives. If
                    // _lastContactTimestamp is still null, the first check 10 seconds later fails
                    // the task unless progress has come by then.
                    StartIsAliveTimer();

                    var opWithProgress = new OperationWithProgress(
                        operationName: "UploadFirmware",
                        actionToExecute: () =>
                        {
                            // The firmware is sent to BootloaderNodeId, not to the app mode id, so
                            // the Const.ACMERANODE_ADDRESS node receives it as NodeEnum.BTL.
                            ServiceProvider.BluetoothLePlugin.UploadFirmware(BootloaderNodeId, firmwareBytes, compressionSupported);
                        });

                    // The queue calls these three methods for the upload outcome; each one checks
                    // the running flag itself.
                    opWithProgress.OnSuccess = FirmwareUploadSuccess;
                    opWithProgress.OnFailed = FirmwareUploadFailed;
                    opWithProgress.OnProgress = FrimwareUploadProgress;

                    DeviceOperationQueue.Instance.ExecuteOperation(opWithProgress);
                });


            }
            else
            {
                this.Log("called, but update is not running");
            }
        }

        /// <summary>
        /// Firmwares upload progess.
        /// </summary>
        /// <param name="progress">Progress.</param>
        void FrimwareUploadProgress(float progress)
        {
            if (NodeUpdateIsRunning)
            {
                this.Log(progress + "");
                DeviceResponded();
                // The listener gets the upload progress of this task unchanged; NodeUpdatePhase
                // scales it into its share of the whole phase.
                _taskListener.TaskUploadProgress(this, progress);
            }
            else
            {
                this.Log("called, but update is not running");
            }
        }

        /// <summary>
        /// Called if firmware upload succeeded.
        /// </summary>
        /// <param name="result">Result.</param>
        void FirmwareUploadSuccess(object result)
        {
            if (NodeUpdateIsRunning)
            {

                // The delayed callback does not check the running flag itself, but StartFlashing
                // and StartFlashingIgnoreCallbacks both do, so a task cancelled during the delay
                // stops there.
                TimeoutTimer.Start(() =>
                {
                    this.Log("Starting flashing Node " + BootloaderNodeId);

                    // Bootloader id 0 is handled as the BT chip and skips status polling; every
                    // other id, including NodeEnum.BTL, starts flashing and then polls.
                    if (BootloaderNodeId == 0)
                    {
                        // BT chip
                        StartFlashingIgnoreCallbacks();
                    }
                    else
                    {
                        // all other nodes
                        StartFlashing();
                    }

                }, NodeUpdateTask.DELAY);
            }
            else
            {
                this.Log("called, but update not running");
            }
        }

        /// <summary>
        /// Called if firmware upload failed.
        /// </summary>
        /// <param name="result">Result.</param>
        void FirmwareUploadFailed(object result)
        {
            if (NodeUpdateIsRunning)
            {
                AcError error = (AcError)result;
                this.Log("" + error?.Message);

                CallTaskFinishedError(error);
            }
            else
            {
                this.Log("called, but upload not running.");
            }
        }


        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: start flashing
        // - - - - - - - - - - -

        void StartFlashingIgnoreCallbacks()
        {
            if (NodeUpdateIsRunning)
            {
                // The is-alive timer is stopped before the BT chip start flashing call, so no
                // timeout can end this path while that operation is pending.
                InvalidateIsAliveTimer();
                DeviceOperationQueue.Instance.ExecuteOperation(
                "StartFlashing",
                () =>
                {
                    ServiceProvider.BluetoothLePlugin.StartFlashing();
                },
                    onSuccessClosure: obj =>
                    {
                        this.Log("BT start flashing success.");
                        // Success, error and timeout all lead to ContinueSpecialBtFlow, so the BT
                        // chip path reports success whatever start flashing returns.
                        ContinueSpecialBtFlow();
                    },
                    onErrorClosure: obj =>
                    {
                        this.Log("BT start flashing failed.");
                        ContinueSpecialBtFlow();
                    },
                    onTimeoutClosure: () =>
                    {
                        this.Log("BT start flashing timeout.");
                        ContinueSpecialBtFlow();
                    });
            }
            else
            {
                this.Log("called, but upload is not running.");
            }
        }

        void ContinueSpecialBtFlow()
        {
            if (NodeUpdateIsRunning)
            {
                this.Log("BT chip => continue with special flow.");
                // The versions stored come from the firmware file's parsed info, not from a reply
                // of the device.
                var versions = new BTChipVersions(
                    _nodeFirmware.ParsedInfo.RsVersionCode,
                    _nodeFirmware.ParsedInfo.TsVersionCode
                );
                // Stores the new firmware versions under the device address. This must come before
                // CallTaskFinishedSuccess, whose Cleanup nulls _deviceAddress.
                _userPrefs.SetBTChipFirmwareTS(_deviceAddress, versions);
                // The BT chip path never calls TaskFlashingStarted and never polls the flashing
                // status.
                CallTaskFinishedSuccess();
            }
            else
            {
                this.Log("called, but upload is not running.");
            }
        }

        void StartFlashing()
        {
            if (NodeUpdateIsRunning)
            {
                // Unlike the BT chip path, the is-alive timer keeps running here, and only status
                // answers refresh the last contact time.
                DeviceOperationQueue.Instance.ExecuteOperation(
                operationDescription: "StartFlashing",
                operationClosure: () =>
                {
                    ServiceProvider.BluetoothLePlugin.StartFlashing();
                },
                    onSuccessClosure: StartFlashingSuccess,
                    onErrorClosure: StartFlashingFailed,
                    onTimeoutClosure: StartFlashingTimeout);
            }
            else
            {
                this.Log("called, but upload is not running.");
            }
        }

        void StartFlashingSuccess(object result)
        {
            if (NodeUpdateIsRunning)
            {
                this.Log("" + BootloaderNodeId);

                // This is sent again each time start flashing succeeds after a retry.
                _taskListener.TaskFlashingStarted(this);

                // call GetFlashingStatus for Node
                GetFlashingStatusAfterDelay();
            }
            else
            {
                this.Log("called, but upload is not running");
            }
        }

        void StartFlashingTimeout()
        {
            if (NodeUpdateIsRunning)
            {
                LogExtension.LogMethodCall(this);

                var error = new AcError(AcError.Code.DEVICE_DID_NOT_RESPOND, "Start Flashing Timeout");
                // A start flashing timeout and a start flashing error use the same retry counter.
                RetryFlashingOrError(error);
            }
            else
            {
                this.Log("called, but upload is not running");
            }
        }

        void StartFlashingFailed(object result)
        {
            if (NodeUpdateIsRunning)
            {
                AcError error = (AcError)result;
                this.Log("" + error?.Message);

                // A null result still reaches RetryFlashingOrError, whose log line reads
                // error.Message.
                RetryFlashingOrError(error);
            }
            else
            {
                this.Log("called, but upload is not running");
            }
        }


        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: retry retry get flashing state or error
        // - - - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Retries to get flashing state or finishes with error, depending on the number of retries.
        /// </summary>
        void RetryGetFlashingStateOrError(AcError error)
        {
            LogExtension.LogMethodCall(this, error.Message);

            // With MAX_RETRY_COUNT 2 the status is requested at most three times when failures and
            // timeouts come in a row. The counter is not reset by good answers, so failures spread
            // over a long flashing run also add up to this limit.
            if (GetFlashingStateRetryCountReached)
            {
                CallTaskFinishedError(error);
            }
            else
            {
                // retry flashing
                _getFlashingStateRetryCount++;
                // The counter is increased before the next poll is scheduled, so the check above
                // sees it on the next failure.
                GetFlashingStatusAfterDelay();
            }
        }

        void GetFlashingStatusAfterDelay()
        {
            if (NodeUpdateIsRunning)
            {
                TimeoutTimer.Start(() =>
                {
                    // GetFlashingState checks the running flag again, so a cancel during the delay
                    // stops the polling.
                    GetFlashingState();
                }, NodeUpdateTask.DELAY);
            }
            else
            {
                this.Log("called, but update was not running");
            }
        }

        void GetFlashingState()
        {
            if (NodeUpdateIsRunning)
            {
                DeviceOperationQueue.Instance.ExecuteOperation(
                operationDescription: "GetFlashingStatus",
                operationClosure: () =>
                {
                    this.Log("" + BootloaderNodeId);
                    ServiceProvider.BluetoothLePlugin.GetFlashingStatus();
                },
                    onSuccessClosure: GetFlashingStateSuccess,
                    onErrorClosure: GetFlashingStateFailed,
                    onTimeoutClosure: () =>
                    {
                        this.Log("Getting flashing status operation timed out. Requesting node flashing state again.");

                        var error = new AcError(AcError.Code.UNKNOWN_ERROR, "Get flashin status timed out");
                        // A timeout is retried against the status counter, like an error result.
                        RetryGetFlashingStateOrError(error);
                    }
                   );
            }
            else
            {
                this.Log("calle, but no update was running");
            }
        }

        void GetFlashingStateSuccess(object result)
        {
            // The contact time is updated before the running check, so any status answer counts as
            // device contact.
            DeviceResponded();

            if (NodeUpdateIsRunning)
            {
                UpdateState updateState = (UpdateState)result;
                this.Log(updateState.ToString());

                switch (updateState)
                {
                    // An unknown state schedules no further poll from here.
                    case UpdateState.UPDATE_STATE_UNKNOWN:
                        {

                        }
                        break;

                    case UpdateState.UPDATE_STATE_FLASHING_WRITE_SUCCESS:
                        {
                            // The write step succeeded but flashing is not finished, so the status
                            // is requested again after the delay.
                            GetFlashingStatusAfterDelay();
                        }
                        break;

                    case UpdateState.UPDATE_STATE_FLASHING_OK:
                        {
                            // Only this state leads to TaskFinished and so to success on the
                            // non-BT path.
                            TaskFinished();
                        }
                        break;

                    case UpdateState.UPDATE_STATE_FLASHING_ERROR:
                        {
                            AcError error = new AcError(AcError.Code.UNKNOWN_ERROR, "Unknown error while flashing");
                            // A flashing error restarts flashing from start flashing and uses the
                            // start flashing counter, not the status counter.
                            RetryFlashingOrError(error);
                        }
                        break;
                }
            }
            else
            {
                this.Log("called, but no update is running.");
            }
        }

        void GetFlashingStateFailed(object result)
        {
            if (NodeUpdateIsRunning)
            {
                AcError error = (AcError)result;
                this.Log(error?.Message);

                RetryGetFlashingStateOrError(error);
            }
            else
            {
                this.Log("called, but no Update is running");
            }
        }

        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: retry or error
        // - - - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Retries flashing if transfer errors occured or finishes with error, depending on the number of retries.
        /// </summary>
        void RetryFlashingOrError(AcError error)
        {
            LogExtension.LogMethodCall(this, error.Message);

            // Example: with the counter already at 2, the error is reported at once; otherwise a
            // retry is scheduled after DELAY.
            if (StartFlashingRetryCountReached)
            {
                CallTaskFinishedError(error);
            }
            else
            {
                // retry launching node
                TimeoutTimer.Start(() =>
                {
                    // The counter is increased only when the delayed retry actually runs, just
                    // before StartFlashing.
                    this._startFlashingRetryCount++;
                    StartFlashing();
                }, NodeUpdateTask.DELAY);
            }
        }

        bool StartFlashingRetryCountReached
        {
            get
            {
                // This needs an exact match, which holds because the counter only grows by one
                // from 0 and is checked before each increase.
                return _startFlashingRetryCount == MAX_RETRY_COUNT;
            }
        }

        bool GetFlashingStateRetryCountReached
        {
            get
            {
                // This works the same way as StartFlashingRetryCountReached, but for the status
                // polling counter.
                return _getFlashingStateRetryCount == MAX_RETRY_COUNT;
            }
        }

        // -----------------------------------------------------------------------------------------
        // MARK: timeout
        // -----------------------------------------------------------------------------------------

        void StartIsAliveTimer()
        {
            // Each check is a one-shot timer; CheckIsAlive re-arms it, which keeps the checks
            // going every 10 seconds.
            _isAliveTimer = TimeoutTimer.Start(() =>
            {
                CheckIsAlive();
            }, ALIVE_REFRESH_TIME);
        }

        void InvalidateIsAliveTimer()
        {
            if (_isAliveTimer != null)
            {
                // The stopped timer is dropped, so a later InvalidateIsAliveTimer call with no
                // timer does nothing.
                _isAliveTimer.Stop();
            }
            _isAliveTimer = null;
        }

        void CheckIsAlive()
        {
            if (NodeUpdateIsRunning)
            {
                if (_lastContactTimestamp != null)
                {
                    // This measures the time since the last progress or status answer in UTC, so
                    // local clock changes do not affect it.
                    TimeSpan diff = DateTime.UtcNow.Subtract((DateTime)_lastContactTimestamp);

                    this.Log("Diff: " + diff.Seconds);

                    // Example: contact 35 seconds ago gives TotalSeconds 35, which is above 30 and
                    // fails the task.
                    if (diff.TotalSeconds > TIMEOUT_SECONDS)
                    {
                        IsAliveTimeoutOccured();
                    }
                    else
                    {
                        // The device answered recently enough, so another check is scheduled and
                        // no error is raised.
                        StartIsAliveTimer();
                    }
                }
                else
                {
                    // no timestamp => timeout!
                    IsAliveTimeoutOccured();
                }
            }
        }

        void IsAliveTimeoutOccured()
        {
            // Pending work is cancelled before the error is reported, so neither the fixer nor the
            // queued operation can continue the flow afterwards.
            _singleNodeAddressFixer.Cancel();
            DeviceOperationQueue.Instance.CancelCurrentOperation();

            CallTaskFinishedError(
                new AcError(AcError.Code.DEVICE_DID_NOT_RESPOND, String.Format("Device did not respond within {0} seconds", ALIVE_REFRESH_TIME / 1000))
            );
        }

        void DeviceResponded()
        {
            // This is read only by CheckIsAlive.
            _lastContactTimestamp = DateTime.UtcNow;
        }


        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: preparations before upload
        // - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Enables firmware update for the node of this task.
        /// </summary>
        void EnableFwUpdateForNode()
        {
            if (NodeUpdateIsRunning == false)
            {
                this.Log("called, but node update is not running.");
                return;
            }

            // A null or empty FirmwareSap skips the enable call completely and uploads straight
            // away.
            if (string.IsNullOrEmpty(_nodeInfo.FirmwareSap))
            {
                /*
                 * The app may issue this call during every firmware update for compatibility reasons.
                 * But the device will ignore / skip this command calling enableFirmwareUpdate:success responding with firmware sap "0", 
                 * because it does not provide concurrent node firmware / bootloader.
                 * 
                 * In this scenario UploadFile() is called and will upload the corresponding file, received from the BE.
                 * 
                 */
                UploadFile();
            }
            else
            {
                // The operation is named with the node id, and it is given its own 3000 ms timeout
                // instead of the queue default.
                DeviceOperationQueue.Instance.ExecuteOperation(
                operationDescription: "EnableFirmwareUpdate" + ":" + _nodeInfo.NodeId,
                operationClosure: () =>
                {
                    ServiceProvider.BluetoothLePlugin.EnableFirmwareUpdateForNode(_nodeInfo.NodeId, 1);
                },
                    onSuccessClosure: success =>
                    {
                        /*
                         * If everything is fine and device accepts the call fwUpdateForNode:success: the device will respond with the firmware sap of that node's Bootloader.
                         * Please note that App Mode and Bootloader may have different SW version numbers, which represent the same feature set.
                         * So the correct file for firmware update needs to be selected according the sap number. If there is no sap number != 0 the application still may proceed
                         * with updating according: 
                         *
                         * a) If both, old and new version of the App Mode, provide functions to update other nodes, but update only their Bootloaders (Legacy handling).
                         * b) Use logic appropriate to the feature set and constellation, or check with your R+D contact person
                         */

                        UploadFile();
                    },
                    onErrorClosure: failed =>
                    {
                        // An enable error does not stop the update; error and timeout both go on
                        // to the upload, just like success.
                        UploadFile();
                    },
                    onTimeoutClosure: UploadFile
                    , _timeOut: ENABLE_FW_UPDATE_TIMEOUT_MILLIS
                 );
            }
        }

        void UploadFile()
        {
            if (NodeUpdateIsRunning)
            {
                // The file is checked through the file service before reading, so a missing file
                // gives a task error instead of an exception.
                if (ServiceProvider.FileService.FileExists(_nodeFirmware.FilePath))
                {
                    // read buffer from file
                    this.Log("Uploading Firmware file: " + _nodeFirmware?.FilePath);
                    using (Stream stream = ServiceProvider.FileService.FileOpenRead(_nodeFirmware.FilePath))
                    {

                        // The whole file is read into memory here. UploadFirmware keeps only this
                        // array, so disposing the stream when the using block ends does not affect
                        // the upload that is still running.
                        byte[] fileBuffer = StreamHelper.GetByteArrayFromFile(stream);
                        // firmware to upload
                        UploadFirmware(fileBuffer);
                    }
                }
                else
                {
                    // A missing file is logged and the task finishes with an error.
                    this.Log("Firmware file not found at path: " + _nodeFirmware?.FilePath);
                    CallTaskFinishedError(new AcError(AcError.Code.UNKNOWN_ERROR, "Firmware file not found"));
                }
            }
            else
            {
                this.Log("called, but node update is not running.");
            }
        }

        void TaskFinished()
        {
            if (NodeUpdateIsRunning)
            {
                // overwrite old TS version index with new one
                _nodeInfo.FirmwareTS = _nodeFirmware.ParsedInfo.TsVersionCode;

                // The node's FirmwareTS is updated before the listener is told, so the listener
                // already sees the new version.
                CallTaskFinishedSuccess();
            }
            else
            {
                this.Log("called, but node update is not running.");
            }
        }

        void CallTaskFinishedSuccess()
        {
            if (NodeUpdateIsRunning)
            {
                Xamarin.Forms.MessagingCenter.Send<object, string>(this, NOTIFICATION_NODE_UPDATE_SUCCESS, AppModeNodeId.ToString());

                // The listener runs before Cleanup, so during this callback the task still counts
                // as running. Cleanup then clears the running flag once the listener returns.
                _taskListener.TaskFinishedWithSuccess(this);
                Cleanup();
            }
            else
            {
                this.Log("called, but node update is not running.");
            }
        }

        void CallTaskFinishedError(AcError error)
        {
            if (NodeUpdateIsRunning)
            {
                Xamarin.Forms.MessagingCenter.Send<object, string>(this, NOTIFICATION_NODE_UPDATE_FAILED, AppModeNodeId.ToString());

                // The error passed here can be null when the device's failure result was null.
                _taskListener.TaskFinishedWithError(this, error);
                Cleanup();
            }
            else
            {
                this.Log("called, but update is not running.");
            }
        }


        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: internal helper methods
        // - - - - - - - - - - - - - - - 

        /// <summary>
        /// A string containing contents of this instance.
        /// </summary>
        /// <returns>The string representation of this instance.</returns>
        public override string ToString()
        {
            // This lists both node ids, because they differ for the Const.ACMERANODE_ADDRESS node.
            return $"[NodeUpdateTask: AppModeNodeId={AppModeNodeId}, BootloaderNodeId={BootloaderNodeId}, FirmwareTotalBytes={FirmwareTotalBytes}]";
        }
    }
}
