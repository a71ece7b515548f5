/*
 * Keeps the single in-memory model of the connected Bluetooth device and drives its connect,
 * disconnect, identification-writing, backup and restore flows. Every device request goes through
 * DeviceOperationQueue.Instance.ExecuteOperation with success, failure and timeout callbacks, and
 * each step's callback queues the next. Connecting is therefore one long chain: device info, node
 * data, chip versions, statistics and node errors, then an optional extended-statistics pass, and
 * finally success or failure. Where a step fans out over several ids, only the request for the
 * last id carries the continuation, so the chain relies on the queue answering requests in the
 * order they were given. Initialize must run before Connect, and Destroy clears all read state
 * after a failure or disconnect. Outcomes reach callers through stored callbacks and
 * MessagingCenter notifications.
 */
using BTAbstractions;
using BTLibAbstractions;
using Const = BTLibAbstractions.Const;
using CommonHelper;
using Newtonsoft.Json;
using ServiceApp.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ServiceApp.Model
{
    /// <summary>
    /// Receives connection outcomes from AcConnectService through the listener methods below and
    /// exposes the data read while connecting; one shared instance is reached through Current.
    /// </summary>
    public class AcDevice : AcConnectService.Listener, ICymeNexDevice
    {
        /// <summary>
        /// Largest number of ids per GetNodeInfosForIds request in GetNodesTs; for example 14 node
        /// ids are sent as one request of 12 ids and one of 2.
        /// </summary>
        private const int MAX_ELEMENT_CNT = 12;
        /// <summary>
        /// Read once when the singleton is built. When true, ExtendedStatisticLoadAllowed only
        /// checks the minimum RS version and ignores both the once-per-day rule and the caller's
        /// fillExtendedStatistics flag.
        /// </summary>
        private readonly bool _forceExtendedStatisticLoad = AppConfig.ForceExtendedStatisticLoad;

        /// <summary>
        /// Bluetooth identity set by Initialize; its Address is used for the connect service calls
        /// and as the key for user preferences. Null means not initialized.
        /// </summary>
        public BleInfo BleInfo { get; private set; }

        /// <summary>
        /// RS firmware version from the scanned device, compared in HasMinRs against the
        /// remote-config minimum for the device type.
        /// </summary>
        public int? FirmwareRsVersion { get; private set; }

        /// <summary>
        /// Filled by the GetDeviceInfo step of the connect chain; its SAP and serial number then
        /// decide the device type in CorrectDeviceType. A successful restore replaces it.
        /// </summary>
        public DeviceInfo DeviceInfo { get; set; }

        /// <summary>
        /// Node data keyed by node id. Mandatory ids get placeholder entries before the node list
        /// is read, and the timestamp, SAP and date steps only update entries that already exist
        /// here.
        /// </summary>
        public Dictionary<int, NodeInfo> NodesInfo { get; private set; }

        /// <summary>
        /// Errors collected from all nodes during connect; while it is non-empty, ReadAllNodeErrors
        /// returns it without asking the device again.
        /// </summary>
        public List<ErrorInfo> OccuredErrorCodes { get; private set; }

        /// <summary>
        /// Cached after its first successful read; Destroy sets it to null so the next connect
        /// reads it again.
        /// </summary>
        public ErrorsStatistic ErrorStatistic { get; private set; }

        public FilterChangeStatistic FilterChangeStatistic { get; private set; }

        public FunctionUsageStatistic FuncUsageStatistic { get; private set; }

        /// <summary>
        /// Histogram and the two statistic containers below are created empty in the constructor
        /// and again in Destroy, so they are never null; the extended-statistics steps fill them.
        /// </summary>
        public Histogram Histogram { get; private set; }

        public DeviceUsageStatistic DeviceUsageStatistic { get; private set; }

        public DeviceHistoryStatistic DeviceHistoryStatistic { get; private set; }

        /// <summary>
        /// Descale data read from the device, replaced by RefreshDescaleStatistics and by a
        /// successful restore. While it is null, IsDescalingImminent and
        /// IsPostponeConfirmationNecessary are false.
        /// </summary>
        public DescaleStatistic DescalingStatistic;

        /// <summary>
        /// Starts as the scanned device type and is replaced by CorrectDeviceType once device info
        /// arrives; the model checks and all gateway-mode decisions read it.
        /// </summary>
        private DeviceType? _mDeviceType;

        /// <summary>
        /// Cached bootloader capability; while it is NONE, getFirmwareCompressionSupported asks the
        /// device again on each call.
        /// </summary>
        private BootloaderCapability _bootloaderCapability;

        /// <summary>
        /// Progress tracker created anew in DeviceInfoSuccess for each connect; every later connect
        /// step reports to it when done.
        /// </summary>
        private ConnectProgress _connectProgress;

        /// <summary>
        /// Timeout argument handed to the queue for entering and leaving gateway mode, in place of
        /// the queue's default used by other operations.
        /// </summary>
        private int operationModeChangeTimeout = 5000;

        /// <summary>
        /// Callbacks of the pending Connect; invalidateOnConnectCallbacks clears them once one of
        /// them has run.
        /// </summary>
        private Action _mOnConnectSuccess;

        private Action<AcError> _mOnConnectFailed;

        /// <summary>
        /// Callbacks of the latest Disconnect call, answered from OnDisconnectSuccess or
        /// OnDisconnectFailed.
        /// </summary>
        private Action _mOnDisconnectSuccess;

        private Action<AcError> _mOnDisconnectFailed;

        /// <summary>
        /// Backup under construction in CreateBackup; the Fill methods' callbacks write into it as
        /// their reads finish.
        /// </summary>
        private Backup _backup;

        #region SingletonSection

        /// <summary>
        /// Created on the first access of Current and reused afterwards.
        /// </summary>
        private static AcDevice _mInstance;

        /// <summary>
        /// Caller's wish from Connect to load extended statistics; one of the inputs of
        /// ExtendedStatisticLoadAllowed.
        /// </summary>
        private bool _fillExtendedStatistics;

        /// <summary>
        /// Private, so instances come only from Current. Collections and the extended-statistic
        /// containers start empty, while the other statistics start as null.
        /// </summary>
        private AcDevice()
        {
            NodesInfo = new Dictionary<int, NodeInfo>();
            OccuredErrorCodes = new List<ErrorInfo>();
            Histogram = new Histogram();
            DeviceUsageStatistic = new DeviceUsageStatistic();
            DeviceHistoryStatistic = new DeviceHistoryStatistic();
        }

        public static AcDevice Current
        {
            get
            {
                if (_mInstance == null)
                {
                    _mInstance = new AcDevice();
                }

                return _mInstance;
            }
        }

        #endregion SingletonSection


        #region InheritanceSection

        /// <summary>
        /// Destroy runs first because Initialize ignores a call while the device is already
        /// initialized. The device comes from the scan helper; without one the method only logs and
        /// the instance stays uninitialized.
        /// </summary>
        public void ForceInitializeWithDeviceInProximity()
        {
            Destroy();
            var dev = DeviceScanHelper.Instance.DeviceInProximity;
            if (dev != null)
            {
                Initialize(dev);
                return;
            }

            this.Log("Fatal, no device in proximity. Check your code!");
        }

        /// <summary>
        /// Copies identity, type and RS version from the scan result. A second call without Destroy
        /// changes nothing, so switching devices needs Destroy first.
        /// </summary>
        public void Initialize(BTDevice device)
        {
            if (!IsInitialized)
            {
                BleInfo = device.BleInfo;
                _mDeviceType = device.DeviceType;
                FirmwareRsVersion = device.RsVersion;
            }
            else
            {
                this.Log("called but device allready initialized... Check your code!");
            }
        }

        /// <summary>
        /// True only when BleInfo, the device type and the RS version are all set; Destroy makes it
        /// false again.
        /// </summary>
        public bool IsInitialized
        {
            get
            {
                bool ret = false;

                if ((BleInfo != null) && (_mDeviceType != null) && (_mDeviceType != null))
                {
                    if (FirmwareRsVersion != null)
                    {
                        ret = (FirmwareRsVersion != null);
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// True when at least one collected error has IsValid set; an empty list gives false.
        /// </summary>
        public bool IsErrorsOccured
        {
            get { return (OccuredErrorCodes.Where(err => err.IsValid)).ToList().Count > 0; }
        }

        /// <summary>
        /// Looks up the minimum RS for the current device type in the remote config; for example
        /// firmware RS 5 against a minimum of 4 gives true. An uninitialized device always gives
        /// false.
        /// </summary>
        public bool HasMinRs
        {
            get
            {
                bool ret = false;
                if (IsInitialized == true)
                {
                    int minRs = App.AppDataHelper.AppRemoteConfig.GetDeviceApiMinRsForDeviceType(_mDeviceType.Value);
                    ret = FirmwareRsVersion >= minRs;
                }
                return ret;
            }
        }

        /// <summary>
        /// Both descale checks are false while disconnected or before the descale statistic has
        /// been read.
        /// </summary>
        public bool IsDescalingImminent => IsConnected &&
                                           DescalingStatistic != null &&
                                           DescalingStatistic.IsDescalingImminent;

        public bool IsPostponeConfirmationNecessary => IsConnected &&
                                                       DescalingStatistic != null &&
                                                       DescalingStatistic.IsPostponeConfirmationNecessary;

        #endregion

        #region InitializationSection

        /// <summary>
        /// Clears identity and all read data, after which IsInitialized and IsConnected are false.
        /// Collections and the three extended-statistic containers are replaced with empty
        /// instances rather than nulled. Stored callbacks and the cached bootloader capability are
        /// left as they are.
        /// </summary>
        public void Destroy()
        {
            this.LogMethodCall();
            BleInfo = null;
            _mDeviceType = null;
            FirmwareRsVersion = null;
            DeviceInfo = null;
            NodesInfo = new Dictionary<int, NodeInfo>();
            OccuredErrorCodes = new List<ErrorInfo>();
            ErrorStatistic = null;
            FilterChangeStatistic = null;
            DescalingStatistic = null;
            FuncUsageStatistic = null;
            Histogram = new Histogram();
            DeviceUsageStatistic = new DeviceUsageStatistic();
            DeviceHistoryStatistic = new DeviceHistoryStatistic();
        }
        #endregion InitializationSection

        #region ConnectSection

        /// <summary>
        /// Stores the callbacks and asks the connect service to connect, with this instance as
        /// listener; the answer arrives in OnConnectionSuccess or OnConnectionFailed. A call while
        /// already connected reports CONNECT to the passed callback without touching the stored
        /// ones.
        /// </summary>
        public void Connect(Action onConnectSuccess = null, Action<AcError> onConnectFailed = null, bool fillExtendedStatistics = true)
        {
            if (IsInitialized)
            {
                if (!IsConnected)
                {
                    _mOnConnectSuccess = onConnectSuccess;
                    _mOnConnectFailed = onConnectFailed;
                    _fillExtendedStatistics = fillExtendedStatistics;

                    AcConnectService.Instance.Connect(BleInfo.Address, this);
                }
                else
                {
                    this.Log("called but device already connected or connect pending.");
                    MethodUtils.CallActionOnSameThread(onConnectFailed, new AcError(AcError.Code.CONNECT, "Connect() called but device already connected or connect pending."));
                }
            }
            else
            {
                this.Log("called but device not yet initialized... Check your code!");
                // Goes through callOnConnectFailed, which also runs Disconnect and Destroy and
                // sends the failure notifications.
                callOnConnectFailed(new AcError(AcError.Code.NOT_INITIALIZED, "Connect() called but device not yet initialized... Check your code!"));
            }
        }

        /// <summary>
        /// Asks the connect service whether the stored address is connected; false whenever the
        /// device is not initialized.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                bool isConnected = false;
                if (IsInitialized)
                {
                    isConnected = AcConnectService.Instance.IsConnectedToAddress(BleInfo.Address);
                }

                return isConnected;
            }
        }

        /// <summary>
        /// Only the link is up here; the caller hears about success only at the end of the chain in
        /// FinishedGettingAcDeviceInfos.
        /// </summary>
        public void OnConnectionSuccess(string deviceAddress)
        {
            this.LogMethodCall();
            ExecuteGetDeviceInfoOperation();
        }

        /// <summary>
        /// A failed link goes straight to the common failure path, with the error from the connect
        /// service.
        /// </summary>
        public void OnConnectionFailed(string deviceAddress, AcError error)
        {
            this.LogMethodCall();
            callOnConnectFailed(error);
        }

        /// <summary>
        /// The connect-chain steps pass InfoTimeout as their timeout, so a silent device at any of
        /// them ends the connect with TIMEOUT, a disconnect and Destroy.
        /// </summary>
        void ExecuteGetDeviceInfoOperation()
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetDeviceInfo),
                () => ServiceProvider.BluetoothLePlugin.GetDeviceInfo(),
                DeviceInfoSuccess,
                DeviceInfoFailed,
                InfoTimeout);
        }

        /// <summary>
        /// The device type is corrected before the progress tracker is built and before gateway
        /// mode is chosen, because both depend on it. ExtendedStatisticLoadAllowed is evaluated
        /// here once for the tracker.
        /// </summary>
        void DeviceInfoSuccess(object result)
        {
            DeviceInfo info = (DeviceInfo)result;
            this.Log(info.ToString());

            DeviceInfo = info;
            CorrectDeviceType();

            _connectProgress = new ConnectProgress(ExtendedStatisticLoadAllowed);
            _connectProgress.deviceInfoSuccess();

            SwitchToGatewayModeIfNecessary(GetDeviceInitialOperationDate);
        }

        /// <summary>
        /// A failed device-info read ends the connect; unlike later steps there is no fallback
        /// here.
        /// </summary>
        void DeviceInfoFailed(object result)
        {
            AcError error = (AcError)result;
            this.Log(error.Message);
            callOnConnectFailed(error);
        }

        /// <summary>
        /// Reports through onFinished. The capability is read from the device only while the cached
        /// value is NONE; failure or timeout just reports the current cache, which is false while
        /// still NONE. Its timeout handler does not go to InfoTimeout, so it never ends the
        /// connection.
        /// </summary>
        public void getFirmwareCompressionSupported(Action<bool> onFinished)
        {
            if (_bootloaderCapability == BootloaderCapability.NONE)
            {
                DeviceOperationQueue.Instance.ExecuteOperation("GetBootloaderCapability",
                    () => ServiceProvider.BluetoothLePlugin.GetBootloaderCapabilityForNode((int)NodeEnum.BTL),
                    obj =>
                    {
                        _bootloaderCapability = (BootloaderCapability)obj;
                        this.Log($"Capability: {_bootloaderCapability}");

                        MethodUtils.CallActionOnSameThread(onFinished, IsFirmwareCompressionSupported);
                    },
                    errObj =>
                    {
                        AcError error = errObj as AcError;
                        this.Log(error?.Message);
                        MethodUtils.CallActionOnSameThread(onFinished, IsFirmwareCompressionSupported);
                    },
                    () =>
                    {
                        this.Log("Timeout occured!");
                        MethodUtils.CallActionOnSameThread(onFinished, IsFirmwareCompressionSupported);
                    });
            }
            else
            {
                MethodUtils.CallActionOnSameThread(onFinished, IsFirmwareCompressionSupported);
            }
        }

        /// <summary>
        /// Only COMPRESSED counts as support; every other capability value gives false.
        /// </summary>
        bool IsFirmwareCompressionSupported => _bootloaderCapability == BootloaderCapability.COMPRESSED;

        /// <summary>
        /// Runs after gateway mode has been entered for the models that need it; success and
        /// failure both continue to the node list.
        /// </summary>
        void GetDeviceInitialOperationDate()
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetInitialOperationDateForDevice),
                () => ServiceProvider.BluetoothLePlugin.GetInitialOperationDateForDevice(),
                DeviceInitialOperationDateSuccess,
                DeviceInitialOperationDateFailed,
                InfoTimeout);
        }

        void DeviceInitialOperationDateSuccess(object result)
        {
            _connectProgress.deviceInitialOperationDateSuccess();
            string date = (string)result;
            this.Log(date);

            // The date string from the device is parsed into DeviceInfo before the node list is
            // read.
            DeviceInfo.SetInitialOperationDateFromString(date);
            ExecuteGetNodeListOperation();
        }

        void DeviceInitialOperationDateFailed(object result)
        {
            AcError error = (AcError)result;
            // A missing device date does not stop the connect; the current local time is used as
            // the device's initial operation date.
            DeviceInfo.InitialOperationDate = DateTime.Now;
            this.Log($"{error.Message}. Will use date: {DeviceInfo.InitialOperationDate}");

            ExecuteGetNodeListOperation();
        }

        void ExecuteGetNodeListOperation()
        {
            // Placeholder entries for the mandatory ids of the current type keep those ids in
            // NodesInfo even if their real reads fail; successful reads replace them.
            FillMandatoryNodesWithDummyData();

            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetNodeList),
                () => ServiceProvider.BluetoothLePlugin.GetNodeList(),
                NodeListSuccess,
                NodeListFailed,
                InfoTimeout);
        }

        void FillMandatoryNodesWithDummyData()
        {
            foreach (var nodeId in DeviceTypeHelper.GetMandatoryNodeIds(AcDeviceType))
            {
                AddOrReplaceNodeInfo(nodeId, NodeInfo.GetDummyNodeInfo(nodeId));
            }
        }

        void NodeListSuccess(object result)
        {
            int[] nodeIds = (int[])result;
            // The node-list step is marked done only here; the fallback path below skips this
            // mark.
            _connectProgress.nodeListSuccess();
            this.Log($"[{string.Join(",", nodeIds)}]");

            GetNodeInfos(nodeIds);
        }

        void NodeListFailed(object error)
        {
            // Without a node list the mandatory ids of the device type are queried instead, so the
            // chain still continues.
            int[] nodeIds = DeviceTypeHelper.GetMandatoryNodeIds(AcDeviceType);
            this.Log($"Using fallback: [{string.Join(",", nodeIds)}]");

            GetNodeInfos(nodeIds);
        }

        /// <summary>
        /// Node 15 is skipped for every model except the one checked here. The completion step
        /// hangs only on the last id that is not skipped, so it must stay the last operation queued. Earlier nodes
        /// that fail keep their placeholder or earlier entry.
        /// </summary>
        void GetNodeInfos(int[] nodeIds)
        {
            // Index of the last id that will actually be queried. Ids [1, 2, 15] on a model other
            // than Sela Comfort give index 1, so id 2 carries the continuation; on Sela Comfort
            // the index is 2. An empty list, or one holding only 15 on another model, gives -1 and
            // no request carries the continuation.
            int lastIndex = Array.FindLastIndex(nodeIds, id => IsAcSelaComfort || id != 15);
            for (int i = 0; i < nodeIds.Length; i++)
            {
                int nodeID = nodeIds[i];
                // On another model id 15 is skipped, and the completion callbacks go with the
                // last id that is kept.
                if (!IsAcSelaComfort && nodeID == 15)
                    continue;

                if (i == lastIndex) // last element
                {
                    GetNodeInfoForId(nodeID, obj =>
                    {
                        AddOrReplaceNodeInfo(nodeID, obj as NodeInfo);
                        _connectProgress.getNodesInfosFinished();
                        // The firmware SAP and timestamp steps receive the full id list, including
                        // any id 15 skipped above. A failed last read continues the chain just
                        // like a successful one.
                        FillFirmwareSapNumberList(nodeIds);
                        GetNodesTs(nodeIds);
                    },
                    err =>
                    {
                        _connectProgress.getNodesInfosFinished();
                        FillFirmwareSapNumberList(nodeIds);
                        GetNodesTs(nodeIds);
                    });
                }
                else
                {
                    // Earlier ids have no failure handler, so a failed read only shows as a kept
                    // placeholder; a timeout still ends the connect through InfoTimeout.
                    GetNodeInfoForId(nodeID, obj =>
                    {
                        var nodeInfo = obj as NodeInfo;
                        AddOrReplaceNodeInfo(nodeID, nodeInfo);
                    });
                }
            }
        }

        void GetNodeInfoForId(int nodeId, Action<object> onSuccess, Action<object> onFailed = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetNodeInfoForNode),
                () => ServiceProvider.BluetoothLePlugin.GetNodeInfoForNode(nodeId),
                onSuccess, onFailed, InfoTimeout);
        }

        /// <summary>
        /// Inserts or overwrites, so a later real read replaces the placeholder stored for the same
        /// id.
        /// </summary>
        void AddOrReplaceNodeInfo(int nodeId, NodeInfo ni)
        {
            if (!NodesInfo.ContainsKey(nodeId))
            {
                NodesInfo.Add(nodeId, ni);
            }
            else
            {
                NodesInfo[nodeId] = ni;
            }
        }

        /// <summary>
        /// Requests firmware timestamps in chunks of MAX_ELEMENT_CNT ids. Only the last chunk moves
        /// the chain on to the node dates, and its failure goes to GetNodeInfosFailed; earlier
        /// chunks have no failure handler.
        /// </summary>
        void GetNodesTs(int[] nodeIds)
        {
            this.LogMethodCall();
            List<int[]> chunkedNodeIds = nodeIds.Split(MAX_ELEMENT_CNT);
            for (int i = 0; i < chunkedNodeIds.Count; i++)
            {
                if (i == chunkedNodeIds.Count - 1)
                {
                    GetNodesTs(chunkedNodeIds[i], result =>
                    {
                        GetNodesTsSuccess(result);
                        _connectProgress.getNodesTSFinished();
                        GetNodesInitialOperationDate();
                    }, GetNodeInfosFailed);
                }
                else
                {
                    GetNodesTs(chunkedNodeIds[i], GetNodesTsSuccess);
                }
            }
        }

        void GetNodesTs(int[] nodeIds, Action<object> onSuccess, Action<object> onFailed = null)
        {
            // The operation name lists the chunk's ids, so each chunk shows up separately in the
            // queue log.
            DeviceOperationQueue.Instance.ExecuteOperation("GetNodeInfosForIds:[" + string.Join(",", nodeIds) + "]",
                () => ServiceProvider.BluetoothLePlugin.GetNodeInfosForIds(nodeIds),
                onSuccess, onFailed, InfoTimeout);
        }

        /// <summary>
        /// Applies each returned timestamp to an existing node; SetTsForNode drops ids that are not
        /// in NodesInfo.
        /// </summary>
        void GetNodesTsSuccess(object result)
        {
            List<NodeInfo> nodeInfos = (List<NodeInfo>)result;
            foreach (var nodeInfo in nodeInfos)
            {
                SetTsForNode(nodeInfo);
            }
        }

        /// <summary>
        /// Splits into chunks of four ids, for example 10 ids give requests of 4, 4 and 2. These
        /// requests are not part of the chain: results update nodes when they arrive, and failures
        /// are only logged.
        /// </summary>
        void FillFirmwareSapNumberList(int[] nodeIds)
        {
            this.LogMethodCall();
            List<int[]> chunkedNodeIds = nodeIds.Split(4);
            for (int i = 0; i < chunkedNodeIds.Count; i++)
            {
                GetNodeFwSapList(chunkedNodeIds[i], GetNodeFwSapsSuccess);
            }
        }

        void GetNodeFwSapList(int[] nodeIds, Action<object> onSuccess)
        {
            DeviceOperationQueue.Instance.ExecuteOperation("GetNodeFirmwareSapList",
                () => ServiceProvider.BluetoothLePlugin.GetFirmwareSapNumberListForNode(nodeIds, FIRMWARE_VERSION_TYPE.CURRENT),
                onSuccess,
                err =>
                {
                    this.Log("Failed to get FwSaps: " + (err as AcError)?.Message);
                },
                InfoTimeout);
        }

        /// <summary>
        /// Any result that is not an id-to-string map is ignored.
        /// </summary>
        void GetNodeFwSapsSuccess(object resultObj)
        {
            Dictionary<int, string> fwSapMap = resultObj as Dictionary<int, string>;
            if (fwSapMap == null)
            {
                return;
            }
            SetFirmwareSapForNodes(fwSapMap);
        }

        /// <summary>
        /// NEED_GATEWAY_MODE from the last timestamp chunk is tolerated and the chain goes on to
        /// the node dates; any other error ends the connect as a timeout.
        /// </summary>
        void GetNodeInfosFailed(object result)
        {
            AcError error = (AcError)result;
            if (error.ErrorCode == AcError.Code.NEED_GATEWAY_MODE)
            {
                GetNodesInitialOperationDate();
            }
            else
            {
                InfoTimeout();
            }
        }

        /// <summary>
        /// Queries every entry of NodesInfo, placeholders included. The entry enumerated last
        /// carries the continuation to the chip versions, and both its success and its failure
        /// continue. With an empty NodesInfo nothing is queued and the chain stops here.
        /// </summary>
        void GetNodesInitialOperationDate()
        {
            int count = 0;
            foreach (var node in NodesInfo)
            {
                int nodeId = node.Value.NodeId;
                if (count == NodesInfo.Count - 1) // last element
                {
                    GetInitialOperationDateForNode(nodeId,
                    obj =>
                    {
                        NodeInitialOperationDateForNodeSuccess(nodeId, obj as string);
                        _connectProgress.getNodeInitialOperationDateForNodesFinished();
                        GetSocAppVersions();
                    },
                    obj =>
                    {
                        _connectProgress.getNodeInitialOperationDateForNodesFinished();
                        GetSocAppVersions();
                    });
                }
                else
                {
                    GetInitialOperationDateForNode(nodeId,
                    obj =>
                    {
                        NodeInitialOperationDateForNodeSuccess(nodeId, obj as string);
                    });
                }
                // The counter tracks enumeration position, because a dictionary has no index to
                // compare against Count.
                count++;
            }
        }

        void GetInitialOperationDateForNode(int nodeId, Action<object> onSuccess, Action<object> onFailed = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetInitialOperationDateForNode),
                () => ServiceProvider.BluetoothLePlugin.GetInitialOperationDateForNode(nodeId),
                onSuccess,
                onFailed,
                InfoTimeout);
        }

        /// <summary>
        /// Only nodes already in NodesInfo are updated; the string is parsed by the library date
        /// helper.
        /// </summary>
        void NodeInitialOperationDateForNodeSuccess(int nodeId, string operationDate)
        {
            if (NodesInfo.ContainsKey(nodeId))
            {
                NodesInfo[nodeId].InitialOperationDate = BTLibAbstractions.Utils.GetDateTimeFromString(operationDate);
            }
        }

        void GetSocAppVersions()
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetSOCApplicationVersions),
                () => ServiceProvider.BluetoothLePlugin.GetSOCApplicationVersions(),
                GetSocApplicationVersionsSuccess,
                GetSocApplicationVersionsFailed,
                InfoTimeout);
        }

        void GetSocApplicationVersionsSuccess(object result)
        {
            BTChipVersions vs = (BTChipVersions)result;
            this.Log(vs.ToString());

            // Versions are stored in user preferences under the device address before the chain
            // moves on to the descale statistics.
            App.UserPrefs.SetBTChipFirmwareTS(BleInfo.Address, vs);
            _connectProgress.getSOCApplicationVersionsSuccess();
            GetDescaleStatistics();
        }

        void GetSocApplicationVersionsFailed(object result)
        {
            AcError error = (AcError)result;
            this.Log(error.Message);

            // A placeholder version is stored so the preference still gets a value for this
            // address, and the chain continues as on success.
            BTChipVersions vs = new BTChipVersions("--", 0);
            App.UserPrefs.SetBTChipFirmwareTS(BleInfo.Address, vs);
            _connectProgress.getSOCApplicationVersionsSuccess();
            GetDescaleStatistics();
        }

        /// <summary>
        /// Final connect step. For gateway models gateway mode is left first, and a failed leave
        /// runs callOnConnectFailed instead. Success needs at least one NodesInfo entry, and
        /// mandatory placeholders count here.
        /// </summary>
        void FinishedGettingAcDeviceInfos()
        {
            LeaveGatewayModeIfNecessary(() =>
            {
                _connectProgress.finishedGettingAcDeviceInfos();
                // Checked inside the leave callback, so the decision uses NodesInfo after all
                // reads have finished.
                if (NodesInfo.Count > 0)
                {
                    callOnConnectSuccess();
                }
                else
                {
                    callOnConnectFailed(new AcError(AcError.Code.GENERIC_ERROR, "Could not receive any NodeInfo from bt device!"));
                }
            });
        }

        /// <summary>
        /// Shared timeout handler for the connect-chain reads and a few later calls; it always ends
        /// in callOnConnectFailed.
        /// </summary>
        private void InfoTimeout()
        {
            callOnConnectFailed(new AcError(AcError.Code.TIMEOUT, "Timeout occured, device did not respond."));
        }

        /// <summary>
        /// Post-connect storage runs before the caller's callback, so the stored address and
        /// extended-statistic timestamp are in place when the callback runs. The callbacks are
        /// cleared only when a success callback was given.
        /// </summary>
        private void callOnConnectSuccess()
        {
            this.LogMethodCall();
            ExecutePostConnectOperations();
            if (_mOnConnectSuccess != null)
            {
                _mOnConnectSuccess();
                invalidateOnConnectCallbacks();
            }

            TriggerDeviceConnectionStateChangedEvent();
            TriggerDeviceConnectSuccessEvent();
        }

        /// <summary>
        /// Stores the address and, when extended statistics were allowed, an extended-statistic
        /// timestamp, then loads the device-specific app data.
        /// </summary>
        void ExecutePostConnectOperations()
        {
            this.LogMethodCall();
            StoreDeviceAddressInfo(BleInfo.Address);
            StoreExtendedConnectIfPossible();
            App.AppDataHelper.LoadDeviceSpecificData();
        }

        /// <summary>
        /// Disconnect and Destroy run before the callback, so the callback sees an uninitialized
        /// device. Disconnect is called without callbacks, which replaces any stored disconnect
        /// callbacks with null.
        /// </summary>
        private void callOnConnectFailed(AcError error)
        {
            this.LogMethodCall();
            Disconnect();
            Destroy();

            CallConnectionFailedIfNecessary(error);

            TriggerDeviceConnectionStateChangedEvent();
            TriggerDeviceConnectFailedEvent();
        }

        /// <summary>
        /// Invokes and clears the pending connect failure callback, if one is stored; used for
        /// failed connects and for unexpected disconnects.
        /// </summary>
        void CallConnectionFailedIfNecessary(AcError error)
        {
            if (_mOnConnectFailed != null)
            {
                _mOnConnectFailed(error);
                invalidateOnConnectCallbacks();
            }
        }

        private void invalidateOnConnectCallbacks()
        {
            _mOnConnectSuccess = null;
            _mOnConnectFailed = null;
        }

        #endregion ConnectSection

        #region DisconnectSection

        /// <summary>
        /// When initialized, the stored callbacks are answered later through OnDisconnectSuccess or
        /// OnDisconnectFailed; otherwise failure is reported at once through the same path.
        /// </summary>
        public void Disconnect(Action onDisconnectSuccess = null, Action<AcError> onDisconnectFailed = null)
        {
            if (IsInitialized)
            {
                _mOnDisconnectSuccess = onDisconnectSuccess;
                _mOnDisconnectFailed = onDisconnectFailed;
                AcConnectService.Instance.Disconnect();
            }
            else
            {
                this.Log("called but device not yet initialized... Check your code!");
                callOnDisconnectFailed(new AcError(AcError.Code.NOT_INITIALIZED, "Disconnect() called but device not yet initialized... Check your code!"));
            }
        }

        public void OnDisconnectSuccess(string deviceAddress)
        {
            callOnDisconnectSuccess();
        }

        public void OnDisconnectFailed(string deviceAddress, AcError error)
        {
            callOnDisconnectFailed(error);
        }

        /// <summary>
        /// Called by the connect service on link loss. A connect still in progress hears
        /// DISCONNECTED through its failure callback; after a connect that cleared its callbacks,
        /// only the notifications go out.
        /// </summary>
        public void OnDeviceDisconnected(string deviceAddress)
        {
            this.Log("AcDevice will be invalidated...");
            Destroy();
            CallConnectionFailedIfNecessary(new AcError(AcError.Code.DISCONNECTED, "Device unexpected disconnect."));

            TriggerDeviceConnectionStateChangedEvent();
            TriggerDeviceConnectionLost();
        }

        /// <summary>
        /// The callback runs before Destroy, so it can still read the device data.
        /// </summary>
        private void callOnDisconnectSuccess()
        {
            if (_mOnDisconnectSuccess != null)
            {
                _mOnDisconnectSuccess();
            }
            Destroy();

            TriggerDeviceConnectionStateChangedEvent();
            TriggerDeviceDisconnectSuccessEvent();
        }

        /// <summary>
        /// Destroy runs even when disconnecting failed, so the model is cleared either way.
        /// </summary>
        private void callOnDisconnectFailed(AcError error)
        {
            if (_mOnDisconnectFailed != null)
            {
                _mOnDisconnectFailed(error);
            }
            Destroy();

            TriggerDeviceConnectionStateChangedEvent();
            TriggerDeviceDisconnectFailedEvent();
        }

        private void invalidateOnDisconnectCallbacks()
        {
            _mOnDisconnectSuccess = null;
            _mOnDisconnectFailed = null;
        }

        #endregion DisconnectSection

        /// <summary>
        /// Writes the new serial together with the current SAP to every node. For Tuma and Sela
        /// Comfort models the write is wrapped in entering and leaving gateway mode, and a failed
        /// leave after a good write is reported through onFailed. The cached DeviceInfo is not
        /// changed here.
        /// </summary>
        public void SetSerialNumber(string newSerial, Action<string> onSuccess = null, Action<AcError> onFailed = null)
        {
            if (IsAcSelaComfort || IsAcTuma) //for tuma and sela comfort gateway mode must be on
            {
                SwitchToGatewayMode(() =>
                {
                    SetSapAndSerialNumber(DeviceInfo?.SapNumber, newSerial, () =>
                    {
                        LeaveGatewayMode(() =>
                        {
                            MethodUtils.CallActionOnMainThread(onSuccess, newSerial);
                        }, onFailed);
                    }, err =>
                    {
                        LeaveGatewayMode(() =>
                        {
                            MethodUtils.CallActionOnMainThread(onFailed, err);
                        }, onFailed);
                    });
                }, onFailed);
            }
            else
            {
                SetSapAndSerialNumber(DeviceInfo?.SapNumber, newSerial, () =>
                {
                    MethodUtils.CallActionOnMainThread(onSuccess, newSerial);
                }, err =>
                {
                    MethodUtils.CallActionOnMainThread(onFailed, err);
                });
            }
        }

        /// <summary>
        /// Same flow as SetSerialNumber, keeping the current serial number and writing the new SAP.
        /// </summary>
        public void SetSapNumber(string newSap, Action<string> onSuccess = null, Action<AcError> onFailed = null)
        {
            if (IsAcSelaComfort || IsAcTuma) //for tuma and sela comfort gateway mode must be on
            {
                SwitchToGatewayMode(() =>
                {
                    SetSapAndSerialNumber(newSap, DeviceInfo?.SerialNumber, () =>
                    {
                        LeaveGatewayMode(() =>
                        {
                            MethodUtils.CallActionOnMainThread(onSuccess, newSap);
                        }, onFailed);
                    }, err =>
                    {
                        LeaveGatewayMode(() =>
                        {
                            MethodUtils.CallActionOnMainThread(onFailed, err);
                        }, onFailed);
                    });
                }, onFailed);
            }
            else
            {
                SetSapAndSerialNumber(newSap, DeviceInfo?.SerialNumber, () =>
                {
                    MethodUtils.CallActionOnMainThread(onSuccess, newSap);
                }, err =>
                {
                    MethodUtils.CallActionOnMainThread(onFailed, err);
                });
            }
        }

        /// <summary>
        /// Node 1 is requested. On error or timeout, leaving gateway mode is tried before
        /// reporting, and the original error is reported whatever that leave attempt returns.
        /// </summary>
        private void SwitchToGatewayMode(Action onSuccess, Action<AcError> onFailed)
        {
            // Runs with operationModeChangeTimeout. A timeout is reported as NEED_GATEWAY_MODE
            // after the leave attempt.
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.SwitchToGatewayMode),
                () => ServiceProvider.BluetoothLePlugin.SwitchToGatewayMode(Const.ACMERANODE_ADDRESS),
                obj =>
                {
                    MethodUtils.CallActionOnSameThread(onSuccess);
                },
                error =>
                {
                    LeaveGatewayMode(() =>
                    {
                        MethodUtils.CallActionOnSameThread(onFailed, error as AcError);
                    }, err =>
                    {
                        MethodUtils.CallActionOnSameThread(onFailed, error as AcError);
                    });
                },
                () =>
                {
                    LeaveGatewayMode(() =>
                    {
                        MethodUtils.CallActionOnSameThread(onFailed, new AcError(AcError.Code.NEED_GATEWAY_MODE, "Timeout occured"));
                    }, err =>
                    {
                        MethodUtils.CallActionOnSameThread(onFailed, new AcError(AcError.Code.NEED_GATEWAY_MODE, "Timeout occured"));
                    });
                },
                operationModeChangeTimeout);
        }

        /// <summary>
        /// Used on success paths and after failed switches; a timeout is reported as
        /// NEED_GATEWAY_MODE.
        /// </summary>
        private void LeaveGatewayMode(Action onSuccess, Action<AcError> onFailed)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.LeaveGatewayMode),
                () => ServiceProvider.BluetoothLePlugin.LeaveGatewayMode(),
                obj =>
                {
                    MethodUtils.CallActionOnSameThread(onSuccess);
                },
                error =>
                {
                    MethodUtils.CallActionOnSameThread(onFailed, error as AcError);
                },
                () =>
                {
                    MethodUtils.CallActionOnSameThread(onFailed, new AcError(AcError.Code.NEED_GATEWAY_MODE, "Timeout occured"));
                }, operationModeChangeTimeout);
        }

        /// <summary>
        /// Queues one identification write per NodesInfo entry. Only the last node's callbacks
        /// reach the caller: its success compares earlier successes plus its own with
        /// NodesInfo.Count. With 3 nodes where the second failed, the count is 2 and the caller
        /// gets NEED_GATEWAY_MODE. This relies on earlier nodes' callbacks having run first; with
        /// no nodes neither callback runs.
        /// </summary>
        void SetSapAndSerialNumber(string sapNumber, string serialNumber, Action onSuccess, Action<AcError> onFailed)
        {
            int count = 0;
            int successCount = 0;

            foreach (var node in NodesInfo)
            {
                int nodeId = node.Value.NodeId;
                if (count == NodesInfo.Count - 1) // last element
                {
                    SetSerialAndSapForNode(nodeId, sapNumber, serialNumber, () =>
                    {
                        successCount++;
                        if (successCount == NodesInfo.Count) // all nodes where set
                        {
                            MethodUtils.CallActionOnMainThread(onSuccess);
                        }
                        else // anny node failed
                        {
                            MethodUtils.CallActionOnMainThread(onFailed,
                                new AcError(AcError.Code.NEED_GATEWAY_MODE, "One of the nodes failed to update"));
                        }
                    }, error => { MethodUtils.CallActionOnMainThread(onFailed, error); });
                }
                else
                {
                    // Earlier nodes' errors are swallowed here and only show up as a missing count
                    // at the last node.
                    SetSerialAndSapForNode(nodeId, sapNumber, serialNumber, () => { successCount++; }, error => { });
                }
                count++;
            }
        }

        /// <summary>
        /// Production date and description come from the cached DeviceInfo. onSuccess runs only
        /// after SaveFactoryData for the node has also succeeded; a timeout is reported as
        /// NEED_GATEWAY_MODE.
        /// </summary>
        void SetSerialAndSapForNode(int nodeId, string sapNumber, string serialNumber, Action onSuccess, Action<AcError> onError = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation($"{nameof(ServiceProvider.BluetoothLePlugin.SetDeviceIdentification)} {nodeId}",
                () => ServiceProvider.BluetoothLePlugin.SetDeviceIdentification(nodeId, sapNumber, serialNumber,
                BTLibAbstractions.Utils.GetStringFromDate(DeviceInfo.ProductionDate), DeviceInfo.Description),
                success => SaveFactoryData(nodeId, onSuccess, onError),
                error => MethodUtils.CallActionOnSameThread(onError, error as AcError),
                () => MethodUtils.CallActionOnSameThread(onError, new AcError(AcError.Code.NEED_GATEWAY_MODE, "Error occured")));
        }

        /// <summary>
        /// Asks the node to persist its factory data; called after each identification write, with
        /// the queue's default timeout.
        /// </summary>
        void SaveFactoryData(int nodeId, Action onSuccess = null, Action<AcError> onFailed = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation($"SaveFactoryDataForNode {nodeId}",
                () => ServiceProvider.BluetoothLePlugin.SaveFactoryData(nodeId),
                o =>
                {
                    this.Log($"Node {nodeId}: SaveFactoryData success!");
                    MethodUtils.CallActionOnSameThread(onSuccess);
                },
                err =>
                {
                    this.Log($"Node {nodeId}: SaveFactoryData failed {(err as AcError)?.Message}!");
                    MethodUtils.CallActionOnSameThread(onFailed, err as AcError);
                },
                () =>
                {
                    this.Log($"Node {nodeId}: SaveFactoryData timeout!");
                    MethodUtils.CallActionOnSameThread(onFailed, new AcError(AcError.Code.TIMEOUT, "Timeout occured!"));
                });
        }

        /// <summary>
        /// Null when the device is not initialized or the id is unknown.
        /// </summary>
        public NodeInfo GetNodeInfoForNodeId(int nodeId)
        {
            NodeInfo ni = null;

            if (IsInitialized && NodesInfo.ContainsKey(nodeId))
            {
                ni = NodesInfo[nodeId];
            }
            return ni;
        }

        /// <summary>
        /// NONE while no type is set.
        /// </summary>
        public DeviceType AcDeviceType
        {
            get
            {
                DeviceType type = DeviceType.NONE;
                if (_mDeviceType != null)
                {
                    type = _mDeviceType.Value;
                }
                return type;
            }
        }

        /// <summary>
        /// Tuma and Sela Comfort models need gateway mode for the connect reads, identification
        /// writes and restores.
        /// </summary>
        public bool IsAcTuma =>
            (_mDeviceType == DeviceType.ACD) ||
            (_mDeviceType == DeviceType.TUMA_A150);

        public bool IsAcTumaComfort => _mDeviceType == DeviceType.TUMA_A150;

        public bool IsAcTumaClassic => _mDeviceType == DeviceType.ACD;

        public bool IsLannoNo =>
            (_mDeviceType == DeviceType.ALBA_B150) ||
            (_mDeviceType == DeviceType.AMY_C150) ||
            (_mDeviceType == DeviceType.ALBA_A100);

        public bool IsComfort =>
            (_mDeviceType == DeviceType.AMY_C150) ||
            (_mDeviceType == DeviceType.TUMA_A150);

        public bool IsLannoNoComfort => _mDeviceType == DeviceType.AMY_C150;

        public bool IsLannoNoClassic => _mDeviceType == DeviceType.ALBA_B150;

        public bool IsLannoNoFloorstanding => _mDeviceType == DeviceType.ALBA_A100;

        public bool IsAcSelaComfort => _mDeviceType == DeviceType.GAVI_G150;

        /// <summary>
        /// Substring match against the device's SAP, and the first hit wins; SAP "AB123" with
        /// candidates ["X", "123"] gives true. No DeviceInfo, no SAP or an empty array gives false.
        /// </summary>
        public bool SapNumbersMatch(string[] sapNumbers)
        {
            bool matching = false;
            if (DeviceInfo != null && DeviceInfo.SapNumber != null)
            {
                foreach (string sap in sapNumbers)
                {
                    if (DeviceInfo.SapNumber.Contains(sap))
                    {
                        matching = true;
                        break;
                    }
                }
            }
            return matching;
        }

        /// <summary>
        /// Node ids used for reading and resetting errors: the known node ids plus the type's
        /// virtual node ids. Needs the device type to be set, since it reads _mDeviceType.Value.
        /// </summary>
        protected List<int> GetNodeIds()
        {
            List<int> ret = NodesInfo.Keys.ToList();
            int[] vnIds = DeviceTypeHelper.GetVirtualNodeIds(_mDeviceType.Value);
            if (vnIds != null)
            {
                ret.AddRange(vnIds);
            }
            return ret;
        }

        /// <summary>
        /// Decides whether the extended-statistics steps run during connect and whether the
        /// timestamp is stored after a successful connect.
        /// </summary>
        private bool ExtendedStatisticLoadAllowed
        {
            get
            {
                if (_forceExtendedStatisticLoad)
                {
                    return HasMinRs;
                }

                return HasMinRs && AreExtendedStatisticsNecessary && _fillExtendedStatistics;
            }
        }

        /// <summary>
        /// True when no timestamp is stored for this address, or when the stored one lies on a
        /// different calendar date than now. Stored 23:50 yesterday and now 00:10 gives true; two
        /// times on the same date give false. False without an address.
        /// </summary>
        private bool AreExtendedStatisticsNecessary
        {
            get
            {
                bool ret = false;
                if (BleInfo != null && BleInfo.Address != null)
                {
                    // DateTime.MinValue is passed as default, so getting it back means no
                    // timestamp has ever been stored.
                    DateTime lastExtStat = App.UserPrefs.GetLastExtendendStatisticTimestamp(BleInfo.Address, DateTime.MinValue);
                    if (lastExtStat == DateTime.MinValue)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = (DateTime.Now.Day != lastExtStat.Day) ||
                              (DateTime.Now.Month != lastExtStat.Month) ||
                              (DateTime.Now.Year != lastExtStat.Year);
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// False while no type is set; otherwise the helper decides from the type.
        /// </summary>
        public bool IsWhirlsprayTesterV1 =>
            (_mDeviceType != null) && DeviceTypeHelper.IsWhirlsprayTesterV1(_mDeviceType.Value);

        #region SetDeviceInfoSection

        void SetTsForNode(NodeInfo nodeInfo)
        {
            if (nodeInfo != null)
            {
                if (NodesInfo.ContainsKey(nodeInfo.NodeId))
                {
                    NodesInfo[nodeInfo.NodeId].FirmwareTS = nodeInfo.FirmwareTS;
                }
            }
        }

        /// <summary>
        /// Trims each SAP string. Keys are handled in map order, and the method returns at the
        /// first key not in NodesInfo, so entries after that key are not applied.
        /// </summary>
        void SetFirmwareSapForNodes(Dictionary<int, string> fwSapMap)
        {
            if (fwSapMap == null || fwSapMap.Count == 0)
            {
                return;
            }

            List<int> keyList = fwSapMap.Keys.ToList();
            foreach (var key in keyList)
            {
                if (!NodesInfo.ContainsKey(key))
                {
                    return;
                }

                var sap = fwSapMap[key]?.Trim();

                this.Log($"Setting Fw-SAP for Node {key} to <{sap}>");
                NodesInfo[key].FirmwareSap = sap;
            }
        }

        #endregion SetDeviceInfoSection

        void StoreDeviceAddressInfo(string address)
        {
            App.UserPrefs.SetLastDeviceConnectAddress(address);
        }

        void StoreExtendedConnectIfPossible()
        {
            if (ExtendedStatisticLoadAllowed &&
                BleInfo != null &&
                BleInfo.Address != null)
            {
                // Records an extended-statistic timestamp for this address, which
                // AreExtendedStatisticsNecessary reads on the next connect.
                App.UserPrefs.SetLastExtendendStatisticTimestamp(BleInfo.Address);
            }
        }

        /// <summary>
        /// Replaces the scanned type with one derived from SAP and serial number; in demo mode a
        /// fixed serial string is passed instead of the device's.
        /// </summary>
        void CorrectDeviceType()
        {
            if (ServiceProvider.IsDemoModeActive)
            {
                _mDeviceType = DeviceTypeHelper.GetDeviceType(DeviceInfo?.SapNumber, "HB");
            }
            else
            {
                _mDeviceType = DeviceTypeHelper.GetDeviceType(DeviceInfo?.SapNumber,
                    DeviceInfo?.SerialNumber);
            }
        }

        /// <summary>
        /// A failed switch ends the connect through callOnConnectFailed; models that need no
        /// gateway mode continue directly.
        /// </summary>
        void SwitchToGatewayModeIfNecessary(Action onSuccess)
        {
            if (IsAcTuma || IsAcSelaComfort)
            {
                SwitchToGatewayMode(onSuccess, callOnConnectFailed);
            }
            else
            {
                MethodUtils.CallActionOnSameThread(onSuccess);
            }
        }

        void LeaveGatewayModeIfNecessary(Action onSuccess)
        {
            if (IsAcTuma || IsAcSelaComfort)
            {
                LeaveGatewayMode(onSuccess, callOnConnectFailed);
            }
            else
            {
                MethodUtils.CallActionOnSameThread(onSuccess);
            }
        }

        /// <summary>
        /// Notifications are sent with this instance as sender; listeners subscribe by message
        /// name.
        /// </summary>
        void TriggerDeviceConnectionStateChangedEvent()
        {
            Xamarin.Forms.MessagingCenter.Send<object>(this, "NOTIFICATION_DEVICE_CONNECTION_STATE_CHANGED");
        }

        void TriggerDeviceConnectSuccessEvent()
        {
            Xamarin.Forms.MessagingCenter.Send<object>(this, "NOTIFICATION_DEVICE_CONNECT_SUCCESS");
        }

        void TriggerDeviceConnectFailedEvent()
        {
            Xamarin.Forms.MessagingCenter.Send<object>(this, "NOTIFICATION_DEVICE_CONNECT_FAILED");
        }

        void TriggerDeviceDisconnectSuccessEvent()
        {
            Xamarin.Forms.MessagingCenter.Send<object>(this, "NOTIFICATION_DEVICE_DISCONNECT_SUCCESS");
        }

        void TriggerDeviceDisconnectFailedEvent()
        {
            Xamarin.Forms.MessagingCenter.Send<object>(this, "NOTIFICATION_DEVICE_DISCONNECT_FAILED");
        }

        void TriggerDeviceConnectionLost()
        {
            Xamarin.Forms.MessagingCenter.Send<object>(this, "NOTIFICATION_DEVICE_CONNECTION_LOST");
        }

        #region Backup

        /// <summary>
        /// JSON-serializable snapshot of device data, filled by CreateBackup and written back by
        /// RestoreBackup.
        /// </summary>
        public class Backup
        {
            [JsonProperty] public DeviceInfo DeviceInfo { get; set; }

            [JsonProperty] public DescaleStatistic DescaleStatistic { get; set; }

            [JsonProperty] public GenericParameters GenericParameters { get; set; }

            [JsonProperty] public CommonSettingValues ActiveCommonSettings { get; set; }

            [JsonProperty] public ProfileSettingValues ActiveProfileSettings { get; set; }

            [JsonProperty] public CommonSettingValues StoredCommonSettings { get; set; }

            [JsonProperty] public ProfileSettingValues StoredProfileSettings { get; set; }

            [JsonProperty] public int SpecialFunctions { get; set; }

            /// <summary>
            /// True when the six object parts are present; GenericParameters and SpecialFunctions
            /// are not checked.
            /// </summary>
            [JsonIgnore]
            public bool isValid
            {
                get
                {
                    return DeviceInfo != null &&
                            DescaleStatistic != null &&
                            ActiveCommonSettings != null &&
                            ActiveProfileSettings != null &&
                            StoredCommonSettings != null &&
                            StoredProfileSettings != null;
                }
            }
        }

        /// <summary>
        /// Starts all reads at once. onSuccess is called from the special-functions step, which is
        /// queued last, and gets the backup whether that read worked or not. The settings fields
        /// are set by their own completion callbacks, and isValid tells whether all of them
        /// arrived. When not connected, only onFailed runs.
        /// </summary>
        public void CreateBackup(Action<Backup> onSuccess, Action onFailed)
        {
            if (IsConnected)
            {
                _backup = new Backup
                {
                    DeviceInfo = DeviceInfo,
                    DescaleStatistic = DescalingStatistic
                };

                FillGenericParameters();
                FillActiveCommonSettings();
                FillStoredCommonSettings();
                FillActiveProfileSettings();
                FillStoredProfileSettings();
                FillDeviceSpecialFunctions(onSuccess);
            }
            else
            {
                MethodUtils.CallActionOnMainThread(onFailed);
            }
        }

        /// <summary>
        /// Reads the maintenance parameter set into a fresh object and, for Sela Comfort, also the
        /// time-block set into the same object.
        /// </summary>
        private void FillGenericParameters()
        {
            _backup.GenericParameters = new GenericParameters();
            // A failed read sets GenericParameters to null. The second block for that model then
            // leaves it null.
            DeviceStateAPI.GetGenericParameters(Const.DeviceMaintenanceGenericParams, gp =>
            {
                _backup.GenericParameters.UnpostedShowerCycles = gp.UnpostedShowerCycles;
                _backup.GenericParameters.DaysUntilNextDescale = gp.DaysUntilNextDescale;
                _backup.GenericParameters.DaysUntilShowerDerestricted = gp.DaysUntilShowerDerestricted;
                _backup.GenericParameters.ShowerCyclesUntilConfirmation = gp.ShowerCyclesUntilConfirmation;
                _backup.GenericParameters.TimeStampAtLastDescale = gp.TimeStampAtLastDescale;
                _backup.GenericParameters.TimeStampAtLastDescalePrompt = gp.TimeStampAtLastDescalePrompt;
                _backup.GenericParameters.NumberOfDescaleCycles = gp.NumberOfDescaleCycles;

                _backup.GenericParameters.DaysUntilNextFilterChange = gp.DaysUntilNextFilterChange;
                _backup.GenericParameters.TimestampAtLastFilterChange = gp.TimestampAtLastFilterChange;
                _backup.GenericParameters.TimeStampAtLastFilterChangePrompt = gp.TimeStampAtLastFilterChangePrompt;
                _backup.GenericParameters.NumberOfFilterChanges = gp.NumberOfFilterChanges;
            }, err =>
            {
                _backup.GenericParameters = null;
            });

            if (IsAcSelaComfort)
            {
                DeviceStateAPI.GetGenericParameters(Const.TIME_BLOCKS_SET, gp =>
                {
                    if (_backup.GenericParameters == null)
                        return;
                    _backup.GenericParameters.LocalAppTime = gp.LocalAppTime;
                    _backup.GenericParameters.DailyLightBlock1StartTime = gp.DailyLightBlock1StartTime;
                    _backup.GenericParameters.DailyLightBlock1StopTime = gp.DailyLightBlock1StopTime;
                    _backup.GenericParameters.DailyLightBlock2StartTime = gp.DailyLightBlock2StartTime;
                    _backup.GenericParameters.DailyLightBlock2StopTime = gp.DailyLightBlock2StopTime;
                }, null);
            }
        }

        /// <summary>
        /// Each of these Fill methods reads into a new values object and stores it only when its
        /// read finishes; nothing is stored if the read never finishes.
        /// </summary>
        private void FillActiveCommonSettings()
        {
            ActiveCommonSettings activeCommonSettings = new ActiveCommonSettings(ServiceProvider.BluetoothLePlugin, new CommonSettingValues());
            activeCommonSettings.ReadAllVauesFromDevice(onFinished: () =>
            {
                _backup.ActiveCommonSettings = activeCommonSettings.Values;
            });
        }

        private void FillStoredCommonSettings()
        {
            StoredCommonSettings storedCommonSettings = new StoredCommonSettings(ServiceProvider.BluetoothLePlugin, new CommonSettingValues());
            storedCommonSettings.ReadAllVauesFromDevice(onFinished: () =>
            {
                _backup.StoredCommonSettings = storedCommonSettings.Values;
            });
        }

        private void FillActiveProfileSettings()
        {
            ActiveProfileSettings activeProfileSettings = new ActiveProfileSettings(ServiceProvider.BluetoothLePlugin, new ProfileSettingValues());
            activeProfileSettings.ReadAllValuesFromDevice(onFinished: () =>
            {
                _backup.ActiveProfileSettings = activeProfileSettings.Values;
            });
        }

        private void FillStoredProfileSettings()
        {
            StoredProfileSettings storedProfileSettings = new StoredProfileSettings(ServiceProvider.BluetoothLePlugin, new ProfileSettingValues());
            storedProfileSettings.ReadAllValuesFromDevice(onFinished: () =>
            {
                _backup.StoredProfileSettings = storedProfileSettings.Values;
            });
        }

        /// <summary>
        /// SpecialFunctions stays 0 on failure or timeout, and the backup is handed over anyway.
        /// </summary>
        private void FillDeviceSpecialFunctions(Action<Backup> onFinished)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetDeviceSpecialFunctions),
                () => ServiceProvider.BluetoothLePlugin.GetDeviceSpecialFunctions(),
                success =>
                {
                    _backup.SpecialFunctions = (int)success;
                    MethodUtils.CallActionOnMainThread(onFinished, _backup);
                },
                error =>
                {
                    MethodUtils.CallActionOnMainThread(onFinished, _backup);
                },
                () =>
                {
                    MethodUtils.CallActionOnMainThread(onFinished, _backup);
                });
        }

        /// <summary>
        /// Counts a failed restore step so FinishedBackup can report failure.
        /// </summary>
        void IncrementErrorCounter(string failedFunctionName)
        {
            this.Log(failedFunctionName);
            errCnt++;
        }

        private int errCnt;

        /// <summary>
        /// Gateway models switch, write and then leave; any failed step, including a failed leave
        /// after a good write, ends in onBackupFailed. A failed switch makes its own leave attempt
        /// before reporting.
        /// </summary>
        public void RestoreBackup(Backup backup, Action onBackupSuccess, Action onBackupFailed)
        {
            if (IsAcSelaComfort || IsAcTuma) //for tuma and sela comfort gateway mode must be on
            {
                SwitchToGatewayMode(
                    () =>
                    {
                        WriteDataToDevice(backup,
                            () => LeaveGatewayMode(
                            () => MethodUtils.CallActionOnMainThread(onBackupSuccess),
                            err => MethodUtils.CallActionOnMainThread(onBackupFailed)), () => LeaveGatewayMode(
                            () => MethodUtils.CallActionOnMainThread(onBackupFailed),
                            err => MethodUtils.CallActionOnMainThread(onBackupFailed)));
                    },
                    err => MethodUtils.CallActionOnMainThread(onBackupFailed));
            }
            else
            {
                WriteDataToDevice(backup, () =>
                    MethodUtils.CallActionOnMainThread(onBackupSuccess), () =>
                    MethodUtils.CallActionOnMainThread(onBackupFailed));
            }
        }

        /// <summary>
        /// Queues all writes. Settings writes report no errors; descale, generic-parameter and
        /// special-function failures raise errCnt. Device info is written last and its callbacks
        /// call FinishedBackup, which relies on the earlier callbacks having run by then. A null
        /// backup or no connection fails at once.
        /// </summary>
        private void WriteDataToDevice(Backup backup, Action onBackupSuccess, Action onBackupFailed)
        {
            if (IsConnected && backup != null)
            {
                // Reset for each restore because the counter is an instance field shared between
                // calls.
                errCnt = 0;

                //first commonSettings
                sendActiveCommonSettings(backup.ActiveCommonSettings);
                SendStoredCommonSettings(backup.StoredCommonSettings);
                SendActiveProfileSettings(backup.ActiveProfileSettings);
                SendStoredProfileSettings(backup.StoredProfileSettings);
                //descaleStatistics
                SendDescaleStatistic(backup.DescaleStatistic, () =>
                {
                    // The local descale statistic follows the device only after a successful
                    // write.
                    DescalingStatistic = backup.DescaleStatistic;
                }, err => IncrementErrorCounter("sendDescaleStatistic"));

                SendFirstGenericParamsPart(backup.GenericParameters, () =>
                {
                    // The filter-change statistic, if one exists, is refreshed from the restored
                    // parameters.
                    FilterChangeStatistic?.RefreshFromGenericParameters(backup.GenericParameters);
                }, () => IncrementErrorCounter("sendFirstGenericParamsPart"));

                // The second part is sent only for Sela Comfort and only when parameters are
                // present.
                if (IsAcSelaComfort && backup.GenericParameters != null)
                {
                    SendSecondGenericParamsPart(backup.GenericParameters, () => { }, () =>
                        IncrementErrorCounter("sendSecondGenericParamsPart"));
                }

                SendSpecialFunctionsToDevice(backup.SpecialFunctions, () => { }, err =>
                    IncrementErrorCounter("sendSpecialFunctionsToDevice"));

                SendDeviceInfo(backup.DeviceInfo, () =>
                {
                    DeviceInfo = backup.DeviceInfo;
                    FinishedBackup(onBackupSuccess, onBackupFailed);
                }, err =>
                {
                    IncrementErrorCounter("sendDeviceInfo");
                    FinishedBackup(onBackupSuccess, onBackupFailed);
                });
            }
            else
            {
                MethodUtils.CallActionOnMainThread(onBackupFailed);
            }
        }

        void FinishedBackup(Action onBackupSuccess, Action onBackupFailed)
        {
            // Any counted error gives failure; errCnt 1 from a failed descale write calls
            // onBackupFailed even though device info was written.
            MethodUtils.CallActionOnMainThread(errCnt > 0 ? onBackupFailed : onBackupSuccess);
        }

        /// <summary>
        /// Per node the identification is written, then the initial operation date. The last node
        /// also saves factory data before the count check; earlier nodes save it without callbacks.
        /// Three nodes with the second failing leave the count at 2 and report NEED_GATEWAY_MODE.
        /// With no relevant nodes neither callback runs.
        /// </summary>
        void SendDeviceInfo(DeviceInfo deviceInfo, Action onSuccess, Action<AcError> onError)
        {
            if (deviceInfo != null)
            {
                Dictionary<int, NodeInfo> devNodes = DeviceRelevantNodes;
                int count = 0;
                int successCount = 0;

                foreach (var node in devNodes)
                {
                    int nodeId = node.Value.NodeId;
                    if (count == devNodes.Count - 1) //last element
                    {
                        SendDeviceInfoForNode(nodeId, deviceInfo, () =>
                        {
                            SaveFactoryData(nodeId, () =>
                            {
                                successCount++;
                                // The cached DeviceInfo is replaced once the last node succeeds,
                                // before the count check, so it changes even when an earlier node
                                // failed.
                                DeviceInfo = deviceInfo;
                                if (successCount == devNodes.Count)
                                {
                                    MethodUtils.CallActionOnSameThread(onSuccess);
                                }
                                else
                                {
                                    MethodUtils.CallActionOnSameThread(onError,
                                        new AcError(AcError.Code.NEED_GATEWAY_MODE, "One of the nodes failed to update"));
                                }
                            }, err => MethodUtils.CallActionOnSameThread(onError, err));
                        }, err => MethodUtils.CallActionOnSameThread(onError, err));
                    }
                    else
                    {
                        SendDeviceInfoForNode(nodeId, deviceInfo, () =>
                        {
                            successCount++;
                            // Earlier nodes save factory data without callbacks, so that outcome
                            // is not counted.
                            SaveFactoryData(nodeId, onSuccess: null, onFailed: null);
                        }, obj => this.Log($"Failed to set device info for node {nodeId} with error {obj?.Message}"));
                    }
                    count++;
                }
            }
            else
            {
                MethodUtils.CallActionOnMainThread(onError, new AcError(AcError.Code.NEED_GATEWAY_MODE, "DeviceInfo was null!"));
            }
        }

        /// <summary>
        /// Sends the identification and then chains the initial operation date write; timeouts are
        /// reported as TIMEOUT.
        /// </summary>
        static void SendDeviceInfoForNode(int nodeId, DeviceInfo deviceInfo, Action onSuccess = null, Action<AcError> onError = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.SetDeviceIdentification),
                () => ServiceProvider.BluetoothLePlugin.SetDeviceIdentification(nodeId,
                deviceInfo.SapNumber, deviceInfo.SerialNumber,
                BTLibAbstractions.Utils.GetStringFromDate(deviceInfo.ProductionDate), deviceInfo.Description),
                success => SendDeviceInitialOperationDate(nodeId,
                BTLibAbstractions.Utils.GetStringFromDate(deviceInfo.InitialOperationDate), onSuccess, onError),
                error => onError.Invoke(error as AcError),
                () => onError.Invoke(new AcError(AcError.Code.TIMEOUT, "Timeout occured")));
        }

        static void SendDeviceInitialOperationDate(int nodeId, string initialOperationDate, Action onSuccess, Action<AcError> onError)
        {
            DeviceOperationQueue.Instance.ExecuteOperation("SetDeviceInitialOperationDate",
                () => ServiceProvider.BluetoothLePlugin.SetInitialOperationDateForDevice(nodeId, initialOperationDate),
                success => onSuccess.Invoke(),
                error => onError.Invoke(error as AcError),
                () => onError.Invoke(new AcError(AcError.Code.TIMEOUT, "Timeout occured")));
        }

        /// <summary>
        /// A null statistic is reported as an error on the main thread without any request being
        /// sent.
        /// </summary>
        static void SendDescaleStatistic(DescaleStatistic descaleStatistic, Action onSuccess, Action<AcError> onError)
        {
            if (descaleStatistic != null)
            {
                DeviceOperationQueue.Instance.ExecuteOperation("SetDescaleStatistic",
                    () => ServiceProvider.BluetoothLePlugin.SetStatisticsDescale(
                    descaleStatistic.UnpostedShowerCycles,
                    descaleStatistic.DaysUntilNextDescale,
                    descaleStatistic.DaysUntilShowerRestricted,
                    descaleStatistic.ShowerCyclesUntilConfirmation,
                    descaleStatistic.DateTimeAtLastDescale,
                    descaleStatistic.DateTimeAtLastDescalePrompt,
                    descaleStatistic.NbrOfDescaleCycles),
                    success => onSuccess.Invoke(),
                    error => onError.Invoke(error as AcError),
                    () => onError.Invoke(new AcError(AcError.Code.NEED_GATEWAY_MODE, "Error occured")));
            }
            else
            {
                MethodUtils.CallActionOnMainThread(onError, new AcError(AcError.Code.NEED_GATEWAY_MODE, "DescaleStatistic was null!"));
            }
        }

        static void sendActiveCommonSettings(CommonSettingValues commonSetingsValue)
        {
            ActiveCommonSettings activeCommonSettings = new ActiveCommonSettings(ServiceProvider.BluetoothLePlugin, commonSetingsValue);
            activeCommonSettings.SendAllValuesToDevice();
        }

        static void SendStoredCommonSettings(CommonSettingValues commonSettingsValue)
        {
            StoredCommonSettings storedCommonSettings = new StoredCommonSettings(ServiceProvider.BluetoothLePlugin, commonSettingsValue);
            storedCommonSettings.SendAllValuesToDevice();
        }

        static void SendActiveProfileSettings(ProfileSettingValues profileSettingValues)
        {
            ActiveProfileSettings activeProfileSettings = new ActiveProfileSettings(ServiceProvider.BluetoothLePlugin, profileSettingValues);
            activeProfileSettings.SendAllValuesToDevice();
        }

        static void SendStoredProfileSettings(ProfileSettingValues profileSettingValues)
        {
            StoredProfileSettings storedProfileSettings = new StoredProfileSettings(ServiceProvider.BluetoothLePlugin, profileSettingValues);
            storedProfileSettings.SendAllValuesToDevice();
        }

        /// <summary>
        /// Builds pairs of parameter index 0 to 10 and value, leaving out values equal to
        /// GenericParameters.INVALID_VALUE; an invalid DaysUntilNextFilterChange drops index 7 and
        /// 10 pairs are sent. Null parameters only log and call neither callback, so they are not
        /// counted as an error.
        /// </summary>
        void SendFirstGenericParamsPart(GenericParameters genericParams, Action onSuccess, Action onFailed)
        {
            if (genericParams != null)
            {
                List<KeyValuePair<int, long>> genericParameters = [];

                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(0,
                    genericParams.UnpostedShowerCycles));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(1,
                    genericParams.DaysUntilNextDescale));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(2,
                    genericParams.DaysUntilShowerDerestricted));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(3,
                    genericParams.ShowerCyclesUntilConfirmation));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(4,
                    genericParams.TimeStampAtLastDescale));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(5,
                    genericParams.TimeStampAtLastDescalePrompt));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(6,
                    genericParams.NumberOfDescaleCycles));

                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(7,
                    genericParams.DaysUntilNextFilterChange));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(8,
                    genericParams.TimestampAtLastFilterChange));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(9,
                    genericParams.TimeStampAtLastFilterChangePrompt));
                AddGenericParamIfValid(genericParameters,
                    new KeyValuePair<int, long>(10,
                    genericParams.NumberOfFilterChanges));

                ExecuteSendGenericParams(genericParameters, onSuccess, onFailed);
            }
            else
            {
                this.Log("Not sending generic params. This device does not support it.");
            }
        }

        static void AddGenericParamIfValid(List<KeyValuePair<int, long>> list, KeyValuePair<int, long> kvp)
        {
            if (kvp.Value != GenericParameters.INVALID_VALUE)
            {
                list.Add(kvp);
            }
        }

        /// <summary>
        /// Sends indexes 11 to 15 without the invalid-value filter; the caller sends this part only
        /// for Sela Comfort with non-null parameters.
        /// </summary>
        void SendSecondGenericParamsPart(GenericParameters genericParams, Action onSuccess, Action onFailed)
        {
            List<KeyValuePair<int, long>> genericParameters =
                [
                    new KeyValuePair<int, long>(11,
                    genericParams.LocalAppTime),

                    new KeyValuePair<int, long>(12,
                    genericParams.DailyLightBlock1StartTime),
                    new KeyValuePair<int, long>(13,
                    genericParams.DailyLightBlock1StopTime),

                    new KeyValuePair<int, long>(14,
                    genericParams.DailyLightBlock2StartTime),
                    new KeyValuePair<int, long>(15,
                    genericParams.DailyLightBlock2StopTime),
                ];

            ExecuteSendGenericParams(genericParameters, onSuccess, onFailed);
        }

        /// <summary>
        /// Failures and timeouts both go to onFailed, which receives no error object.
        /// </summary>
        static void ExecuteSendGenericParams(List<KeyValuePair<int, long>> genericParameters, Action onSuccess = null,
            Action onFailed = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation($"{nameof(ServiceProvider.BluetoothLePlugin.SetGenericParameters)}:[{genericParameters}]",
                () => ServiceProvider.BluetoothLePlugin.SetGenericParameters(genericParameters),
                obj => MethodUtils.CallActionOnSameThread(onSuccess),
                obj => MethodUtils.CallActionOnSameThread(onFailed),
                () => MethodUtils.CallActionOnSameThread(onFailed));
        }

        /// <summary>
        /// Same pattern as SendDeviceInfo: earlier nodes only count successes and log failures, the
        /// last node compares the count with the number of relevant nodes, and with no nodes no
        /// callback runs.
        /// </summary>
        void SendSpecialFunctionsToDevice(int specialFunctions, Action onSuccess, Action<AcError> onError)
        {
            Dictionary<int, NodeInfo> deviceNodes = DeviceRelevantNodes;
            int count = 0;
            int successCount = 0;

            foreach (var node in deviceNodes)
            {
                int nodeId = node.Value.NodeId;
                if (count == deviceNodes.Count - 1)
                {
                    SendDeviceSpecialFunctionForNode(nodeId, specialFunctions, () =>
                    {
                        successCount++;
                        if (successCount == deviceNodes.Count)
                        {
                            MethodUtils.CallActionOnSameThread(onSuccess);
                        }
                        else
                        {
                            MethodUtils.CallActionOnSameThread(onError,
                                new AcError(AcError.Code.NEED_GATEWAY_MODE, "Special functions failed one node."));
                        }
                    }, error => MethodUtils.CallActionOnSameThread(onError, error));
                }
                else
                {
                    SendDeviceSpecialFunctionForNode(nodeId, specialFunctions, () => successCount++,
                        obj => this.Log($"Failed to set special function for node {nodeId} with error {obj?.Message}"));
                }
                count++;
            }
        }

        static void SendDeviceSpecialFunctionForNode(int nodeId, int specialFunction, Action onSuccess = null, Action<AcError> onError = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(
                $"{nameof(ServiceProvider.BluetoothLePlugin.SetDeviceSpecialFunctions)} (node: {nodeId})",
                () => ServiceProvider.BluetoothLePlugin.SetDeviceSpecialFunctions(nodeId, specialFunction),
                success => onSuccess.Invoke(),
                error => onError.Invoke(error as AcError),
                () => onError.Invoke(new AcError(AcError.Code.TIMEOUT, "Timeout occured")));
        }

        /// <summary>
        /// For Sela Comfort, a new map holding those mandatory and optional ids of that type that
        /// exist in NodesInfo; if mandatory were [1, 2], optional [15] and NodesInfo held 1, 15 and
        /// 20, the result would hold 1 and 15. Other types get NodesInfo itself, not a copy.
        /// </summary>
        Dictionary<int, NodeInfo> DeviceRelevantNodes
        {
            get
            {
                Dictionary<int, NodeInfo> nodesInfo = NodesInfo;
                if (_mDeviceType == DeviceType.GAVI_G150)
                {
                    nodesInfo = [];

                    int[] mandatoryNodeIds = DeviceTypeHelper.GetMandatoryNodeIds(DeviceType.GAVI_G150);
                    int[] optionalNodeIds = DeviceTypeHelper.GetOptionalNodeIds(DeviceType.GAVI_G150);

                    FillNodeInfo(nodesInfo, mandatoryNodeIds);
                    FillNodeInfo(nodesInfo, optionalNodeIds);
                }

                return nodesInfo;
            }
        }

        /// <summary>
        /// Ids that are missing from NodesInfo or map to null are skipped.
        /// </summary>
        void FillNodeInfo(Dictionary<int, NodeInfo> nodesInfo, int[] nodeIds)
        {
            if (nodesInfo != null && nodeIds != null)
            {
                foreach (var id in nodeIds)
                {
                    NodeInfo ni = null;
                    NodesInfo.TryGetValue(id, out ni);
                    if (ni != null)
                    {
                        nodesInfo.Add(id, ni);
                    }
                }
            }
        }
        #endregion
        #region Extended Statistics

        /// <summary>
        /// The three containers are only ever replaced by new instances, so this depends on
        /// FuncUsageStatistic having been read.
        /// </summary>
        public bool HasExtendedStatistics => FuncUsageStatistic != null &&
                                             Histogram != null &&
                                             DeviceUsageStatistic != null &&
                                             DeviceHistoryStatistic != null;

        /// <summary>
        /// First extended-statistics step; a failure still continues to the histograms.
        /// </summary>
        private void GetUsageStatistic()
        {
            GetFunctionUsageStatistic(success =>
            {
                FuncUsageStatistic = success;
                _connectProgress.getUsageStatisticSuccess();
                ReadHistogramCounters();
            }, error =>
            {
                _connectProgress.getUsageStatisticSuccess();
                ReadHistogramCounters();
            });
        }

        private void GetFunctionUsageStatistic(Action<FunctionUsageStatistic> onSuccess, Action<AcError> onFailed)
        {
            DeviceOperationQueue.Instance.ExecuteOperation("GetFunctionUsageStatistic",
                () => ServiceProvider.BluetoothLePlugin.GetUsageStatisticsForFunctionIds(Const.ALL_EVL_STATISTIC_COUNTER_IDS),
                success =>
                {
                    MethodUtils.CallActionOnSameThread(onSuccess, success as FunctionUsageStatistic);
                },
                errObj =>
                {
                    AcError error = errObj as AcError;
                    MethodUtils.CallActionOnSameThread(onFailed, error);
                },
                InfoTimeout);
        }

        /// <summary>
        /// One request per histogram id. The last id carries the continuation and both its outcomes
        /// move on to the timers, while failures of other ids are only logged.
        /// </summary>
        void ReadHistogramCounters()
        {
            for (int i = 0; i < Const.ALL_EVL_HISTOGRAM_COUNTER_IDS.Length; i++)
            {
                int counterId = Const.ALL_EVL_HISTOGRAM_COUNTER_IDS[i];
                if (i == Const.ALL_EVL_HISTOGRAM_COUNTER_IDS.Length - 1)
                {
                    ReadHistogramCountersForId(counterId, (long[] histoCounters) =>
                    {
                        Histogram.addOrReplaceHistogramIdCounters(counterId, histoCounters);
                        _connectProgress.readHistogramCountersFinished();
                        FillDeviceUsageStatistic();
                    },
                    err =>
                    {
                        this.Log(err.Message);
                        _connectProgress.readHistogramCountersFinished();
                        FillDeviceUsageStatistic();
                    });
                }
                else
                {
                    ReadHistogramCountersForId(counterId, (long[] histoCounters) =>
                    {
                        Histogram.addOrReplaceHistogramIdCounters(counterId, histoCounters);
                    },
                    err => this.Log(err.Message));
                }
            }
        }
        private void ReadHistogramCountersForId(int histogramId, Action<long[]> onSuccess, Action<AcError> onFailed)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetStatisticsHistogram),
                () => ServiceProvider.BluetoothLePlugin.GetStatisticsHistogram(histogramId),
                success =>
                {
                    MethodUtils.CallActionOnSameThread(onSuccess, success as long[]);
                },
                errObj =>
                {
                    AcError error = errObj as AcError;
                    MethodUtils.CallActionOnSameThread(onFailed, error);
                },
                InfoTimeout);
        }

        /// <summary>
        /// Same last-id pattern for the function timers; the continuation goes to the timestamp
        /// reads.
        /// </summary>
        private void FillDeviceUsageStatistic()
        {
            for (int i = 0; i < Const.ALL_FUNCTION_TIMER_IDS.Length; i++)
            {
                int timerId = Const.ALL_FUNCTION_TIMER_IDS[i];
                if (i == Const.ALL_FUNCTION_TIMER_IDS.Length - 1)
                {
                    ReadTimerValuesForId(timerId, (int[] timerValues) =>
                    {
                        _connectProgress.readTimerValuesFinished();
                        DeviceUsageStatistic.addOrAppendTimersArray(timerId, timerValues);
                        FillDeviceHistoryStatistics();
                    },
                    err =>
                    {
                        this.Log(err.Message);
                        _connectProgress.readTimerValuesFinished();
                        FillDeviceHistoryStatistics();
                    });
                }
                else
                {
                    ReadTimerValuesForId(timerId, (int[] timerValues) =>
                    {
                        DeviceUsageStatistic.addOrAppendTimersArray(timerId, timerValues);
                    },
                    err => this.Log(err.Message));
                }
            }
        }

        private void ReadTimerValuesForId(int timerId, Action<int[]> onSuccess, Action<AcError> onFailed)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetStatisticForDeviceFunctionTimerId),
                () => ServiceProvider.BluetoothLePlugin.GetStatisticForDeviceFunctionTimerId(timerId),
                success =>
                {
                    MethodUtils.CallActionOnSameThread(onSuccess, success as int[]);
                },
                errObj =>
                {
                    AcError error = errObj as AcError;
                    MethodUtils.CallActionOnSameThread(onFailed, error);
                },
                InfoTimeout);
        }

        /// <summary>
        /// Same last-id pattern for the function timestamps; the last one finishes the connect.
        /// </summary>
        void FillDeviceHistoryStatistics()
        {
            for (int i = 0; i < Const.FUNCTION_TIMESTAMP_IDS.Length; i++)
            {
                int timestampId = Const.FUNCTION_TIMESTAMP_IDS[i];
                if (i == Const.FUNCTION_TIMESTAMP_IDS.Length - 1)
                {
                    ReadTimestampForId(timestampId, (long[] timestampValues) =>
                    {
                        _connectProgress.readTimestampFinished();
                        DeviceHistoryStatistic.addOrAppendTimestampsArray(timestampId, timestampValues);
                        FinishedGettingAcDeviceInfos();
                    },
                    err =>
                    {
                        this.Log(err.Message);
                        _connectProgress.readTimestampFinished();
                        FinishedGettingAcDeviceInfos();
                    });
                }
                else
                {
                    ReadTimestampForId(timestampId, (long[] timestampValues) =>
                    {
                        DeviceHistoryStatistic.addOrAppendTimestampsArray(timestampId, timestampValues);
                    },
                    err => this.Log(err.Message));
                }
            }
        }

        private void ReadTimestampForId(int timestampId, Action<long[]> onSuccess, Action<AcError> onFailed)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetFuctionTimestamps),
                () => ServiceProvider.BluetoothLePlugin.GetFuctionTimestamps(timestampId),
                success =>
                {
                    MethodUtils.CallActionOnSameThread(onSuccess, success as long[]);
                },
                errObj =>
                {
                    AcError error = errObj as AcError;
                    MethodUtils.CallActionOnSameThread(onFailed, error);
                },
                InfoTimeout);
        }

        /// <summary>
        /// Requires a connection; otherwise DISCONNECTED is reported on the main thread.
        /// </summary>
        public void ResetExtendedStatistics(System.Action onSuccess, System.Action<AcError> onFailed)
        {
            if (IsConnected)
            {
                ResetStatistics(
                    () =>
                    {
                        MethodUtils.CallActionOnMainThread(onSuccess);
                    },
                    obj =>
                    {
                        MethodUtils.CallActionOnMainThread(onFailed, obj);
                    });
            }
            else
            {
                MethodUtils.CallActionOnMainThread(onFailed,
                        new AcError(AcError.Code.DISCONNECTED, "Connect to device first!"));
            }
        }

        /// <summary>
        /// A timeout goes to InfoTimeout, which ends the connection.
        /// </summary>
        private void ResetStatistics(Action onSuccess = null, Action<AcError> onFailed = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.ResetStatistics),
                () => ServiceProvider.BluetoothLePlugin.ResetStatistics(),
                success =>
                {
                    onSuccess();
                },
                errObj =>
                {
                    onFailed(errObj as AcError);
                },
                InfoTimeout);
        }

        #endregion

        #region StatisticsSection

        /// <summary>
        /// A descale failure does not stop the connect; both outcomes continue to the filter-change
        /// statistics.
        /// </summary>
        private void GetDescaleStatistics()
        {
            RefreshDescaleStatistics(GetFilterChangeStatistics, err => { GetFilterChangeStatistics(); });
        }

        /// <summary>
        /// Public refresh that the connect chain also uses. On success it marks the descale step in
        /// the current connect progress, and its timeout goes through InfoTimeout, which ends the
        /// connection.
        /// </summary>
        public void RefreshDescaleStatistics(Action onSuccess = null, Action<AcError> onFailed = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetDescaleStatistics),
                () => ServiceProvider.BluetoothLePlugin.GetDescaleStatistics(),
                obj =>
                {
                    DescalingStatistic = obj as DescaleStatistic;
                    this.Log(DescalingStatistic.ToString());
                    _connectProgress.getDescaleStatisticSuccess();

                    if (onSuccess != null)
                    {
                        onSuccess();
                    }
                },
                obj =>
                {
                    if (onFailed != null)
                    {
                        onFailed(obj as AcError);
                    }
                },
                InfoTimeout);
        }

        /// <summary>
        /// A fresh statistic object reads itself from the device; both outcomes continue to the
        /// error statistic.
        /// </summary>
        private void GetFilterChangeStatistics()
        {
            FilterChangeStatistic = new FilterChangeStatistic();
            FilterChangeStatistic.RefreshFromBleDevice(GetErrorStatistics, err => { GetErrorStatistics(); });
        }

        private void GetErrorStatistics()
        {
            ReadErrorsStatistic(obj =>
            {
                _connectProgress.getErrorStatisticsSuccess();
                ReadNodeErrors();
            }, obj =>
            {
                _connectProgress.getErrorStatisticsSuccess();
                ReadNodeErrors();
            });
        }

        /// <summary>
        /// Reads only while no statistic is cached; otherwise returns the cached one at once.
        /// </summary>
        private void ReadErrorsStatistic(Action<ErrorsStatistic> onSuccess = null, Action<AcError> onFailed = null)
        {
            if (ErrorStatistic == null)
            {
                DeviceOperationQueue.Instance.ExecuteOperation("GetErrorsStatistic",
                    () => ServiceProvider.BluetoothLePlugin.GetErrorStatistics(),
                    success =>
                    {
                        ErrorStatistic = success as ErrorsStatistic;
                        MethodUtils.CallActionOnSameThread(onSuccess, ErrorStatistic);
                    },
                    errObj =>
                    {
                        AcError error = errObj as AcError;
                        MethodUtils.CallActionOnSameThread(onFailed, error);
                    },
                    InfoTimeout);
            }
            else
            {
                MethodUtils.CallActionOnSameThread(onSuccess, ErrorStatistic);
            }
        }

        /// <summary>
        /// Device errors are reset only after a successful read of the last node's errors; a failed
        /// read skips the reset and goes straight on.
        /// </summary>
        private void ReadNodeErrors()
        {
            ReadAllNodeErrors(success =>
            {
                _connectProgress.readNodeErrorsFinished();
                ResetNodeErrors();
            }, error =>
            {
                _connectProgress.readNodeErrorsFinished();
                FillExtendedStatisticsOrFinishConnectProcess();
            });
        }

        /// <summary>
        /// Reads only when no errors have been collected yet, otherwise returns the current list.
        /// Each node's errors are appended, and only the last node's request carries the callbacks.
        /// </summary>
        private void ReadAllNodeErrors(Action<List<ErrorInfo>> onSuccess = null, Action<AcError> onFailed = null)
        {
            if (OccuredErrorCodes.Count == 0)
            {
                IList<int> nodeIds = GetNodeIds();

                for (int i = 0; i < nodeIds.Count; i++)
                {
                    int nodeId = nodeIds[i];
                    if (i == nodeIds.Count - 1) //last element
                    {
                        ReadErrorsForNode(nodeId, onSuccess, onFailed);
                    }
                    else
                    {
                        ReadErrorsForNode(nodeId);
                    }
                }
            }
            else
            {
                MethodUtils.CallActionOnSameThread(onSuccess, OccuredErrorCodes);
            }
        }

        private void ReadErrorsForNode(int nodeId, Action<List<ErrorInfo>> onSuccess = null, Action<AcError> onFailed = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.GetErrorsForNode),
                () => ServiceProvider.BluetoothLePlugin.GetErrorsForNode(nodeId),
                success =>
                {
                    NodeErrors ne = success as NodeErrors;
                    this.Log(ne.ToString());
                    if (ne != null)
                    {
                        // The whole collected list is passed on, not just this node's errors.
                        OccuredErrorCodes.AddRange(ne.Errors);
                    }
                    MethodUtils.CallActionOnSameThread(onSuccess, OccuredErrorCodes);
                },
                errObj =>
                {
                    AcError error = errObj as AcError;
                    MethodUtils.CallActionOnSameThread(onFailed, error);
                },
                InfoTimeout);
        }

        /// <summary>
        /// Both outcomes continue, so a failed reset does not stop the connect.
        /// </summary>
        private void ResetNodeErrors()
        {
            ResetAllNodeErrors(FillExtendedStatisticsOrFinishConnectProcess,
                obj =>
                {
                    FillExtendedStatisticsOrFinishConnectProcess();
                });
        }

        /// <summary>
        /// Chooses between extended statistics and the final step, using the same
        /// ExtendedStatisticLoadAllowed check as at the start of the connect.
        /// </summary>
        private void FillExtendedStatisticsOrFinishConnectProcess()
        {
            if (ExtendedStatisticLoadAllowed)
            {
                GetUsageStatistic();
            }
            else
            {
                FinishedGettingAcDeviceInfos();
            }
        }

        /// <summary>
        /// Resets every node from GetNodeIds, and only the last request carries the callbacks.
        /// Errors collected before the reset stay in OccuredErrorCodes.
        /// </summary>
        private void ResetAllNodeErrors(Action onSuccess = null, Action<AcError> onFailed = null)
        {
            IList<int> nodeIds = GetNodeIds();

            for (int i = 0; i < nodeIds.Count; i++)
            {
                int nodeId = nodeIds[i];
                if (i == nodeIds.Count - 1) //last element
                {
                    ResetErrorsForNode(nodeId, onSuccess, onFailed);
                }
                else
                {
                    ResetErrorsForNode(nodeId);
                }
            }
        }

        private void ResetErrorsForNode(int nodeId, Action onSuccess = null, Action<AcError> onFailed = null)
        {
            DeviceOperationQueue.Instance.ExecuteOperation(nameof(ServiceProvider.BluetoothLePlugin.ResetErrorsForNode),
                () => ServiceProvider.BluetoothLePlugin.ResetErrorsForNode(nodeId),
                success =>
                {
                    MethodUtils.CallActionOnSameThread(onSuccess);
                },
                errObj =>
                {
                    AcError error = errObj as AcError;
                    MethodUtils.CallActionOnSameThread(onFailed, error);
                },
                InfoTimeout);
        }

        #endregion StatisticsSection
    }
}
