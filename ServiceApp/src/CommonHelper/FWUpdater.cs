/*
 * Runs a firmware update of a connected device's nodes as a chain of queued Bluetooth operations
 * and callbacks. StartFirmwareUpdate lets the helper prepare the update, saves operation data
 * first on the two Gen2 device types, and then switches to bootloader mode, where the helper
 * starts or continues the node update. The helper reports each phase back through the lifecycle
 * listener methods: a phase containing the UIC node leads straight to a disconnect and a long
 * reconnect wait, and any other phase first switches to app mode. After reconnecting, an
 * unfinished update re-enters bootloader mode for the next phase, and a finished one is closed.
 * The device and preferences stored at start are reused by the later callbacks, and the
 * mode-switch, phase and reconnect callbacks only log once fwUpdateRunning is false.
 */
using System;
using System.Collections.Generic;
using BTLibAbstractions;

namespace CommonHelper
{
  public class FWUpdater : NodeUpdateHelper.ILifecycleListener
  {
    /// <summary>
    /// Also used when the switch to app mode times out.
    /// </summary>
    private const int RECONNECT_TIMEOUT_MILLIS_LONG = 40000; // After finish one update phase, reboot. Then it takes long.
    private const int RECONNECT_TIMEOUT_MILLIS_SHORT = 15000; // After aborted update and switch back to AppMode. Then it takes not much time to reconnect.
    private const int MODE_CHANGE_TIMEOUT_MILLIS = 16000; // 13 seconds for Bluetooth transition + some small node reaction time.

    /// <summary>
    /// Set from the result of PrepareForUpdate, and cleared by cleanup or by a failed reconnect.
    /// </summary>
    private bool fwUpdateRunning;
    /// <summary>
    /// False until the first successful bootloader switch, so that switch calls StartUpdate and
    /// later switches call ContinueUpdate.
    /// </summary>
    private bool nodeUpdateStarted;

    /// <summary>
    /// Stored by StartFirmwareUpdate and read later for the device type check, for StartUpdate and
    /// as the reconnect target device.
    /// </summary>
    private ICymeNexDevice acDevice;
    private IUserPrefs userPrefs;
    private NodeUpdateHelper nodeUpdateHelper;
    /// <summary>
    /// Handed to the helper in StartUpdate and set to null by cleanup.
    /// </summary>
    private NodeUpdateHelper.IFirmwareUpdateListener firmwareUpdateListener;

    public FWUpdater()
    {
      nodeUpdateHelper = new NodeUpdateHelper();
    }

    public List<NodeUpdateStateInfo> NodeUpdateStateInfoList => nodeUpdateHelper.NodeUpdateStateInfoList;

    public bool UpdateRunning => fwUpdateRunning;

    /// <summary>
    /// Resets only the helper's state; the running flags of this object are left as they are.
    /// </summary>
    public void Reset()
    {
      nodeUpdateHelper?.Cleanup();
    }

    /// <summary>
    /// Returns false without asking the helper if the device is disconnected, has no node info, or
    /// has no firmware files for its device type.
    /// </summary>
    public bool IsFirmwareUpdateAvailable(ICymeNexDevice acDevice, IAppData appData, ITranslate translator, IUserPrefs userPrefs)
    {
      var updateIsAvailable = false;

      // Check if firmware update available.
      if (acDevice.IsConnected && acDevice.NodesInfo.Count > 0)
      {
        IList<BinaryContent> firmwareInfos = appData.GetFirmwareFiles(acDevice.AcDeviceType);
        if (firmwareInfos.Count > 0)
        {
          updateIsAvailable = nodeUpdateHelper.IsUpdateAvailable(acDevice.BleInfo.Address, acDevice.NodesInfo, firmwareInfos, translator, userPrefs);
        }
      }

      return updateIsAvailable;
    }

    /// <summary>
    /// Reports problems through the listener instead of a return value, using the
    /// DeviceNotConnected code when the device is disconnected; a call while an update runs only
    /// logs.
    /// </summary>
    public void StartFirmwareUpdate(ICymeNexDevice acDevice, IUserPrefs userPrefs, IAppData appData, NodeUpdateHelper.IFirmwareUpdateListener updateListener, ITranslate translator)
    {
      if (fwUpdateRunning == false)
      {
        if (acDevice.IsConnected)
        {
          // Must be assigned before startFirmwareUpdate, which reads acDevice.AcDeviceType.
          this.acDevice = acDevice;
          this.userPrefs = userPrefs;

          IList<BinaryContent> firmwareInfos = appData.GetFirmwareFiles(acDevice.AcDeviceType);

          if (startFirmwareUpdate(acDevice.BleInfo.Address, acDevice.NodesInfo, firmwareInfos, updateListener, translator, userPrefs) == false)
          {
            updateListener.FirmwareUpdateFailed(new AcError(AcError.Code.None, "Starting firmware update failed?!"));
          }
        }
        else
        {
          updateListener.FirmwareUpdateFailed(new AcError(AcError.Code.DeviceNotConnected, "Device is disconnected?!"));
        }
      }
      else
      {
        this.Log("called, but update allready running.");
      }
    }

    /// <summary>
    /// The returned flag only says whether the asynchronous chain was started, not whether the
    /// update succeeded.
    /// </summary>
    private bool startFirmwareUpdate(string deviceAddress, Dictionary<int, NodeInfo> nodeInfos, IList<BinaryContent> firmwareInfos, NodeUpdateHelper.IFirmwareUpdateListener fwUpdateListener, ITranslate translator, IUserPrefs userPrefs)
    {
      if (fwUpdateRunning == false)
      {
        firmwareUpdateListener = fwUpdateListener;

        // Avoid BlueTooth traffic if no node update maybe needed?
        fwUpdateRunning = nodeUpdateHelper.PrepareForUpdate(deviceAddress, nodeInfos, firmwareInfos, translator, userPrefs);

        if (fwUpdateRunning)
        {
          // On these two device types, the bootloader switch happens only after the save operation
          // succeeds.
          if (acDevice.AcDeviceType == DeviceType.CYMENEX_TRIO_GEN2 || acDevice.AcDeviceType == DeviceType.CYMENEX_CLASSIC_GEN2)
          {
            this.saveOperationData(fwUpdateListener);
          }
          else
          {
            // Proceed to change the mode into 'BOOTLOADER'
            switchToBootloaderMode();
          }
        }
        else
        {
          fwUpdateListener.FirmwareUpdateFailed(new AcError(AcError.Code.None, "Update not running anymore?!"));
        }
      }
      else
      {
        this.Log("called, but update allready running.");
      }

      return fwUpdateRunning;
    }

    /// <summary>
    /// Queues the save of the node's operation data; on success it waits 200 ms and then queues the
    /// bootloader switch, while failure and timeout both report to the listener and call cleanup.
    /// </summary>
    private void saveOperationData(NodeUpdateHelper.IFirmwareUpdateListener fwUpdateListener)
    {
      DeviceOperationQueue.Instance.ExecuteOperation(
        "SaveOperationDataForNode",
        () =>
        {
          ServiceProvider.BluetoothLePlugin.SaveOperationDataForNode(Const.ACMERANODE_ADDRESS);
        },
        async (success) =>
        {
          await System.Threading.Tasks.Task.Delay(200);
          switchToBootloaderMode();
        },
        (failed) =>
        {
          fwUpdateListener.FirmwareUpdateFailed(new AcError(AcError.Code.None, "Update not running anymore?!"));
          cleanup();
        },
        () =>
        {
          fwUpdateListener.FirmwareUpdateFailed(new AcError(AcError.Code.None, "Update not running anymore?!"));
          cleanup();
        });
    }

    /// <summary>
    /// Asks the helper to cancel, queues a switch back to app mode without result callbacks, and
    /// clears the state at once, so callbacks that arrive afterwards only log.
    /// </summary>
    public void CancelFirmwareUpdate()
    {
      if (fwUpdateRunning)
      {
        nodeUpdateHelper.CancelUpdate();

        DeviceOperationQueue.Instance.ExecuteOperation(
          "SwitchToAppMode",
          () => ServiceProvider.BluetoothLePlugin.SwitchToAppMode((int)NodeEnum.BTL));

        cleanup();
      }
      else
      {
        this.Log("called, but firmware update not running.");
      }
    }

    /// <summary>
    /// Also cancels a pending reconnect; the helper's own state is reset by Reset, not here.
    /// </summary>
    private void cleanup()
    {
      fwUpdateRunning = false;
      nodeUpdateStarted = false;
      firmwareUpdateListener = null;
    
      AcReconnectRetryHelper.Instance.CancelReconnect();
    }

    /// <summary>
    /// Reached after a phase without the UIC node; success and failure both lead to a disconnect
    /// with the short wait, and a timeout leads to one with the long wait.
    /// </summary>
    private void switchToAppMode()
    {
      if (fwUpdateRunning)
      {
        DeviceOperationQueue.Instance.ExecuteOperation(
          "SwitchToAppMode",
          () => ServiceProvider.BluetoothLePlugin.SwitchToAppMode((int)NodeEnum.BTL),
          switchToAppModeSuccess,
          switchToAppModeFailed,
          () =>
          {
            this.Log("SwitchToAppMode timeout.");
            rebootAndContinue(RECONNECT_TIMEOUT_MILLIS_LONG);
          }, MODE_CHANGE_TIMEOUT_MILLIS);
      }
      else
      {
        this.Log("called, but no update running.");
      }
    }

    /// <summary>
    /// The result is cast to AcError; for errors other than DeviceNotConnected it disconnects and
    /// schedules a reconnect before cancelling, and cancelling's cleanup also cancels pending
    /// reconnects.
    /// </summary>
    private void switchToAppModeFailed(object result)
    {
      if (fwUpdateRunning)
      {
        AcError acError = (AcError)result;

        // Probably not connected anymore?
        if (acError.ErrorCode != AcError.Code.DeviceNotConnected)
        {
          if (fwUpdateRunning)
          {
            this.Log(acError?.Message);

            rebootAndContinue(RECONNECT_TIMEOUT_MILLIS_SHORT);

            CancelFirmwareUpdate();
          }
        }
        else
        {
          this.Log(acError?.Message);
          CancelFirmwareUpdate();
        }
      }
      else
      {
        this.Log("called, but no update running.");
      }
    }

    /// <summary>
    /// Disconnects and reconnects with the short wait, so that reconnectSuccess decides whether
    /// another phase follows.
    /// </summary>
    private void switchToAppModeSuccess(object result)
    {
      if (fwUpdateRunning)
      {
        this.LogMethodCall();
        rebootAndContinue(RECONNECT_TIMEOUT_MILLIS_SHORT);
      }
      else
      {
        this.Log("called but no update running.");
      }
    }

    /// <summary>
    /// Reached from the start of the update and again from reconnectSuccess for each further phase.
    /// </summary>
    private void switchToBootloaderMode()
    {
      if (fwUpdateRunning)
      {
        DeviceOperationQueue.Instance.ExecuteOperation(
          "SwitchToBootloaderMode",
          () => ServiceProvider.BluetoothLePlugin.SwitchToBootloaderMode(Const.ACMERANODE_ADDRESS),
          switchToBootloaderModeSuccess, switchToBootloaderModeFailed, switchToBootloaderModeTimeout, MODE_CHANGE_TIMEOUT_MILLIS);
      }
      else
      {
        this.Log("called but no update running.");
      }
    }

    /// <summary>
    /// Any error from the bootloader switch cancels the whole update.
    /// </summary>
    private void switchToBootloaderModeFailed(object result)
    {
      if (fwUpdateRunning)
      {
        AcError acError = ((AcError)result);

        if (fwUpdateRunning)
        {
          this.Log(acError?.Message);
          CancelFirmwareUpdate();
        }
      }
      else
      {
        this.Log("called but no update is running");
      }
    }

    /// <summary>
    /// Passes this object as the lifecycle listener, so the helper calls UpdatePhaseFinishedSuccess
    /// or UpdatePhaseFailed when a phase ends.
    /// </summary>
    private void switchToBootloaderModeSuccess(object result)
    {
      if (fwUpdateRunning)
      {
        this.LogMethodCall();

        // Start update once. Continue with every next mode change.
        if (nodeUpdateStarted == false)
        {
          nodeUpdateHelper.StartUpdate(acDevice, userPrefs, firmwareUpdateListener, this);
          nodeUpdateStarted = true;
        }
        else
        {
          nodeUpdateHelper.ContinueUpdate();
        }
      }
      else
      {
        this.Log("called but no update is running");
      }
    }

    /// <summary>
    /// Waits up to MODE_CHANGE_TIMEOUT_MILLIS for the switch before this is called.
    /// </summary>
    private void switchToBootloaderModeTimeout()
    {
      if (fwUpdateRunning)
      {
        this.Log("switchToBootloaderModeTimeout. Canceling update.");
        this.CancelFirmwareUpdate();
      }
      else
      {
        this.Log("called, but no update is running");
      }
    }

    /// <summary>
    /// Called by the helper when a phase has ended successfully.
    /// </summary>
    public void UpdatePhaseFinishedSuccess(NodeUpdatePhase phase)
    {
      if (fwUpdateRunning)
      {
        this.LogMethodCall();

        if (phase.ContainsNode((int)NODE_ADDRESS.UIC))
        {
          // After update 'UIC' there is reboot. So reconnect after timeout.
          rebootAndContinue(RECONNECT_TIMEOUT_MILLIS_LONG);
        }
        else
        {
          // Update all the other nodes and switch back to app mode if they are finished.
          switchToAppMode();
        }
      }
      else
      {
        this.Log("called, but no update running.");
      }
    }

    /// <summary>
    /// The error passed in is not used here; the update is cancelled.
    /// </summary>
    public void UpdatePhaseFailed(NodeUpdatePhase phase, AcError error)
    {
      if (fwUpdateRunning)
      {
        this.LogMethodCall();

        CancelFirmwareUpdate();
      }
      else
      {
        this.Log("called, but no updadate running.");
      }
    }

    /// <summary>
    /// The caller picks the wait: long after a UIC phase or an app-mode timeout, short after
    /// app-mode success or failure.
    /// </summary>
    private void rebootAndContinue(int reconnectTimeout)
    {
      if (fwUpdateRunning)
      {
        this.LogMethodCall();

        ServiceProvider.BluetoothLePlugin.Disconnect();
        // Reconnect after timeout.
        this.reconnectAfterTimeout(reconnectTimeout);
      }
      else
      {
        this.Log("called, but no updadate running.");
      }
    }

    /// <summary>
    /// Reconnects to the helper's DeviceAddressToUpdate, and reads IsUpdateFinished before the
    /// reconnect so it can be passed along as the last argument.
    /// </summary>
    private void reconnectAfterTimeout(int reconnectTimeout)
    {
      if (fwUpdateRunning)
      {
        this.Log("Started reconnect timeout timer...");

        // Try to reconnect to current node.
        bool nodeUpdateFinished = nodeUpdateHelper.IsUpdateFinished;

        // Connect to current device but disable script and command execution.
        AcReconnectRetryHelper.Instance.ReconnectToDevice(
          acDevice,
          nodeUpdateHelper.DeviceAddressToUpdate,
          reconnectTimeout,
          new SimpleReconnectRetryListener(reconnectSuccess, reconnectFailed),
          5,
          false,
          true,
          nodeUpdateFinished
        );
      }
      else
      {
        this.Log("called, but no updadate running.");
      }
    }

    /// <summary>
    /// Lets the helper handle the lost device before the flags are cleared.
    /// </summary>
    private void reconnectFailed()
    {
      if (fwUpdateRunning)
      {
        nodeUpdateHelper.FailedToReconnectToDevice();
        // Only the flags are cleared; listener and pending reconnect stay set, unlike cleanup.
        fwUpdateRunning = false;
        nodeUpdateStarted = false;
      }
      else
      {
        this.Log("called, but no updadate running.");
      }
    }

    /// <summary>
    /// Each successful reconnect either starts the next phase through bootloader mode or, when the
    /// helper reports the update finished, finishes it and clears the state.
    /// </summary>
    private void reconnectSuccess()
    {
      if (fwUpdateRunning)
      {
        this.LogMethodCall();

        if (nodeUpdateHelper.IsUpdateFinished == false)
        {
          // Go to next update phase.
          this.Log("Update not finished yet, continue to bootloader mode.");
          this.switchToBootloaderMode();
        }
        else
        {
          // Finished.
          this.Log("Update finished with success.");
          nodeUpdateHelper.FinishUpdate();

          cleanup();
        }
      }
      else
      {
        this.Log("called, but no updadate running.");
      }
    }
  }
}
