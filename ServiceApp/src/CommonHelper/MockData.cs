namespace CommonHelper
{
  using System;
  using System.Collections.Generic;
  using Utility;

  /// <summary>
  /// Provides a wrapper for mock data (DEMO/TEST).
  /// </summary>
  public class MockData
  {
    // ************************************************
    // Constant definitions
    #region Constant definitions

    /// <summary>
    /// Defines if AppData simulate a Software Update ot not. When enabling NewFIRMWARE_TS_NODE
    /// </summary>
    private const bool SIMULATE_UPDATE       = true;
    private const bool SIMULATE_FORCE_UPDATE = false;
    
    /// <summary>
    /// Defines the address for the demo device (mock data).
    /// </summary>
    public const string DEMO_DEVICE_ADDRESS       = "11-22-33-44-55-66-77";

    /// <summary>
    /// Defines the name of the demo device (mock data).
    /// </summary>
    private const string DEMO_DEVICE_NAME          = "LannoNo-Testdevice"; 

    /// <summary>
    /// The demo device hardware RS version.
    /// </summary>
    private const int DEMO_DEVICE_HARDWARE_RS_VERSION = 3;

    /// <summary>
    /// Defines node identification for BT profile.
    /// </summary>
    private const int BT_NODE_ID = 0;

    /// <summary>
    /// Defines RSSI in [dBm] for the demo device (mock data).
    /// </summary>
    private const int DEMO_RSSI                    = -65;

    /// <summary>
    /// SAP number of the demo device.
    /// </summary>
    private string sapNumber;

    /// <summary>
    /// Defines product name that is returned from the device.
    /// </summary>
    private const string DEMO_PRODUCT_NAME = "lannono_test";

    /// <summary>
    /// number of demo nodes
    /// </summary>
    private static int DEMO_NR_OF_NODES = 15;

    /// <summary>
    /// IDs of the nodes not existing
    /// </summary>
    private static int[] missingNodeIds;

    /// <summary>
    /// Defines number of unposted shower cycles.
    /// (must not be a multiple of 5, because this will produce inconsistency between different demo values)
    /// </summary>
    private const uint DEMO_UNPOSTED_SHOWER_CYCLES             = 0x0;

    /// <summary>
    /// Defines days until next descaling for demo mode controller.
    /// </summary>
    private const uint DEMO_DAYS_UNTIL_NEXT_DESCALE = 0x0;

    /// <summary>
    /// The days until shower usage is restricted after descaling reminder.
    /// </summary>
    private const uint DEMO_DAYS_UNTIL_SHOWER_RESTRICTED = 23;

    /// <summary>
    /// The shower cycles count until user shall confirm descaling performed.
    /// </summary>
    private const uint DEMO_SHOWER_CYCLES_UNTIL_CONFIRMATION = 11;

    /// <summary>
    /// The time stamp at last descaling in seconds relative to 1.1.2000.
    /// </summary>
    private const uint DEMO_DATE_TIME_AT_LAST_DESCALE = 1551657600;

    /// <summary>
    /// Defines the time stamp at the last descaling prompt in seconds related to 1.1.2000.
    /// </summary>
    private const uint DEMO_DATE_TIME_AT_LAST_DESCALE_PROMPT = 1567296000;

    /// <summary>
    /// Defines the demo value for the number of descaling cycles.
    /// </summary>
    private const uint DEMO_NR_OF_DESCALE_CYCLES = 3;

    #endregion

    /// <summary>
    /// delay in seconds after which the user is reported as sitting
    /// </summary>
    private const int DELAY_TO_USER_SITTING_SECONDS = 1;

    /// <summary>
    /// Defines the toggle setting for the user sitting state.
    /// </summary>
    private const bool TOGGLE_USER_IS_SITTING = false;

    private const bool DEMO_USER_IS_SITTING       = false;
    private const bool DEMO_ANAL_SHOWER_RUNNING   = false;
    private const bool DEMO_LADY_SHOWER_RUNNING   = false;
    private const bool DEMO_DRYER_IS_RUNNING      = false;

    private const long DEMO_DESCALING_STATE          = 0;
    private const long DEMO_DESCALING_DURATION_IN_MINUTES = 60;
    private const long DEMO_ERROR_CODE               = 0;
    private const long ORIENTATION_LIGHT_STATE       = 1;
    private const long IS_DRAINING                   = 0;

    private const int DEMO_DEFAULT_SETTING_VALUE = 1;

    #region fields

    private BTLibAbstractions.BTDevice mDevice;
    private string mSerialNumber;
    private BTLibAbstractions.DescaleStatistic mDescaleStatistic;
    private BTLibAbstractions.ErrorsStatistic mErrorStatistic;
    private BTLibAbstractions.SystemParameters mSystemParams;
    private BTAbstractions.GenericParameters mGenericParams;
    private BTLibAbstractions.DeviceInfo mDeviceInfo;
    private Dictionary<int, int> activeProfileSettings;
    private Dictionary<int, int> storedProfileSettings;
    private Dictionary<int, int> storedCommonSettings;
    private Dictionary<int, int> activeCommonSettings;
    private BTLibAbstractions.BTChipVersions btChipVersions;
    private List<BTLibAbstractions.NodeInfo> nodeInfos;
    private DateTime descalingStartTime;
    private DateTime rawDeviceStateCreationTime;
    private IAppData appData;
    private string deviceType;
    private DateTime deviceProductionDate;

    #endregion

    #region constructor

    /// <summary>
    /// Creates an instance of the class <see cref="MockData"/>.
    /// </summary>
    /// <param name="mockConfig">optional configuration object</param>
    public MockData(IAppData appData, MockDataConfig mockConfig = null)
    {
      this.appData = appData;
      if (mockConfig != null)
      {
          deviceType = mockConfig.DeviceType;
          deviceProductionDate = mockConfig.DeviceProductionDate;
          this.sapNumber = string.IsNullOrEmpty(mockConfig.SapNumber) ? null : mockConfig.SapNumber;
          missingNodeIds = mockConfig.MissingNodeIds == null || mockConfig.MissingNodeIds.Length == 0 ? null : mockConfig.MissingNodeIds;
      }
      activeProfileSettings = new Dictionary<int, int>();
      storedProfileSettings = new Dictionary<int, int>();
      storedCommonSettings = new Dictionary<int, int>();
      activeCommonSettings = new Dictionary<int, int>();
      this.fillNodeInfos();
    }
    #endregion

    #region private helpers

    private void fillNodeInfos()
    {
      // Every TS version comes from the same list, so index 0 feeds the chip versions below and
      // indexes 1 and up feed the nodes.
      var tsVersions = this.getNodesTsVersions(SIMULATE_UPDATE);
      var rsVersions = this.getNodesRsVersions();

      // Index 0 of both lists is the UI chip, so the chip versions take the first element and the
      // loop below starts at 1.
      this.btChipVersions = new BTLibAbstractions.BTChipVersions(rsVersions[0], tsVersions[0]);
      this.nodeInfos = new List<BTLibAbstractions.NodeInfo>();

      // first index (0) is UI chip version, we start at index 1 to access FW Node1
      for (var i = 1; i < tsVersions.Count; i++)
      {
        // Missing nodes get no NodeInfo, so GetDemoNodeInfoForNodeId returns null for them and
        // GetTsVersionForNode reports 0.
        if (isNodeMissing(i))
        {
          continue;
        }
        // A node without a firmware file already carries "--" from getRsVersion, so the "-1"
        // fallback applies only to a null RsVersionCode.
        var info = new BTLibAbstractions.NodeInfo(
          i, null, null, null, null, rsVersions[i] == null ? "-1" : rsVersions[i]);

        info.FirmwareTS = tsVersions[i];

        this.nodeInfos.Add(info);
      }
    }

    private List<int> getNodesTsVersions(bool simulateUpdate)
    {
      // BleDevice is read here so that mDevice gets created before getNodesRsVersions reads
      // mDevice.DeviceType; fillNodeInfos must therefore call this method first.
      var availableFirmwareFiles = this.appData.GetFirmwareFiles(BleDevice.DeviceType);

      var tsVersions = new List<int>();

      //// index [0] is UI chip version; we want to skip it, but this way lines could be easily deleted
      for (var nodeOfApp = 0; nodeOfApp <= DEMO_NR_OF_NODES + 1; nodeOfApp++)
      {
        var content = this.getContentForNode(nodeOfApp, availableFirmwareFiles);
        tsVersions.Add(this.getTSVersion(content, simulateUpdate));
      }

      return tsVersions;
    }

    private BinaryContent getContentForNode(int nodeId, IList<BinaryContent> availableFirmwareFiles)
    {
      BinaryContent response = null;

      foreach (var content in availableFirmwareFiles)
      {
        // Null-conditional access skips null entries and entries without parsed info, since a null
        // NodeId never equals an int.
        if (content?.ParsedInfo?.NodeId != nodeId)
        {
          continue;
        }

        // The first file matching the node wins, and any later file for the same node is ignored.
        response = content;
        break;
      }

      return response;
    }

    private int getTSVersion(BinaryContent content, bool simulateUpdate)
    {
      // A node with no firmware file reports TS version 0.
      var response = 0;

      if (content != null)
      {
        if (simulateUpdate)
        {
          // Reporting one below the app's firmware version makes the bundled file look newer, so
          // the app offers an update. With TsVersionCode 42 the node reports 41.
          response = content.ParsedInfo.TsVersionCode - 1;
        }
        else
        {
          response = content.ParsedInfo.TsVersionCode;
        }
      }

      return response;
    }

    private List<string> getNodesRsVersions()
    {
      // not installed node version code: null was never seen in precise. maybe something like xxxxxxxxxxxxxxxxxx
      // maybe we will never see null here, because we show the version bound to app.
      // node version will be asked directly to the nodes after verification of cryptoRoot in updateVersionInfo

      var availableFirmwareFiles = this.appData.GetFirmwareFiles(this.mDevice.DeviceType);

      var rsVersions = new List<string>();

      // index [0] is UI chip version; we want to skip it, but this way lines could be easily deleted
      for (var nodeOfApp = 0; nodeOfApp <= DEMO_NR_OF_NODES + 1; nodeOfApp++)
      {
        var content = this.getContentForNode(nodeOfApp, availableFirmwareFiles);
        rsVersions.Add(this.getRsVersion(content));
      }

      return rsVersions;
    }

    private string getRsVersion(BinaryContent content)
    {
      // "--" marks a node that has no firmware file in the app.
      var response = "--";

      if (content != null)
      {
        response = content.ParsedInfo.RsVersionCode;
      }

      return response;
    }

    /// <summary>
    /// Returns 0 for an unknown or missing node, the same value used for a node with no firmware
    /// file.
    /// </summary>
    public int GetTsVersionForNode(int nodeId)
    {
      var result = 0;

      var nodeInfo = this.GetDemoNodeInfoForNodeId(nodeId);
      if (nodeInfo != null)
      {
        result = nodeInfo.FirmwareTS;
      }

      return result;
    }

    /// <summary>
    /// Gets the BTDevice
    /// </summary>
    public BTLibAbstractions.BTDevice BleDevice {
      get {
        if (this.mDevice == null)
        {
          this.mDevice = new BTLibAbstractions.BTDevice(DEMO_DEVICE_ADDRESS, DEMO_DEVICE_NAME);
          // The device type comes from the SAP number, which stays null when the config gives none
          // or an empty string.
          this.mDevice.setDeviceTypeFromSapNumber(sapNumber);
          this.mDevice.RsVersion = 0;
          // The device type must be set first, because the minimum RS version is looked up per
          // device type.
          this.mDevice.RsVersion = this.appData.GetDeviceAPIMinRSForDeviceType(this.mDevice.DeviceType);
        }
        return this.mDevice;
      }
    }

    /// <summary>
    /// Gets the demo rssi.
    /// </summary>
    public int DeviceRSSI
    {
      get
      {
        return DEMO_RSSI;
      }
    }

    /// <summary>
    /// Gets the device descale statistics.
    /// </summary>
    public BTLibAbstractions.DescaleStatistic DeviceDescaleStatistic
    {
      get {
        if (this.mDescaleStatistic == null)
        {
          this.mDescaleStatistic = new BTLibAbstractions.DescaleStatistic(
            DEMO_UNPOSTED_SHOWER_CYCLES,
            DEMO_DAYS_UNTIL_NEXT_DESCALE,
            DEMO_DAYS_UNTIL_SHOWER_RESTRICTED,
            DEMO_SHOWER_CYCLES_UNTIL_CONFIRMATION,
            DEMO_DATE_TIME_AT_LAST_DESCALE,
            DEMO_DATE_TIME_AT_LAST_DESCALE_PROMPT,
            DEMO_NR_OF_DESCALE_CYCLES);
        }
        return this.mDescaleStatistic;
      }

      set { this.mDescaleStatistic = value; }
    }
    
    /// <summary>
    /// Gets the errors stats
    /// </summary>
    public BTLibAbstractions.ErrorsStatistic DeviceErrorStatistics
    {
      get
      {
        if (this.mErrorStatistic == null)
        {
          this.mErrorStatistic = new BTLibAbstractions.ErrorsStatistic();
          BTLibAbstractions.ErrorsStatistic.ErrorStatisticSegment seg = new BTLibAbstractions.ErrorsStatistic.ErrorStatisticSegment();
          // The statistic holds exactly one segment with one fixed error entry.
          seg.addErrorInfo(new BTLibAbstractions.ErrorsStatistic.ErrorInfo(1491826389, "1", "0128"));
          this.mErrorStatistic.AddSegment(seg);
        }
        return this.mErrorStatistic;
      }
    }

    /// <summary>
    /// Gets the device system parameters.
    /// </summary>
    public BTLibAbstractions.SystemParameters SystemParams
    {
      get
      {
        if (this.mSystemParams == null)
        {
          // create an initial state for the device
          this.rawDeviceStateCreationTime = DateTime.Now;
          this.mSystemParams = new BTLibAbstractions.SystemParameters(DEMO_USER_IS_SITTING, DEMO_ANAL_SHOWER_RUNNING,
            DEMO_LADY_SHOWER_RUNNING, DEMO_DRYER_IS_RUNNING, DEMO_DESCALING_STATE, DEMO_DESCALING_DURATION_IN_MINUTES,
            DEMO_ERROR_CODE, ORIENTATION_LIGHT_STATE, IS_DRAINING);
        }

        // Every read of SystemParams moves the simulated state forward in time, so even a read to
        // toggle a value in ExecuteCommand changes the timers.
        this.updateDescalingDurationAndState();
        this.updateActiveState();

        return this.mSystemParams;
      }
    }

    /// <summary>
    /// Gets generic data.
    /// </summary>
    /// <returns>The data.</returns>
    public BTAbstractions.GenericParameters GenericParams
    {
      get
      {
        if (this.mGenericParams == null)
        {
          this.mGenericParams = new BTAbstractions.GenericParameters
          {
            UnpostedShowerCycles = 10,
            DaysUntilNextDescale = 1,
            DaysUntilShowerDerestricted = 23,
            ShowerCyclesUntilConfirmation = 44,
            TimeStampAtLastDescale = 0,
            TimeStampAtLastDescalePrompt = 0,
            NumberOfDescaleCycles = 12,
            DaysUntilNextFilterChange = 132,
            TimestampAtLastFilterChange = 0,
            TimeStampAtLastFilterChangePrompt = 0,
            NumberOfFilterChanges = 2,
            LocalAppTime = 2,
            DailyLightBlock1StartTime = 0,
            DailyLightBlock1StopTime = 0,
            DailyLightBlock2StartTime = 0,
            DailyLightBlock2StopTime = 0,
            TimestampAtLastPowerdown = 0,
            RemainingTrialPeriodRegular = 0,
          };
        }

        return this.mGenericParams;
      }
    }

    #region private helper methods
    private void updateDescalingDurationAndState()
    {
      var nothing = default(DateTime);
      // A default start time means no descaling is running, so only the remaining duration is
      // reset here and DescalingState is left unchanged.
      if (DateTime.Compare(nothing, this.descalingStartTime) == 0)
      {
        this.mSystemParams.DescalingDurationInMinutes = 0;
        return;
      }
      DateTime current = DateTime.Now;  
      TimeSpan diff = current - this.descalingStartTime;
      
      // The remaining minutes count down from 60. After 25 minutes 35 remain; once the result is 0
      // or less, descaling ends.
      long remainingMinutes = DEMO_DESCALING_DURATION_IN_MINUTES - (long)diff.TotalMinutes;
      if (remainingMinutes > 0)
      {
        this.mSystemParams.DescalingDurationInMinutes = remainingMinutes;
        return;
      }

      this.mSystemParams.DescalingState = 0;
      this.mSystemParams.DescalingDurationInMinutes = 0;
    }

    private void updateActiveState()
    {
      var timeSinceInit = DateTime.Now - this.rawDeviceStateCreationTime;
      // TimeSpan.Seconds is only the seconds part, from 0 to 59, not the total. A gap of 1 minute
      // and 1 second gives 1, which is not greater than 1, so the toggle waits.
      if (timeSinceInit.Seconds > DELAY_TO_USER_SITTING_SECONDS)
      {
        // Because the constant is false, this always sets true rather than toggling back and
        // forth.
        this.mSystemParams.UserIsSitting = !DEMO_USER_IS_SITTING;
        // Resetting the reference time lets the next check measure a new interval from now.
        this.rawDeviceStateCreationTime = DateTime.Now;
      }
    }
    #endregion
    
    /// <summary>
    /// Gets the device info.
    /// </summary>
    public BTLibAbstractions.DeviceInfo DemoDeviceInfo
    {
      get
      {
        if (this.mDeviceInfo == null)
        {//must have
          this.mDeviceInfo = new BTLibAbstractions.DeviceInfo(this.sapNumber, this.DemoSerialNumber, this.deviceType, this.deviceProductionDate);
          // A fixed operation date is used here, while DemoDeviceInitialOperationDate returns
          // today's date instead.
          this.mDeviceInfo.SetInitialOperationDateFromString("29.05.1985");
        }
        return this.mDeviceInfo;
      }
      
      set
      {
        this.mDeviceInfo = value;
      }
    }

    /// <summary>
    /// Gets a serial number for demo mode.
    /// </summary>
    private string DemoSerialNumber
    {
      get
      {
        if (this.mSerialNumber == null)
        {
          var rndgen = new Random();
          // The serial number is created once per MockData instance and then kept, so it stays
          // stable for the whole demo session. Next(999999) gives 0 to 999998, padded to six
          // digits.
          this.mSerialNumber = string.Format("TE0000AP{0}", rndgen.Next(999999).ToString("D6"));
        }
        return this.mSerialNumber;
      }
    }

    /// <summary>
    /// get Chip Version TS und RS 
    /// </summary>
    public BTLibAbstractions.BTChipVersions DemoBTChipVersions
    {
      get
      {
        return this.btChipVersions;
      }
    }

    /// <summary>
    /// Gets a list of available node identifiers. This methods simulates the device communication
    /// of the old BT protocol. Here we don't know how many nodes are available. With the BT state
    /// machine to be implement here we should only call list of available nodes from the device.
    /// </summary>
    /// <returns>list of available node identifiers</returns>
    public int[] GetAvailableNodeIds()
    {
      var response = new List<int>();

      // create list of node identifiers with simulated availability
      for (var nodeId = 0; nodeId <= DEMO_NR_OF_NODES; nodeId++)
      {
        // with Node Id  0 there is an exception and Player shows an error message
        // probably here only the valid node id's are used, but limitations in static code analysis
        // are produced by function call
        if (nodeId == 0 || this.isNodeMissing(nodeId))
        {
          continue;
        }
        response.Add(nodeId);
      }

      return response.ToArray();
    }

    private bool isNodeMissing(int nodeId)
    {
      bool result = false;
      // missingNodeIds is static, so a config passed to one instance also applies to instances
      // built without one.
      if (missingNodeIds != null)
      {
        foreach (int id in missingNodeIds)
        {
          if (id == nodeId)
          {
            result = true;
            break;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// geter function to get the node info object, based on nodeId. 
    /// </summary>
    /// <param name="nodeId">for which information is desired</param>
    /// <returns>the node info object for the entered node id</returns>
    public BTLibAbstractions.NodeInfo GetDemoNodeInfoForNodeId(int nodeId)
    {
      BTLibAbstractions.NodeInfo result = null;

      foreach (var nodeInfo in nodeInfos)
      {
        if (nodeInfo.NodeId == nodeId)
        {
          result = nodeInfo;
          break;
        }
      }

      return result;
    }

    public List<BTLibAbstractions.NodeInfo> GetNodeInfosForNodeIds(int[] nodeIds)
    {
      var result = new List<BTLibAbstractions.NodeInfo>();

      // The result follows the order of nodeIds, and any unknown IDs are dropped without notice.
      foreach (var nodeId in nodeIds)
      {
        foreach (var nodeInfo in this.nodeInfos)
        {
          if (nodeInfo.NodeId == nodeId)
          {
            result.Add(nodeInfo);
            break;
          }
        }
      }

      return result;
    }
    #endregion

    public string DemoDeviceInitialOperationDate {
      get {
        return DateTime.Now.ToString("dd.MM.yyyy");
      }
    }

    public void SetActiveProfileSetting(int profileSettingId, int settingValue)
    {
      this.addOrReplace(this.activeProfileSettings, profileSettingId, settingValue);
    }

    public int GetActiveProfileSetting(int profileSettingId)
    {
      // A setting that was never written reads as DEMO_DEFAULT_SETTING_VALUE, which is 1.
      return this.getValueOrDefault(this.activeProfileSettings, profileSettingId, DEMO_DEFAULT_SETTING_VALUE);
    }

    public void SetStoredProfileSetting(int profileSettingId, int settingValue)
    {
      this.addOrReplace(this.storedProfileSettings, profileSettingId, settingValue);
    }

    public int GetStoredProfileSetting(int profileSettingId)
    {
      return this.getValueOrDefault(this.storedProfileSettings, profileSettingId, DEMO_DEFAULT_SETTING_VALUE);
    }

    public void SetStoredCommonSetting(int commonSettingId, int settingValue)
    {
      this.addOrReplace(this.storedCommonSettings, commonSettingId, settingValue);
    }

    public int GetStoredCommonSetting(int commonSettingId)
    {
      return this.getValueOrDefault(this.storedCommonSettings, commonSettingId, DEMO_DEFAULT_SETTING_VALUE);
    }

    public void SetActiveCommonSetting(int commonSettingId, int settingValue)
    {
      this.addOrReplace(this.activeCommonSettings, commonSettingId, settingValue);
    }

    public int GetActiveCommonSetting(int commonSettingId)
    {
      return this.getValueOrDefault(this.activeCommonSettings, commonSettingId, DEMO_DEFAULT_SETTING_VALUE);
    }

    private void addOrReplace(Dictionary<int, int> dictionary, int key, int value)
    {
      // Active and stored settings live in separate dictionaries, so setting one never changes the
      // other.
      if (dictionary.ContainsKey(key))
      {
        dictionary[key] = value;
      }
      else
      {
        dictionary.Add(key, value);
      }
    }

    private int getValueOrDefault(Dictionary<int, int> dictionary, int key, int defaultValue)
    {
      var result = defaultValue;
      if (dictionary.ContainsKey(key))
      {
        result = dictionary[key];
      }
      return result;
    }

    public void ExecuteCommand(int commandCode)
    {
      // Execute SimpleRequest commands
      switch (commandCode)
      {
        case (Enums.COMMAND_MANUAL_SHOWER_ANAL):
          // Each manual command toggles its output, and turning one on switches the other two off,
          // so at most one runs at a time.
          this.SystemParams.IsAnalShowerRunning = !this.SystemParams.IsAnalShowerRunning;
          this.analShowerStateChanged();
          break;
        case (Enums.COMMAND_MANUAL_SHOWER_LADY):
          this.SystemParams.IsLadyShowerRunning = !this.SystemParams.IsLadyShowerRunning;
          this.ladyShowerStateChanged();
          break;
        case (Enums.COMMAND_MANUAL_DRYER):
          this.SystemParams.IsDryerRunning = !this.SystemParams.IsDryerRunning;
          this.dryerStateChanged();
          break;
        case (Enums.COMMAND_SET_ORIENTATION_LIGHT_STATE):
          // Any value of 1 or more counts as on and goes to 0; only 0 goes to 1.
          this.SystemParams.OrientationLightState = this.SystemParams.OrientationLightState >= 1 ? 0 : 1;
          break;
        case (Enums.COMMAND_START_DESCALING):
          this.SystemParams.DescalingState = 0x1;
          // The start time drives the 60-minute countdown in updateDescalingDurationAndState.
          this.descalingStartTime = DateTime.Now;
          break;
        case (Enums.COMMAND_STOP_DESCALING):
          this.SystemParams.DescalingState = 0x0;
          // Resetting to default(DateTime) is what updateDescalingDurationAndState treats as no
          // descaling running.
          this.descalingStartTime = default(DateTime);
          break;
        case (Enums.COMMAND_REQUEST_TRIAL_PERIOD_REGULAR):
          //Hack for testing purpose
          this.GenericParams.RemainingTrialPeriodRegular = 1581928637;
          break;
      }
    }

    private void analShowerStateChanged()
    {
      if (this.SystemParams.IsAnalShowerRunning)
      {
        this.SystemParams.IsLadyShowerRunning = false;
        this.SystemParams.IsDryerRunning = false;
      }
    }

    private void ladyShowerStateChanged()
    {
      if (this.SystemParams.IsLadyShowerRunning)
      {
        this.SystemParams.IsAnalShowerRunning = false;
        this.SystemParams.IsDryerRunning = false;
      }
    }

    private void dryerStateChanged()
    {
      if (this.SystemParams.IsDryerRunning)
      {
        this.SystemParams.IsAnalShowerRunning = false;
        this.SystemParams.IsLadyShowerRunning = false;
      }
    }
  }
}
