/*
 * Forwards device commands to a Bluetooth LE command proxy and firmware bytes to an uploader, both
 * handed in at construction. The constructor registers the caller's two delegates on these objects
 * before any command can be sent. Nearly every public method passes its arguments straight to one
 * proxy call; two of them reshape input first. Every method returns void, and the class keeps no
 * state between calls beyond the two references, so it enforces no call order.
 */
using System;
using System.Collections.Generic;
using Com.Weltavia.Cymenex.Bleapi.Bleproxi;
using Java.Lang;
using BTLibAbstractions;

namespace BTLibWrapperAndroid
{
	/// <summary>
	/// Derives from Java.Lang.Object so instances can live on the Java side of the Android
	/// bindings; the two fields are the only state.
	/// </summary>
	public class LannoNoService : Java.Lang.Object
	{
		AcProxi acProxi;
		BleUploader mBleUploader;

		/// <summary>
		/// Registration runs in the constructor so that the delegates are attached before any
		/// method sends a command or upload. A null proxy or uploader throws here, when
		/// RegisterCallbacks or AddProgressListener is called on it.
		/// </summary>
		public LannoNoService (AcProxi acProxi, BleUploader bleUploader, IAcProxiDelegate acProxyDelegate, IBleUploaderDelegate uploaderDelegate)
		{
			this.acProxi = acProxi;
			this.acProxi.RegisterCallbacks (acProxyDelegate);
			mBleUploader = bleUploader;
            mBleUploader.AddProgressListener(uploaderDelegate);
        }

        public void GetNodeIdentificationForNode (int nodeId)
		{
			acProxi.GetNodeIdentificationForNode (nodeId);
		}

        public void GetFlashDescriptorForNodeId(int nodeId)
        {
            acProxi.GetFlashDescriptorOfNode(nodeId);
        }

        public void SetDeviceAddressForNode(int nodeId, int nodeAddress)
        {
            acProxi.CTX40_SetDeviceAddr(nodeId, nodeAddress);
        }

        public void GetDeviceIdentificationForNode (int nodeId)
		{
			acProxi.CTX00_GetDeviceIdentificationForNode (nodeId);
		}

		public void GetBootloaderCapabilityForNode(int nodeId)
		{
			acProxi.CTX40_GetBootloaderCapability(nodeId);
		}

		public void GetDeviceInitialOperationDateForNode (int nodeId)
		{
			acProxi.CTX00_getDeviceInitialOperationDateForNode (nodeId);
		}

		public void SetDeviceInitialOperationDateForNode (int nodeId, string date)
		{
			acProxi.CTX00_SetDeviceInitialOperationDateForNode (nodeId, date);
		}

		public void GetNodeInitialOperationDateForNode (int nodeId)
		{
			acProxi.GetNodeInitialOperationDateForNode (nodeId);
		}
		
        /// <summary>
        /// The first argument is the node the request is sent to, and the array lists the node ids
        /// whose versions are asked for; the array is passed through unchanged.
        /// </summary>
        public void GetFirmwareVersionsForNodeIds (int nodeId, int [] nodeIds)
        {
            acProxi.CTX01_GetFwVersionList (nodeId, nodeIds);
        }

        public void GetNodeFirmwareTsForNode (int nodeId)
        {
            acProxi.GetNodeFirmwareTsForNode (nodeId);
        }

		public void GetSOCApplicationVersions() 
		{
			// Unlike the other requests, this one takes no node id from the caller and always
			// targets the fixed address constant.
			acProxi.GetSOCApplicationVersions (Const.ACMERANODE_ADDRESS);
		}

		public void GetNodeListForNode (int nodeId)
		{
			acProxi.GetNodeListForNode (nodeId);
		}

		public void SwitchToBootloaderModeForNode (int nodeId) 
		{
			acProxi.SwitchToBootloaderModeNode (nodeId);
		}

		/// <summary>
		/// Leaving app mode and leaving bootloader mode are the same proxy command here: switching
		/// to app mode is done by sending the leave-bootloader command.
		/// </summary>
		public void SwitchToAppModeForNode (int nodeId) 
		{
			acProxi.CommandLeaveBootloaderModeForNode (nodeId);
		}

		public void SwitchToGatewayModeForNode (int nodeId) 
		{
			acProxi.GwCommandEnterInnerNodeAccess (nodeId);
		}

		/// <summary>
		/// Takes no node id, so it ends inner-node access as a whole rather than for the node
		/// passed to SwitchToGatewayModeForNode.
		/// </summary>
		public void LeaveGatewayMode () 
		{
			acProxi.GwCommandLeaveInnerNodeAccess ();
		}

        public void KeepAlive(int nodeId, int millis)
        {
            // The milliseconds value is forwarded as the node's maximum uptime, with no range
            // check or conversion.
            acProxi.SetMaxUptimeMsForNode(nodeId, millis);
        }

		// statistics
		public void GetDescaleStatistic (int nodeId)
		{
			acProxi.CTX01_GetStatisticsDescale (nodeId);
		}

        /// <summary>
        /// The segment argument is forwarded unchanged; this class applies no limit to it.
        /// </summary>
        public void GetStatisticsErrorsForNode (int nodeId, int segment)
		{
			acProxi.CTX01_GetStatisticsErrors (nodeId, segment);
		}

		public void ResetStatisticsForNode (int nodeId)
		{
			acProxi.CTX01_ResetStatistics (nodeId);
		}

        public void GetErrorSegmentForNode(int nodeId, int segment)
        {
            acProxi.GetErrorSegmentForNode(nodeId, segment);
        }

        public void ResetErrorSegmentForNode(int nodeId, int segment)
        {
            acProxi.ResetErrorSegmentForNode(nodeId, segment);
        }

        public void GetStatisticsCounterForNode(int nodeId, int counterId)
		{
			acProxi.CTX01_GetStatisticsCounter (nodeId, counterId);
		}

		public void GetStatisticsHistogramForNode (int nodeId, int histogramId)
		{
			acProxi.CTX01_GetStatisticsHistogram (nodeId, histogramId);
		}

		public void GetStatisticsTimersForNode (int nodeId, int timerId, int segmentId)
		{
			acProxi.CTX01_GetStatisticsTimers (nodeId, timerId, segmentId);
		}

		public void GetStatisticsTimestampsForNode (int nodeId, int timerId, int segmentId)
		{
			acProxi.CTX01_GetStatisticsTimestamps (nodeId, timerId, segmentId);
		}

		/// <summary>
		/// Only sends the bytes through the uploader; the device-side update is triggered
		/// separately by StartUpdateForNode, which this method does not call.
		/// </summary>
		public void UploadFirmware (int nodeId, byte [] firmwareBytes, bool useCompression = false)
		{
            // Both values are derived from the node id alone, with compression only affecting the
            // update flag.
            int updateFlag = Utils.GetUpdateFlagFromNodeId (nodeId, useCompression);
            int uploadId = Utils.GetUploadIdFromNodeId (nodeId);
			Console.WriteLine ($"===> Starting upload for nodeID <{nodeId}> with flashingID <{uploadId}> and updateFlag <{updateFlag}>");
			// The explicit sbyte casts keep only the low 8 bits in the default unchecked context,
			// so a flag or id above 127 wraps: for example 200 becomes -56. The firmware array is
			// passed on as given, without a length or null check.
			mBleUploader.Btb_uploadData (firmwareBytes, (sbyte) uploadId, (sbyte) updateFlag);
		}

		public void StartUpdateForNode (int nodeId)
		{
			// Nothing here checks that an upload has finished. This class keeps no record of
			// uploads, so it cannot check that either.
			acProxi.CommandUpgradeForNode (nodeId);
		}

		public void GetUpdateStateForNode (int nodeId)
		{
			acProxi.GetUpdateStateForNode (nodeId);
		}

        public void SetCommand(int nodeId, int commandId)
        {
            acProxi.CTX01_SetCommand(nodeId, commandId);
        }

        public void SetActiveProfileSettingForNode(int nodeId, int profileSettingId, int settingValue)
        {
            acProxi.CTX01_SetActiveProfileSetting(nodeId, profileSettingId, settingValue);
        }

        public void GetActiveProfileSettingForNode(int nodeId, int profileSettingId)
        {
            acProxi.CTX01_GetActiveProfileSetting(nodeId, profileSettingId);
        }

        public void SetStoredProfileSettingForNode(int nodeId, int profileId, int profileSettingId, int profileSettingValue)
        {
            acProxi.CTX01_SetStoredProfileSetting(nodeId, profileId, profileSettingId, profileSettingValue);
        }

        public void GetStoredProfileSettingForNode(int nodeId, int profileId, int profileSettingId)
        {
            acProxi.CTX01_GetStoredProfileSetting(nodeId, profileId, profileSettingId);
        }

        public void SetStoredCommonSettingForNode(int nodeId, int commonSettingId, int settingValue)
        {
            acProxi.CTX01_SetStoredCommonSetting(nodeId, commonSettingId, settingValue);
        }

        public void GetStoredCommonSettingForNode(int nodeId, int commonSettingId)
        {
            acProxi.CTX01_GetStoredCommonSetting(nodeId, commonSettingId);
        }

        public void SetActiveCommonSettingForNode(int nodeId, int commonSettingId, int settingValue)
        {
            acProxi.CTX01_SetActiveCommonSetting(nodeId, commonSettingId, settingValue);
        }

        public void GetActiveCommonSettingForNode(int nodeId, int commonSettingId)
        {
            acProxi.CTX01_GetActiveCommonSetting(nodeId, commonSettingId);
        }

        // generic params
        public void GetAspSystemParameterList(int nodeId, int [] vParameterKeyList)
        {
            acProxi.CTX01_GetAspSystemParameterList(nodeId, vParameterKeyList);
        }
		
        public void GetGenericParameterList(int nodeId, int[] genericParameterKeyList)
        {
            acProxi.CTX01_GetAgpGenericParameterList(nodeId, genericParameterKeyList);
        }

        /// <summary>
        /// Converts the list into the jagged key/value array the proxy expects. A null list throws
        /// at kvpList.Count, after the log call has already run.
        /// </summary>
        public void SetGenericParametersList(int nodeId, List<KeyValuePair<int, long>> kvpList)
        {
            LogExtension.LogMethodCall(this, "SetGenericParametersList");
            // One row per list entry, in list order; an empty list yields a zero-length array and
            // a count of 0.
            long[][] vKeyAndValueList = new long[kvpList.Count][];

            for (int i = 0; i < kvpList.Count; i++)
            {
                KeyValuePair<int, long> kvp = kvpList[i];
                // Each row holds exactly two longs: the key, widened from int, at index 0 and the
                // value at index 1. For example, [(5, 100), (7, -1)] becomes [[5, 100], [7, -1]].
                vKeyAndValueList[i] = new long[2];
                vKeyAndValueList[i][0] = kvp.Key;
                vKeyAndValueList[i][1] = kvp.Value;
            }

            // The row count is passed alongside the array; it always equals the list's Count.
            acProxi.CTX01_SetAgpGenericParameterList(nodeId, vKeyAndValueList.Length, vKeyAndValueList);
        }

        public void SetGenericParameter(int nodeId, int paramKey, long paramValue)
        {
            acProxi.CTX01_SetAgpGenericParameter(nodeId, paramKey, paramValue);
        }

        // other device infos
        public void SetDeviceIdentification(int nodeId, string sapNumber, string serialNumber, string productionDate, string description)
        {
            acProxi.CTX00_SetDeviceIdentificationForNode(nodeId, sapNumber, serialNumber, productionDate, description);
        }

        /// <summary>
        /// All seven descale values are forwarded as ints in this order. Mixing up neighbouring
        /// arguments would not be caught, since they share one type.
        /// </summary>
        public void SetStatisticsDescale(int nodeId, int unpostedShowerCycles, int daysUntilNextDescale, int daysUntilShowerRestricted, int showerCyclesUntilConfirmation, int dateTimeAtLastDescale, int dateTimeAtLastDescalePrompt, int nbrOfDescaleCycles)
        {
            acProxi.CTX01_SetStatisticsDescaleForNode(nodeId, unpostedShowerCycles, daysUntilNextDescale, daysUntilShowerRestricted, showerCyclesUntilConfirmation, dateTimeAtLastDescale, dateTimeAtLastDescalePrompt, nbrOfDescaleCycles);
        }

        public void GetDeviceRegistrationLevel(int nodeId)
        {
            acProxi.CTX01_GetDeviceRegistrationLevel(nodeId);
        }

        public void SetDeviceRegistrationLevel(int nodeId, int registrationLevel)
        {
            acProxi.CTX01_SetDeviceRegistrationLevel(nodeId, registrationLevel);
        }

        public void GetDeviceSpecialFunctionsForNode(int nodeId)
        {
            acProxi.CTX00_GetDeviceSpecialFunctionsForNode(nodeId);
        }

        public void SetDeviceSpecialFunctionsForNode(int nodeId, int specialFunctionIndicator)
        {
            acProxi.CTX00_SetDeviceSpecialFunctionsForNode(nodeId, specialFunctionIndicator);
        }  
        public void SaveOperationDataForNode(int nodeId) 
        {
            acProxi.SaveOperationDataForNode(nodeId);
        }

        public void SaveFactoryDataForNode(int nodeId)
        {
            acProxi.CTX00_SaveFactoryData(nodeId);
        }

        public void GetFirmwareSapNumberListForNode(int nodeId, int[] nodeIds)
        {
            acProxi.CTX01_GetFwSapNumberList(nodeId, nodeIds);
        }

        public void EnableFirmwareUpdateForNode(int nodeId, int appVersion)
        {
            // The application version is forwarded unchanged as the value the proxy uses to enable
            // the firmware update for the addressed node.
            acProxi.CTX00_enableFirmwareUpdate(nodeId, appVersion);
        }
    }
}
