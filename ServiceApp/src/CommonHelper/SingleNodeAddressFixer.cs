/*
 * Checks and repairs one node's address. It switches the node to bootloader mode and asks for its
 * flash descriptor. If the node answers, it switches back to app mode and reports "unnecessary".
 * If it does not answer, it calls SetDeviceAddressForNode with DEFAULT_BL_MODE_ADDRESS and the
 * node ID, then switches app mode for that default address and reports success; any failed or
 * timed-out step ends in failure. Every step is queued on DeviceOperationQueue, and its callbacks
 * are wrapped by guardStep, so a callback from a fix that ended or was cancelled is dropped. At
 * most one caller callback fires per started fix, and cleanup follows it.
 */
using System;
using BTLibAbstractions;

namespace CommonHelper {
	public class SingleNodeAddressFixer {
		/// <summary>
		/// Passed with the node ID to SetDeviceAddressForNode, and then used as the node ID for the
		/// app-mode switch that follows.
		/// </summary>
		private const int DEFAULT_BL_MODE_ADDRESS = 64;
		private const int SWITCH_MODE_OPERATION_TIMEOUT = 16 * 1000;
		private const int NODE_OPERATION_TIMEOUT = (int) (2.5 * 1000);

		/// <summary>
		/// Non-null exactly while a fix is running; fixRunning reads it.
		/// </summary>
		private int? currentNodeId;
		/// <summary>
		/// Raised by every cleanup. guardStep compares it with the value captured when a step was
		/// queued.
		/// </summary>
		private int fixGeneration;
		private System.Action onSingleNodeFixSuccess;
		private System.Action onSingleNodeFixUnnecessary;
		private System.Action onSingleNodeFixFailed;

		/// <summary>
		/// A second call while a fix runs fails only the new caller; the running fix continues
		/// untouched.
		/// </summary>
		public void FixAddressForNode(int nodeId, System.Action onSuccess, System.Action onFixUnnecessary, System.Action onFailed) {
			if (fixRunning) {
				this.Log("called but fix allready running. Check your code!");
				MethodUtils.CallActionOnSameThread(onFailed);
				return;
			}

			this.Log("Trying to correct address for node: " + nodeId);
			// Example: node 5 starts the device sequence; node 15 gets onFixUnnecessary at once,
			// with no state set and nothing queued.
			if (nodeId != 0 && nodeId != 1 && nodeId != 15) {
				this.Log("Starting fix for node: " + nodeId);
				init(nodeId, onSuccess, onFixUnnecessary, onFailed);
				// A failed or timed-out switch to bootloader mode ends the fix as failed.
				switchToBootloaderMode(
					nodeId,
					(object success) => { getFlashDescriptorForNode(nodeId); },
					(object failed) => { fixFailed(); },
					() => { fixFailed(); }
				);
			} else {
				this.Log("Fix is unnecessary for node: " + nodeId);
				MethodUtils.CallActionOnSameThread(onFixUnnecessary);
			}
		}

		private void init(int nodeId, Action success, Action unnecessary, Action failed) {
			currentNodeId = nodeId;
			onSingleNodeFixSuccess = success;
			onSingleNodeFixUnnecessary = unnecessary;
			onSingleNodeFixFailed = failed;
		}

		/// <summary>
		/// Clearing the state advances the fix generation, so every step still in the queue is
		/// ignored and no callback reaches the caller after a cancel.
		/// </summary>
		public void Cancel() {
			if (fixRunning) {
				cleanup();
			} else {
				this.Log("called, but fix not running.");
			}
		}

		private void cleanup() {
			fixGeneration++;
			currentNodeId = null;
			onSingleNodeFixSuccess = null;
			onSingleNodeFixUnnecessary = null;
			onSingleNodeFixFailed = null;
		}

		private bool fixRunning => currentNodeId != null;

		/// <summary>
		/// The generation is captured when the wrapper is built, not when it fires. Example: a step
		/// queued at generation 3, then a cancel makes it 4, so the late callback sees 3 != 4 and
		/// only logs.
		/// </summary>
		private System.Action<object> guardStep(System.Action<object> step) {
			int generation = fixGeneration;
			return (object result) => {
				if (generation == fixGeneration) {
					step(result);
				} else {
					this.Log("called for a finished fix, ignored.");
				}
			};
		}

		/// <summary>
		/// Same check as above, for timeout callbacks that carry no result.
		/// </summary>
		private System.Action guardStep(System.Action step) {
			int generation = fixGeneration;
			return () => {
				if (generation == fixGeneration) {
					step();
				} else {
					this.Log("called for a finished fix, ignored.");
				}
			};
		}

		/// <summary>
		/// Uses the short NODE_OPERATION_TIMEOUT (2.5 s). A timeout counts as a node that does not
		/// answer, just like a failure, and leads to setting the address.
		/// </summary>
		private void getFlashDescriptorForNode(int nodeId) {
			if (fixRunning) {
				DeviceOperationQueue.Instance.ExecuteOperation(
					$"GetFlashDescriptorForNodeId:{nodeId}",
					() => { ServiceProvider.BluetoothLePlugin.GetFlashDescriptorForNodeId(nodeId); },
					guardStep((object success) => { getFlashDescriptorForNodeSuccess(nodeId); }),
					guardStep((object failed) => { getFlashDescriptorForNodeFailed(nodeId); }),
					guardStep(() => { getFlashDescriptorForNodeFailed(nodeId); }),
					NODE_OPERATION_TIMEOUT,
					false // Use the same queue as App!!!
				);
			} else {
				this.Log("called, but fix not running.");
			}
		}

		/// <summary>
		/// The switch back uses the original node ID. If that switch fails, the fix reports
		/// failure, not "unnecessary".
		/// </summary>
		private void getFlashDescriptorForNodeSuccess(int nodeId) {
			if (fixRunning) {
				this.Log("Node responding, nothing to do...");
				switchToAppMode(
					nodeId,
					(object success) => { fixUnnecessary(); },
					(object failed) => { fixFailed(); },
					() => { fixFailed(); }
				);
			} else {
				this.Log("called, but fix not running.");
			}
		}

		private void getFlashDescriptorForNodeFailed(int nodeId) {
			if (fixRunning) {
				this.Log("Node " + nodeId + " not responding, need to correct its adress...");
				setAddressForNode(nodeId);
			} else {
				this.Log("called, but fix not running");
			}
		}

		/// <summary>
		/// If setting the address fails or times out, app mode is still switched for the default
		/// address before failure is reported.
		/// </summary>
		private void setAddressForNode(int nodeId) {
			if (fixRunning) {
				DeviceOperationQueue.Instance.ExecuteOperation(
					$"SetDeviceAddressForNode:{nodeId}",
					() => {
						this.Log("Setting device Adress for Node " + nodeId + " ...");
						ServiceProvider.BluetoothLePlugin.SetDeviceAddressForNode(DEFAULT_BL_MODE_ADDRESS, nodeId);
					},
					guardStep((object success) => { switchAppModeAndSuccess(); }),
					guardStep((object failed) => { abortWithDefaultAdress("failed"); }),
					guardStep(() => { abortWithDefaultAdress("timeout"); }),
					NODE_OPERATION_TIMEOUT,
					false // Use the same queue as App!!!
				);
			} else {
				this.Log("called, but fix not running");
			}
		}

		/// <summary>
		/// The switch targets DEFAULT_BL_MODE_ADDRESS, the value just passed to
		/// SetDeviceAddressForNode, not the original node ID.
		/// </summary>
		private void switchAppModeAndSuccess() {
			if (fixRunning) {
				switchToAppMode(
					DEFAULT_BL_MODE_ADDRESS,
					(object success) => { fixSuccess(); },
					(object failed) => { fixFailed(); },
					() => { fixFailed(); }
				);
			} else {
				this.Log("called, but fix not running");
			}
		}

		/// <summary>
		/// Even when this switch succeeds, the outcome reported is failure.
		/// </summary>
		private void abortWithDefaultAdress(string reason) {
			if (fixRunning) {
				this.Log($"Setting node address {reason}. Aborting with default adress {DEFAULT_BL_MODE_ADDRESS}");
				switchToAppMode(
					DEFAULT_BL_MODE_ADDRESS,
					(object success) => { fixFailed(); },
					(object failed) => { fixFailed(); },
					() => { fixFailed(); }
				);
			} else {
				this.Log("called, but fix not running.");
			}
		}

		private void switchToBootloaderMode(int nodeId, System.Action<object> onSuccess, System.Action<object> onFailed, System.Action onTimeout) {
			if (fixRunning) {
				DeviceOperationQueue.Instance.ExecuteOperation(
					"SwitchToBootloaderMode",
					() => { ServiceProvider.BluetoothLePlugin.SwitchToBootloaderMode(nodeId); },
					guardStep(onSuccess),
					guardStep(onFailed),
					guardStep(onTimeout),
					SWITCH_MODE_OPERATION_TIMEOUT,
					false // Use the same queue as App!!!
				);
			} else {
				this.Log("called, but fix not running.");
			}
		}

		private void switchToAppMode(int nodeId, System.Action<object> onSuccess, System.Action<object> onFailed, System.Action onTimeout) {
			if (fixRunning) {
				DeviceOperationQueue.Instance.ExecuteOperation(
					"SwitchToAppMode",
					() => { ServiceProvider.BluetoothLePlugin.SwitchToAppMode(nodeId); },
					guardStep(onSuccess),
					guardStep(onFailed),
					guardStep(onTimeout),
					SWITCH_MODE_OPERATION_TIMEOUT,
					false // Use the same queue as App!!!
				);
			} else {
				this.Log("called, but fix not running.");
			}
		}

		/// <summary>
		/// The caller's callback runs before cleanup resets the state; the same order holds for the
		/// unnecessary and failed endings below.
		/// </summary>
		private void fixSuccess() {
			if (fixRunning) {
				MethodUtils.CallActionOnSameThread(onSingleNodeFixSuccess);
				cleanup();
			} else {
				this.Log("called, but fix not running.");
			}
		}

		private void fixUnnecessary() {
			if (fixRunning) {
				MethodUtils.CallActionOnSameThread(onSingleNodeFixUnnecessary);
				cleanup();
			} else {
				this.Log("called, but fix not running.");
			}
		}

		private void fixFailed() {
			if (fixRunning) {
				MethodUtils.CallActionOnSameThread(onSingleNodeFixFailed);
				cleanup();
			} else {
				this.Log("called, but fix not running.");
			}
		}
	}
}
