/*
 * Repairs node addresses on a connected device. It asks the Bluetooth plugin for the node list,
 * and when two or more node IDs come back it switches the main node (Const.ACMERANODE_ADDRESS) to
 * bootloader mode. It then hands each listed ID in turn to a SingleNodeAddressFixer, and finally
 * switches node BTL back to app mode. Every device step is queued on DeviceOperationQueue, and
 * each step's callbacks start the next one. The device, its address, the caller's callbacks and
 * the node index live in fields, so a new call overwrites a fix that is still in progress. Once
 * the device was touched, the caller hears the outcome only after a reconnect.
 */
using System;
using System.Threading.Tasks;
using BTLibAbstractions;

namespace CommonHelper {
	public class NodeAddressFixer {
		private const int SWITCH_MODE_OPERATION_TIMEOUT = 16 * 1000;
		private const int NODE_OPERATION_TIMEOUT = (int) (2.5 * 1000);
		private const int RECONNECT_DELAY = 10 * 1000;
		private const bool FORCE_DISCONNECT = true;
		private string TAG = typeof(NodeAddressFixer).Name.ToUpper();
		/// <summary>
		/// Position in nodeIds of the next node to hand to the single-node fixer; it is reset to 0
		/// at the start of every fix.
		/// </summary>
		private int nextNodeIndex;
		private int[] nodeIds;
		private string deviceAddress;
		private Action onFixSuccess;
		private Action onFixFailed;
		private SingleNodeAddressFixer singleNodeAddressFixer;
		private ICymeNexDevice acDevice;
		private Action onReconnectSuccess;
		private Action onReconnectFailed;

		public NodeAddressFixer() {
			singleNodeAddressFixer = new SingleNodeAddressFixer();
		}

		public void FixNodeAdressesIfNecessary(ICymeNexDevice acDevice, Action success, Action failed) {
			this.acDevice = acDevice;

			// The BLE address is captured before any step can disconnect the device, because
			// reconnect needs it afterwards.
			deviceAddress = acDevice.BleInfo.Address;
			onFixSuccess = success;
			onFixFailed = failed;
			nextNodeIndex = 0;
			executeGetNodeListOperation();
		}

		private void executeGetNodeListOperation() {
			DeviceOperationQueue.Instance.ExecuteOperation(
				"GetNodeList",
				() => { ServiceProvider.BluetoothLePlugin.GetNodeList(); },
				nodeListSuccess,
				nodeListFailed,
				null,
				BaseDeviceOperation.OPERATION_TIMEOUT_MILLIS, // timeout for plugin to answer!
				false            // Use the same queue as App!!!
			);
		}

		private void nodeListSuccess(object result) {
			// The plugin result is hard-cast, so a result that is not an int[] throws here.
			nodeIds = (int[]) result;
			// With IDs {0, 1, 5} (length 3) or {0, 1} (length 2) the bootloader path runs; with
			// zero or one ID, success is reported at once, with no device operation and no
			// reconnect.
			if (nodeIds.Length >= 2) {
				// more than the default GENERIC  and BLMaster device ids.
				switchMainNodeToBootloaderAndContinue();
			} else {
				// no additional nodes.
				MethodUtils.CallActionOnSameThread(onFixSuccess);
			}
		}

		/// <summary>
		/// A failed node-list query reports failure directly without reconnecting, since no mode
		/// was switched yet.
		/// </summary>
		private void nodeListFailed(object error) {
			MethodUtils.CallActionOnSameThread(onFixFailed);
		}

		private void switchMainNodeToBootloaderAndContinue() {
			// If the main node cannot be switched, the device is force-disconnected and
			// reconnected, and the caller gets onFixFailed whether the reconnect works or not.
			switchToBootloaderMode(
				Const.ACMERANODE_ADDRESS,
				(object success) => {
					// Yes... we made it! APP -> Bootloader (Main Device)
					correctAddressForNextNode();
				},
				(object failed) => {
					// Only informative.. nothing to do here
					reconnect(onFixFailed, onFixFailed, FORCE_DISCONNECT);
				},
				() => {
					// Only informative.. nothing to do here
					reconnect(onFixFailed, onFixFailed, FORCE_DISCONNECT);
				}
			);
		}

		private void correctAddressForNextNode() {
			// Example: with nodeIds {0, 1, 5}, indexes 0, 1 and 2 are handed over in turn, and at
			// index 3 (equal to Length) the final app-mode switch runs.
			if (nextNodeIndex < nodeIds.Length) {
            	int nextNodeId = nodeIds[nextNodeIndex];
            	nextNodeIndex++;
            	// Success and "unnecessary" both move on to the next index on a new Task.Run, so
            	// the next node starts outside the finished fixer's callback; a failure goes to
            	// abort and ends the whole loop.
            	singleNodeAddressFixer.FixAddressForNode(
            		nextNodeId,
            		() => { Task.Run(() => { correctAddressForNextNode(); }); },
            		() => { Task.Run(() => { correctAddressForNextNode(); }); }, 
            		abort
            	);
            } else {
				// No more nodes to handle... we are done here
				switchToAppMode(
					(int)NodeEnum.BTL,
					(object success) => { reconnect(onFixSuccess, onFixFailed); },
					(object failed) => {
						// Only informative.. nothing to do here
						reconnect(onFixFailed, onFixFailed);
					},
					() => {
						// Only informative.. nothing to do here
						reconnect(onFixFailed, onFixFailed);
					}
				);
			}
		}

		/// <summary>
		/// Switches BTL back to app mode and reconnects. The caller gets onFixFailed on every
		/// branch, and a forced disconnect happens only when this switch itself fails or times out.
		/// </summary>
		private void abort() {
			switchToAppMode(
				(int)NodeEnum.BTL,
				(object success) => { reconnect(onFixFailed, onFixFailed); },
				(object failed) => {
					// Only informative.. nothing to do here
					reconnect(onFixFailed, onFixFailed, FORCE_DISCONNECT);
				},
				() => {
					// Only informative.. nothing to do here
					reconnect(onFixFailed, onFixFailed, FORCE_DISCONNECT);
				}
			);
		}

		private void switchToBootloaderMode(int nodeId, Action<object> onSuccess, Action<object> onFailed, Action onTimeout) {
			DeviceOperationQueue.Instance.ExecuteOperation(
				"SwitchToBootloaderMode",
				() => { ServiceProvider.BluetoothLePlugin.SwitchToBootloaderMode(nodeId); },
				onSuccess,
				onFailed,
				onTimeout,
				SWITCH_MODE_OPERATION_TIMEOUT,
				false            // Use the same queue as App!!!
			);
		}

		private void switchToAppMode(int nodeId, Action<object> onSuccess, Action<object> onFailed, Action onTimeout) {
			DeviceOperationQueue.Instance.ExecuteOperation(
				"SwitchToAppMode",
				() => { ServiceProvider.BluetoothLePlugin.SwitchToAppMode(nodeId); },
				onSuccess,
				onFailed,
				onTimeout,
				SWITCH_MODE_OPERATION_TIMEOUT,
				false            // Use the same queue as App!!!
			);
		}

		private void reconnect(Action onSuccess, Action onFailed, bool forceDisconnect = false) {
			if (forceDisconnect) {
				// Passes no callbacks, so nothing is reported from the disconnect itself.
				acDevice.Disconnect(null, null);
			}
			
			onReconnectSuccess = onSuccess;
			onReconnectFailed = onFailed;
			// The chosen callbacks are kept in fields and wrapped in a
			// SimpleReconnectRetryListener. The reconnect retry helper reports through that
			// listener, using a RECONNECT_DELAY of 10 s.
			AcReconnectRetryHelper.Instance.ReconnectToDevice(
				acDevice,
				deviceAddress,
				RECONNECT_DELAY,
				new SimpleReconnectRetryListener(onReconnectSuccess, onReconnectFailed),
				5,
				false,
				true,
				true
			);
		}

		private void log(string message) {
		}
	}
}
