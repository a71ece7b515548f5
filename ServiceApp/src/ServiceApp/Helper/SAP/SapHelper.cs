/*
 * Uploads a connected device's readouts and statistics to a SAP service, and then resets the
 * statistics on the device once every upload has succeeded. The constructor subscribes to the
 * device-connect notification. Each connect starts a background task that resets the two counters
 * and fires the device, unit, error-log, usage, history and error-statistic uploads, all with one
 * shared readout timestamp and one serial value. Each upload callback reports success to
 * IncrementSuccessCounterAndResetStatisticsIfPossible. That method calls
 * AcDevice.Current.ResetExtendedStatistics only when the success count exactly matches the count
 * expected for that connect.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Helper.Utils;
using ServiceApp.Model;
using static BTLibAbstractions.ErrorsStatistic;

namespace ServiceApp.Helper.SAP
{
    public class SapHelper
    {

        /// <summary>
        /// Single API instance used by every upload of this helper.
        /// </summary>
        private SapAPI _sapApi;
        /// <summary>
        /// Successful upload callbacks counted since the last connect. It is only changed through
        /// Interlocked.Increment, or reset to 0 when a connect starts.
        /// </summary>
        private int _successfullRequests;
        /// <summary>
        /// Upload successes needed before the reset: 8, or 9 when there are error codes to report.
        /// It is set before any upload starts, so callbacks always compare against this connect's
        /// value.
        /// </summary>
        private int _expectedRequests;
        /// <summary>
        /// Number of successful callbacks needed before the device statistics are reset, plus one
        /// when error statistics are sent. Each upload below that reaches its callback adds one on success.
        /// </summary>
        private const int REQUEST_COUNT = 8;

        /// <summary>
        /// Salt passed to HashStringSHA256 with the serial number, used when the plain serial is
        /// not to be uploaded.
        /// </summary>
        private static string SALT = "<HASH_SALT_PLACEHOLDER>";

        /// <summary>
        /// These properties read AcDevice.Current on every access, so each use sees whatever device
        /// is current at that moment.
        /// </summary>
        private static string DeviceSerialNumber => AcDevice.Current.DeviceInfo.SerialNumber;
        private static Histogram Histogram => AcDevice.Current.Histogram;
        private static DeviceUsageStatistic DeviceUsageStatistic => AcDevice.Current.DeviceUsageStatistic;
        private static DeviceHistoryStatistic DeviceHistoryStatistic => AcDevice.Current.DeviceHistoryStatistic;
        private static List<BTLibAbstractions.ErrorInfo> OccuredErrorCodes => AcDevice.Current.OccuredErrorCodes;

        public SapHelper()
        {
            _sapApi = new SapAPI();
            AddObserver();
        }

        /// <summary>
        /// The finalizer drops the connect subscription made in the constructor.
        /// </summary>
        ~SapHelper()
        {
            RemoveObserver();
        }

        #region Observer
        private void AddObserver()
        {
            Xamarin.Forms.MessagingCenter.Subscribe<Object>(this, "NOTIFICATION_DEVICE_CONNECT_SUCCESS", (obj) =>
            {
                DeviceConnectSuccess();
            });
        }

        private void RemoveObserver()
        {
            Xamarin.Forms.MessagingCenter.Unsubscribe<Object>(this, "NOTIFICATION_DEVICE_CONNECT_SUCCESS");
        }
        #endregion

        private void DeviceConnectSuccess()
        {
            // This flavour uploads nothing and never resets the statistics.
            if (AppConfig.IsChinaFlavour)
            {
                return;
            }

            // The uploads are started from a background task, so the notification handler returns
            // at once.
            Task.Run(
                () =>
                {
                    // Nothing is sent while a firmware update runs, or when the device has no
                    // extended statistics.
                    if (!App.FwUpdater.UpdateRunning && AcDevice.Current.HasExtendedStatistics)
                    {
                        _successfullRequests = 0;
                        // Eight uploads always take part. SendDeviceErrorStatistics only sends
                        // when OccuredErrorCodes has entries, which makes nine. If any upload is
                        // skipped because its data is null, or fails, the count stays below this
                        // and no reset happens on this connect.
                        _expectedRequests = REQUEST_COUNT + (OccuredErrorCodes != null && OccuredErrorCodes.Count > 0 ? 1 : 0);

                        bool isSerialEnabled = AppData.Instance.IsSendSerialEnabled(false);
                        // The hash is computed even when the plain serial is chosen; only
                        // uploadSerial decides which one is sent.
                        string hashSerial = HashUtils.HashStringSHA256(DeviceSerialNumber, SALT);

                        string uploadSerial = isSerialEnabled ? DeviceSerialNumber : hashSerial;

                        // One UTC timestamp taken here marks every request of this connect as the
                        // same readout.
                        DateTime readoutTimestamp = DateTime.UtcNow;
                        // These calls only start the uploads. Completion is reported later through
                        // the callbacks, so their order does not decide when the reset happens.
                        CreateDevice(readoutTimestamp, uploadSerial);
                        CreateMainUnit(readoutTimestamp, uploadSerial);
                        CreateFunctionUnits(readoutTimestamp, uploadSerial);
                        CreateDeviceErrorLogs(readoutTimestamp, uploadSerial);
                        SendFunctionUsages(readoutTimestamp, uploadSerial);
                        SendFunctionUsageDetails(readoutTimestamp, uploadSerial);
                        SendDeviceUsage(readoutTimestamp, uploadSerial);
                        SendDeviceHistory(readoutTimestamp, uploadSerial);
                        // Error statistics carry unit serials from NodeInfo, so no device serial
                        // is passed here.
                        SendDeviceErrorStatistics(readoutTimestamp);
                    }
                    else
                    {
                        this.Log("Not sending SAP. This is normal. Only send 1 time a day a device");
                    }
                }
            );

        }

        private void CreateDevice(DateTime readoutTimestamp, string deviceSerialNumber)
        {
            SapCreateDeviceRequest sapRequest = new SapCreateDeviceRequest(readoutTimestamp)
            {
                DeviceSerialNo = deviceSerialNumber,
                Type = AcDevice.Current.AcDeviceType.ToString(),
                ArticleNo = AcDevice.Current.DeviceInfo.SapNumber,
                ProductionDateTime = AcDevice.Current.DeviceInfo.ProductionDate,
                InstallationDateTime = AcDevice.Current.DeviceInfo.InitialOperationDate
            };

            _sapApi.Execute(SapAPI.CREATE_DEVICE_URL, new SapJsonRequest(sapRequest), (success) =>
            {
                this.Log(success ? "createDevice SAP-SUCCESS" : "createDevice SAP-FAIL");
                IncrementSuccessCounterAndResetStatisticsIfPossible(success);
            }
            );
        }

        private void CreateMainUnit(DateTime readoutTimestamp, string deviceSerialNumber)
        {
            // The main unit is the node at ACMERANODE_ADDRESS. If no node info is returned, no
            // upload is sent and this connect's count stays short.
            NodeInfo nodeInfo = AcDevice.Current.GetNodeInfoForNodeId(BTLibAbstractions.Const.ACMERANODE_ADDRESS);

            SapCreateUnitRequest request = CreateUnitRequestFromNodeInfo(readoutTimestamp, deviceSerialNumber, nodeInfo);

            if (request != null)
            {
                _sapApi.Execute(SapAPI.CREATE_MAIN_UNIT_URL, new SapJsonRequest(request), (success) =>
                {
                    this.Log(success ? "createMainUnit SAP-SUCCESS" : "createMainUnit SAP-FAIL");
                    IncrementSuccessCounterAndResetStatisticsIfPossible(success);
                });
            }
            else
            {
                this.Log("Can not create main unit. SapRequest was null!");
            }
        }

        private void CreateFunctionUnits(DateTime readoutTimestamp, string deviceSerialNumber)
        {

            List<SapJsonRequest> requests = new List<SapJsonRequest>();

            // Every other valid node becomes a function-unit request. The main node is left out
            // because CreateMainUnit already sends it.
            foreach (KeyValuePair<int, NodeInfo> entry in AcDevice.Current.NodesInfo)
            {
                if (entry.Key != BTLibAbstractions.Const.ACMERANODE_ADDRESS && entry.Value.IsValid)
                {
                    SapCreateUnitRequest request = CreateUnitRequestFromNodeInfo(readoutTimestamp, deviceSerialNumber, entry.Value);

                    if (request != null)
                    {
                        requests.Add(new SapJsonRequest(request));
                    }
                }
            }

            // These two device types also report virtual nodes. Dummy node infos are made for
            // their ids, so those units are created too.
            if (AcDevice.Current.IsAcTuma || AcDevice.Current.IsAcSelaComfort)
            {
                int[] virtualNodeIds = DeviceTypeHelper.GetVirtualNodeIds(AcDevice.Current.AcDeviceType);
                foreach (int nodeId in virtualNodeIds)
                {
                    NodeInfo nodeInfo = NodeInfo.GetDummyNodeInfo(nodeId);
                    SapCreateUnitRequest request = CreateUnitRequestFromNodeInfo(readoutTimestamp, deviceSerialNumber, nodeInfo);
                    if (request != null)
                    {
                        requests.Add(new SapJsonRequest(request));
                    }
                }
            }

            // The batch is sent even when no requests were collected, and its success still counts
            // toward the reset.
            _sapApi.ExecuteBatch(SapAPI.CREATE_FUNCTION_UNITS_OPERATION, requests, (success) =>
            {
                this.Log(success ? "CreateFunctionUnits SAP-SUCCESS" : "CreateFunctionUnits SAP-FAIL");
                IncrementSuccessCounterAndResetStatisticsIfPossible(success);
            }
            );

        }

        /// <summary>
        /// Maps a NodeInfo to a unit request, or returns null for a null NodeInfo so callers can
        /// skip it. A missing hardware revision is sent as "--".
        /// </summary>
        private SapCreateUnitRequest CreateUnitRequestFromNodeInfo(DateTime readoutTimestamp, string serialNumber, NodeInfo nodeInfo)
        {
            SapCreateUnitRequest request = null;
            if (nodeInfo != null)
            {
                request = new SapCreateUnitRequest(readoutTimestamp)
                {
                    DeviceSerialNo = serialNumber,
                    UnitSerialNo = nodeInfo.SerialNumber,
                    ProductionDateTime = nodeInfo.ProductionDate,
                    InstallationDateTime = nodeInfo.InitialOperationDate,
                    BusID = nodeInfo.NodeId.ToString(),
                    HardwareRS = nodeInfo.HardwareRs != null ? nodeInfo.HardwareRs : "--",
                    FirmwareRS = nodeInfo.FirmwareRs,
                    FirmwareTS = nodeInfo.FirmwareTS.ToString()
                };
            }
            else
            {
                this.Log("Can not create unit request. NodeInfo was null!");
            }
            return request;
        }

        private void CreateDeviceErrorLogs(DateTime readoutTimestamp, string deviceSerialNumber)
        {

            List<SapJsonRequest> requests = new List<SapJsonRequest>();

            // If ErrorStatistic is null, no batch is sent, so the expected success count cannot be
            // reached on this connect.
            if (AcDevice.Current.ErrorStatistic != null)
            {
                // Error entries from all segments are flattened into one batch, with one request
                // per entry.
                foreach (ErrorStatisticSegment segment in AcDevice.Current.ErrorStatistic.Segments)
                {
                    foreach (BTLibAbstractions.ErrorsStatistic.ErrorInfo error in segment.ErrorInfos)
                    {
                        var request = CreateErrorLogRequestFromErrorInfo(readoutTimestamp, deviceSerialNumber, error);

                        if (request != null)
                        {
                            requests.Add(new SapJsonRequest(request));
                        }
                    }
                }
                _sapApi.ExecuteBatch(SapAPI.DEVICE_ERROR_LOGS_OPERATION, requests, (success) =>
                {
                    this.Log(success ? "createDeviceErrorLogs SAP-SUCCESS" : "createDeviceErrorLogs SAP-FAIL");
                    IncrementSuccessCounterAndResetStatisticsIfPossible(success);
                });
            }
            else
            {
                this.Log("Could not create error logs.Error Statistic was null!");
            }
        }

        /// <summary>
        /// Returns null for a null entry, and the caller leaves it out. The device timestamp is
        /// converted with ConvertUnixTimestamp, and the hex code gets a "0x" prefix.
        /// </summary>
        private SapDeviceErrorLogRequest CreateErrorLogRequestFromErrorInfo(DateTime readoutTimestamp, string deviceSerialNumber, BTLibAbstractions.ErrorsStatistic.ErrorInfo errInfo)
        {
            SapDeviceErrorLogRequest request = null;

            if (errInfo != null)
            {
                request = new SapDeviceErrorLogRequest(readoutTimestamp)
                {
                    DeviceSerialNo = deviceSerialNumber,
                    TimestampDateTime = BTLibAbstractions.Utils.ConvertUnixTimestamp(errInfo.Timestamp),
                    ErrorID = "0x" + errInfo.ErrorCodeHex
                };
            }

            return request;
        }

        private void SendFunctionUsages(DateTime readoutTimestamp, string deviceSerialNumber)
        {

            List<SapJsonRequest> requests = new List<SapJsonRequest>();

            // Each function id and its usage counter become one request.
            if (AcDevice.Current.FuncUsageStatistic != null)
            {
                foreach (KeyValuePair<int, int> entry in AcDevice.Current.FuncUsageStatistic.FunctionIdUsageCounterMap)
                {
                    var request = new SapFunctionUsagesRequest(readoutTimestamp)
                    {
                        DeviceSerialNo = deviceSerialNumber,
                        FunctionIntValue = entry.Key,
                        TotalCounter = entry.Value
                    };

                    requests.Add(new SapJsonRequest(request));
                }
            }
            else
            {
                this.Log("Could not send usage statistic. FuncUsageStatistic is null in AcDevice");
            }

            // Unlike the other statistics uploads, this batch is sent even when FuncUsageStatistic
            // is null, as an empty batch, so it can still count toward the reset.
            _sapApi.ExecuteBatch(SapAPI.FUNCTION_USAGES_OPERATION, requests, (success) =>
            {
                this.Log(success ? "sendFunctionUsages SAP-SUCCESS" : "sendFunctionUsages SAP-FAIL");
                IncrementSuccessCounterAndResetStatisticsIfPossible(success);
            });
        }

        private void SendFunctionUsageDetails(DateTime readoutTimestamp, string deviceSerialNumber)
        {
            if (Histogram != null)
            {

                List<SapJsonRequest> requests = new List<SapJsonRequest>();

                // Only the ids listed in ALL_EVL_HISTOGRAM_COUNTER_IDS are sent. An id with no
                // counter array is logged and skipped, and the rest still go out.
                foreach (int histoId in Const.ALL_EVL_HISTOGRAM_COUNTER_IDS)
                {
                    long[] counterArray = null;
                    Histogram.HistogramCounters.TryGetValue(histoId, out counterArray);

                    if (counterArray != null)
                    {
                        // Each counter slot becomes one request, with a one-based attribute index.
                        // A three-slot array gives attributes prefix1, prefix2 and prefix3,
                        // holding counterArray[0], [1] and [2].
                        for (int i = 0; i < counterArray.Length; i++)
                        {
                            string funcName = Const.HISTOGRAM_FUNCTION_NAMES[histoId];
                            string subFuncName = Const.HISTOGRAM_SUBFUNCTION_NAMES[histoId];

                            var request = new SapFunctionUsageDetailsRequest(readoutTimestamp)
                            {
                                DeviceSerialNo = deviceSerialNumber,
                                Function = funcName,
                                SubFunction = subFuncName,
                                Attribute = String.Format("{0}{1}", Const.HISTO_ATTRIBUTE_PREFIX, i + 1),
                                Counter = counterArray[i]
                            };

                            requests.Add(new SapJsonRequest(request));
                        }
                    }
                    else
                    {
                        this.Log(String.Format("Counter for histo-id {0} returned null!", histoId));
                    }
                }

                _sapApi.ExecuteBatch(SapAPI.FUNCTION_USAGE_DETAIL_OPERATION, requests, (success) =>
                {
                    this.Log(success ? "sendFunctionUsageDetails SAP-SUCCESS" : "sendFunctionUsageDetails SAP-FAIL");
                    IncrementSuccessCounterAndResetStatisticsIfPossible(success);
                });
            }
            else
            {
                this.Log("Could not send usage details statistic. Histogram is null in AcDevice");
            }
        }

        private void SendDeviceUsage(DateTime readoutTimestamp, string deviceSerialNumber)
        {
            if (DeviceUsageStatistic != null)
            {
                List<SapJsonRequest> requests = new List<SapJsonRequest>();

                // Each listed timer id maps to a list of timer values. An id with no list is
                // logged and skipped.
                foreach (int timerId in Const.ALL_FUNCTION_TIMER_IDS)
                {
                    List<int> timers = null;
                    DeviceUsageStatistic.UsageTimers.TryGetValue(timerId, out timers);
                    if (timers != null)
                    {
                        // Here the index sent as ID is zero-based. Timers [5, 7] give two
                        // requests: ID 0 with counter 5, and ID 1 with counter 7.
                        for (int i = 0; i < timers.Count; i++)
                        {
                            int timer = timers[i];
                            string timerName = Const.FUNCTION_TIMER_NAMES[timerId];

                            var request = new SapDeviceUsageRequest(readoutTimestamp)
                            {
                                DeviceSerialNo = deviceSerialNumber,
                                Function = timerName,
                                ID = i,
                                Counter = timer
                            };

                            requests.Add(new SapJsonRequest(request));
                        }
                    }
                    else
                    {
                        this.Log(String.Format("Failed to send statistic for usage timer id: {0}", timerId));
                    }
                }

                _sapApi.ExecuteBatch(SapAPI.DEVICE_USAGE_OPERATION, requests, (success) =>
                {
                    this.Log(success ? "sendDeviceUsage SAP-SUCCESS" : "sendDeviceUsage SAP-FAIL");
                    IncrementSuccessCounterAndResetStatisticsIfPossible(success);
                });
            }
            else
            {
                this.Log("Could not send device usage details statistic. DeviceUsageStatistic is null in AcDevice");
            }
        }

        private void SendDeviceHistory(DateTime readoutTimestamp, string deviceSerialNumber)
        {
            if (DeviceHistoryStatistic != null)
            {
                List<SapJsonRequest> requests = new List<SapJsonRequest>();
                // Same pattern as the usage timers: one request per stored timestamp, with its
                // zero-based position as ID.
                foreach (int timestampId in Const.FUNCTION_TIMESTAMP_IDS)
                {
                    List<long> timestamps = null;
                    DeviceHistoryStatistic.HistoryTimestamps.TryGetValue(timestampId, out timestamps);
                    if (timestamps != null)
                    {
                        for (int i = 0; i < timestamps.Count; i++)
                        {
                            long timestamp = timestamps[i];
                            string timestampFuncName = Const.FUNCTION_TIMESTAMP_NAMES[timestampId];

                            var request = new SapDeviceHistoryRequest(readoutTimestamp)
                            {
                                DeviceSerialNo = deviceSerialNumber,
                                Function = timestampFuncName,
                                ID = i
                            };

                            // The raw long value is handed to SetTimestamp on the request, not to
                            // an initializer property.
                            request.SetTimestamp(timestamp);
                            requests.Add(new SapJsonRequest(request));

                        }
                    }
                    else
                    {
                        this.Log(String.Format("Failed to send statistic for usage timer id: {0}", timestampId));
                    }
                }

                _sapApi.ExecuteBatch(SapAPI.DEVICE_HISTORY_OPERATION, requests, (success) =>
                {
                    this.Log(success ? "sendDeviceHistory SAP-SUCCESS" : "sendDeviceHistory SAP-FAIL");
                    IncrementSuccessCounterAndResetStatisticsIfPossible(success);
                });
            }
            else
            {
                this.Log("Could not send device history statistic. DeviceHistoryStatistic is null in AcDevice");
            }
        }

        private void SendDeviceErrorStatistics(DateTime readoutTimestamp)
        {
            // This check matches the one that added the ninth expected success in
            // DeviceConnectSuccess, so the expected count and the sent uploads agree on whether
            // this batch exists.
            if (OccuredErrorCodes != null && OccuredErrorCodes.Count > 0)
            {
                List<SapJsonRequest> requests = new List<SapJsonRequest>();
                foreach (BTLibAbstractions.ErrorInfo errorInfo in OccuredErrorCodes)
                {
                    NodeInfo nodeInfo = GetNodeInfoWithId(errorInfo.NodeId);

                    // An error whose node cannot be found, or has no serial number, is logged and
                    // left out of the batch.
                    if (nodeInfo != null && !string.IsNullOrEmpty(nodeInfo.SerialNumber))
                    {
                        var request = new SapErrorStatisticsRequest(readoutTimestamp)
                        {
                            UnitSerialNo = nodeInfo.SerialNumber,
                            ErrorID = errorInfo.RawPosition.ToString(),
                            BusID = errorInfo.NodeId.ToString(),
                            Counter = errorInfo.NonResettableErrCnt,
                            CounterReset = errorInfo.ResettableErrCnt,
                            CounterVerlern = errorInfo.UnlearnErrCnt
                        };

                        requests.Add(new SapJsonRequest(request));
                    }
                    else
                    {
                        this.Log(String.Format("Did not find nodeinfo for node {0}", errorInfo.NodeId));
                    }
                }

                _sapApi.ExecuteBatch(SapAPI.ERROR_STATISTICS_OPERATION, requests, (success) =>
                {
                    this.Log(success ? "sendDeviceErrorStatistics SAP-SUCCESS" : "sendDeviceErrorStatistics SAP-FAIL");
                    IncrementSuccessCounterAndResetStatisticsIfPossible(success);
                });
            }
            else
            {
                this.Log("Could not send device error statistics. OccuredErrorCodes is null or empty in AcDevice");
            }
        }

        /// <summary>
        /// Failures are ignored rather than counted. The reset runs once, when the success count
        /// reaches the number of uploads expected for this connect.
        /// </summary>
        private void IncrementSuccessCounterAndResetStatisticsIfPossible(bool isSuccess)
        {
            if (!isSuccess)
            {
                return;
            }

            // Interlocked.Increment returns the new value, so each successful callback gets a
            // distinct count. Exactly one of them can equal the expected number, so the reset
            // starts at most once per connect. For example, with 9 expected, the ninth success
            // triggers it, and no later success does.
            if (System.Threading.Interlocked.Increment(ref _successfullRequests) == _expectedRequests)
            {
                // The reset runs on the device asynchronously. Its outcome is only logged and does
                // not change the counters.
                AcDevice.Current.ResetExtendedStatistics(() =>
                {
                    this.Log("Extendend Statistics were resettet successfully!");
                },
                (err) =>
                {
                    this.Log("Extendend Statistics reset failed:" + err.Message);
                });
            }
        }

        /// <summary>
        /// Looks the node up in NodesInfo. For the two device types with virtual nodes, an id not
        /// found there falls back to a dummy node info; for other types the result is null.
        /// </summary>
        private NodeInfo GetNodeInfoWithId(int id)
        {
            NodeInfo nodeInfo = null;

            AcDevice.Current.NodesInfo.TryGetValue(id, out nodeInfo);

            if (nodeInfo == null)
            {
                if (AcDevice.Current.IsAcTuma || AcDevice.Current.IsAcSelaComfort)
                {
                    nodeInfo = NodeInfo.GetDummyNodeInfo(id);
                }
            }

            return nodeInfo;
        }
    }
}
