/*
 * Plans and drives a firmware update as an ordered list of NodeUpdatePhase objects: the BT chip
 * first, then all nodes except IDs 0 and 1, then node 1. Each phase is kept only if a matching
 * firmware file says one of its nodes needs updating. StartUpdate runs the first phase. Phases
 * report back through the NodeUpdatePhase.Listener methods, which scale progress and forward phase
 * results to the lifecycle listener. The owner then calls ContinueUpdate, FinishUpdate,
 * CancelUpdate or FailedToReconnectToDevice. "Running" means both listeners are set; every ending
 * path clears them through Cleanup, and the planning methods refuse to work while running.
 */
using System.Collections.Generic;
using System.Linq;
using BTLibAbstractions;

namespace CommonHelper {
	public class NodeUpdateHelper : NodeUpdatePhase.Listener {
		private const int INVALID_PROGRESS = -1;
		private const string API_MIN_RS_KEY = "device_api_min_rs";

		public string DeviceAddressToUpdate { get; private set; }

		private IList<NodeUpdatePhase> _updatePhases;
		private NodeUpdatePhase _currentUpdatePhase;
		private ICymeNexDevice _acDevice;
		private IUserPrefs _userPrefs;
		private IFirmwareUpdateListener _fwUpdateListener;
		private ILifecycleListener _updateLifecycleListener;
		/// <summary>
		/// Number of phases reported finished, used as the progress base for the current phase.
		/// </summary>
		private int _finishedPhases;
		/// <summary>
		/// Share of the 0..1 total progress that one phase covers; it stays -1 until
		/// PrepareForUpdate sets it to 1 / phase count.
		/// </summary>
		private float _maxProgressPerPhase = INVALID_PROGRESS;

		/// <summary>
		/// Existing phases are reused as they are, with the arguments ignored; phases are built
		/// only when the list is null or empty, for example after Cleanup cleared it.
		/// </summary>
		public bool IsUpdateAvailable(string deviceAddress, Dictionary<int, NodeInfo> nodeInfos, IList<BinaryContent> firmwareInfos, ITranslate translator, IUserPrefs userPrefs) {
			bool canUpdate = _updatePhases?.Count > 0;

			if (_updatePhases == null || _updatePhases.Count == 0) {
				// Phases were not initialized yet
				canUpdate = CreatePhases(deviceAddress, nodeInfos, firmwareInfos, translator, userPrefs);
			}

			return canUpdate;
		} 

		/// <summary>
		/// Flattens every phase's state list in phase order; reading it before any phases were
		/// created throws, because the loop runs over a null list.
		/// </summary>
		public List<NodeUpdateStateInfo> NodeUpdateStateInfoList {
			get {
				List<NodeUpdateStateInfo> nodeUpdateStateInfos = new List<NodeUpdateStateInfo>();

				foreach (NodeUpdatePhase updatePhase in _updatePhases) {
					nodeUpdateStateInfos.AddRange(updatePhase.NodeUpdateStateInfoList);
				}
				return nodeUpdateStateInfos;
			}
		}

		/// <summary>
		/// Always rebuilds the phases; when CreatePhases returns false, the progress fields keep
		/// their old values.
		/// </summary>
		public bool PrepareForUpdate(string deviceAddress, Dictionary<int, NodeInfo> nodeInfos, IList<BinaryContent> firmwareInfos, ITranslate translator, IUserPrefs userPrefs) {
			if (!CreatePhases(deviceAddress, nodeInfos, firmwareInfos, translator, userPrefs)) {
				return false;
			}
			InitUploadTimeHelper();

			// Example: three phases give 1/3 ≈ 0.333 of the total per phase.
			_maxProgressPerPhase = 1f / _updatePhases.Count;
			_finishedPhases = 0;
			return true;
		}

		/// <summary>
		/// True only while the current phase is the last one in the list; after Cleanup the current
		/// phase is null, so this is false.
		/// </summary>
		public bool IsUpdateFinished {
			get {
				return _currentUpdatePhase != null && _updatePhases.IndexOf(_currentUpdatePhase) == (_updatePhases.Count - 1);
			}
		}

		/// <summary>
		/// Phases must already exist (PrepareForUpdate). Setting both listeners here is what makes
		/// IsRunning true, so the failure branch below can still reach the listener before it
		/// cleans up.
		/// </summary>
		public void StartUpdate(ICymeNexDevice acDevice, IUserPrefs userPrefs, IFirmwareUpdateListener firmwareUpdateListener, ILifecycleListener lifecycleListener) {
			if (IsRunning) {
				this.Log("called, but already running. Check your code!");
				return;
			}

			_acDevice = acDevice;
			_userPrefs = userPrefs;
			_fwUpdateListener = firmwareUpdateListener;
			_updateLifecycleListener = lifecycleListener;

			// A null current phase means no phase has started yet, so StartNextPhase begins at
			// index 0.
			if (_updatePhases.Count > 0 && _currentUpdatePhase == null) {
				StartNextPhase();
			} else {
				// No update phases or unexpected state
				CallFirmwareUpdateFailed(new AcError(AcError.Code.INTERNAL_ERROR, "Update phase had no tasks!?"));
			}
		}

		public void CancelUpdate() {
			if (!IsRunning) {
				this.Log("called, but not running.");
				return;
			}
			// The listener is told of the failure before the phase is cancelled. Cleanup then
			// clears the listeners, so later phase callbacks stop at their IsRunning checks.
			MethodUtils.CallActionOnMainThread(_fwUpdateListener.FirmwareUpdateFailed, new AcError(AcError.Code.INTERNAL_ERROR, "Update was manually canceled"));
			if (_currentUpdatePhase != null) {
				_currentUpdatePhase.CancelPhase();
			}
			Cleanup();
		}

		/// <summary>
		/// Called by the owner after a phase finished; it starts the following phase, or reports
		/// success when the finished phase was the last one.
		/// </summary>
		public void ContinueUpdate() {
			if (!IsRunning) {
				this.Log("called, but update not running. Check your code!");
				return;
			}
			if (_currentUpdatePhase != null) {
				StartNextPhase();
			} else {
				// Unexpected state
				CallFirmwareUpdateFailed(new AcError(AcError.Code.INTERNAL_ERROR, "Current update phase should be null!?"));
			}
		}

		/// <summary>
		/// Reports success at once, whether or not phases remain.
		/// </summary>
		public void FinishUpdate() {
			if (!IsRunning) {
				this.Log("called, but update not running. Check your code!");
				return;
			}
			CallFirmwareUpdateSuccess();
		}

		public void FailedToReconnectToDevice() {
			if (!IsRunning) {
				this.Log("called, but update not running. Check your code!");
				return;
			}
			CallFirmwareUpdateFailed(new AcError(AcError.Code.CONNECTION_LOST, "Failed to reconnect to device."));
		}

		//Initializes the update phases
		private bool CreatePhases(string devAddress, Dictionary<int, NodeInfo> nodeInfos, IList<BinaryContent> firmwareInfos, ITranslate translator, IUserPrefs userPrefs) {
			// The address is stored before the running check, so it changes even when this call
			// returns false.
			DeviceAddressToUpdate = devAddress;
			if (IsRunning) {
				return false;
			}
			// A new list replaces the old one; phases with nothing to update are never added.
			_updatePhases = new List<NodeUpdatePhase> ();

			// Update phase for BTChip FW
			CreateAndAddUpdatePhaseForNodes(new List<NodeInfo> {
				NodeInfoHelper.GetBTChipNodeInfo(DeviceAddressToUpdate, userPrefs)
			},
			firmwareInfos,
			translator);

			// Handle all installed nodes (except BLMaster and BTLE) in one phase
			List<NodeInfo> mainNodeInfos = FilterNodesInfo(nodeInfos, new [] {0, 1});
			// Example: keys {0, 1, 3, 7} put nodes 3 and 7 in this phase; node 1 gets its own
			// phase next, and node 0 is not used here.
			CreateAndAddUpdatePhaseForNodes(mainNodeInfos, firmwareInfos, translator);

			// Update phase for BLMaster node
			NodeInfo blMasterNodeInfo;
			// A missing node 1 passes null, which CreateAndAddUpdatePhaseForNodes skips.
			CreateAndAddUpdatePhaseForNodes(nodeInfos.TryGetValue(1, out blMasterNodeInfo) ? new List<NodeInfo> { blMasterNodeInfo } : null,
				firmwareInfos,
				translator);

			// Initialize update phases
			bool somethingToUpdate = _updatePhases.Count > 0;
			Dump();
			// The count covers only phases with at least one task, since CreateUpdatePhase returns
			// null otherwise and AddUpdatePhase drops null.
			return somethingToUpdate;
		}

		//Creates a update phase and adds it to the _updatePhases - fields
		private void CreateAndAddUpdatePhaseForNodes(List<NodeInfo> nodes, IList<BinaryContent> firmwareInfos, ITranslate translator) {
			if (IsRunning) {
				this.Log("can not be called while running.");
				return;
			}
			if (nodes == null || nodes.Count <= 0) {
				return;
			}
			NodeUpdatePhase phase = CreateUpdatePhase(nodes, firmwareInfos, translator);

			AddUpdatePhase(phase);
		}

		private void AddUpdatePhase(NodeUpdatePhase phase) {
			if (IsRunning) {
				this.Log("can not be called while running.");
				return;
			}
			if (phase != null) {
				_updatePhases.Add(phase);
			}
		}

		private void InitUploadTimeHelper() {
			long uploadSize = 0;
			foreach (NodeUpdatePhase phase in _updatePhases) {
				uploadSize += phase.PhaseLength;
			}
		}

		private void StartNextPhase() {
			if (!IsRunning) {
				this.Log("called, but not running.");
				return;
			}
			if (_currentUpdatePhase == null) {
				_currentUpdatePhase = _updatePhases[0];
				_currentUpdatePhase.StartPhase(_acDevice, _userPrefs, this);
			} else {
				// The next phase is found by the current phase's position. Example: with 3 phases
				// and the current one at index 2, nextIndex is 3, which is not below 3, so success
				// is reported.
				int nextIndex = _updatePhases.IndexOf(_currentUpdatePhase) + 1;
				if (nextIndex < _updatePhases.Count) {
					NodeUpdatePhase nextUpdatePhase = _updatePhases[nextIndex];
					_currentUpdatePhase = nextUpdatePhase;
					_currentUpdatePhase.StartPhase(_acDevice, _userPrefs, this);
				} else {
					// Last phase reached -> finish
					CallFirmwareUpdateSuccess();
				}
			}
		}

		/// <summary>
		/// Clearing the listeners ends IsRunning. The progress fields are not reset here;
		/// PrepareForUpdate resets them.
		/// </summary>
		public void Cleanup() {
			_fwUpdateListener = null;
			_updateLifecycleListener = null;
			_currentUpdatePhase = null;
			DeviceAddressToUpdate = null;
			// The list is emptied in place, so IsUpdateAvailable rebuilds phases on its next call.
			_updatePhases?.Clear();
		}

		public void PhaseProgress(NodeUpdatePhase phase, float progress) {
			if (!IsRunning) {
				this.Log("called, but not running.");
				return;
			}

			//Calculate the progress for this phase
			float baseProgress		= _finishedPhases * _maxProgressPerPhase;
			// Example: with 3 phases (0.333 each), 1 finished and a phase progress of 0.5, the
			// total is 0.333 + 0.167 = 0.5.
			float calculatedProgress = _maxProgressPerPhase * progress;
			float totalProgress		= baseProgress + calculatedProgress;
			this.Log("Total progress: " + totalProgress);
			MethodUtils.CallActionOnMainThread(_fwUpdateListener.CurrentUploadProgress, totalProgress);
		}

		/// <summary>
		/// Counts the phase and tells the UI the device is rebooting, but does not start the next
		/// phase; that waits for ContinueUpdate.
		/// </summary>
		public void PhaseFinishedSuccess(NodeUpdatePhase phase) {
			if (!IsRunning) {
				this.Log("called, but not running.");
				return;
			}
			MethodUtils.CallActionOnMainThread(_fwUpdateListener.RebootingDevice);
			_finishedPhases++;
			_updateLifecycleListener.UpdatePhaseFinishedSuccess(phase);
		}

		/// <summary>
		/// The lifecycle listener hears of the failure first, then the firmware listener, and then
		/// everything is cleaned up.
		/// </summary>
		public void PhaseFailed(NodeUpdatePhase phase, AcError error) {
			if (!IsRunning) {
				this.Log("called, but not running.");
				return;
			}
			_updateLifecycleListener.UpdatePhaseFailed(phase, error);
			CallFirmwareUpdateFailed(error);
		}

		private bool IsRunning => _fwUpdateListener != null && _updateLifecycleListener != null;

		private void CallFirmwareUpdateSuccess() {
			if (!IsRunning) {
				this.Log("called, but not running.");
				return;
			}
			MethodUtils.CallActionOnMainThread(_fwUpdateListener.FirmwareUpdateSuccess);
			Cleanup();
		}

		private void CallFirmwareUpdateFailed(AcError error) {
			if (!IsRunning) {
				this.Log("called, but not running.");
				return;
			}
			MethodUtils.CallActionOnMainThread(_fwUpdateListener.FirmwareUpdateFailed, error);
			Cleanup();
		}

		/// <summary>
		/// Pairs each node with its firmware file, keeps only pairs that UpdateNecessary accepts,
		/// and sorts the tasks by BootloaderNodeId ascending. It returns null when no node needs an
		/// update.
		/// </summary>
		private NodeUpdatePhase CreateUpdatePhase(IList<NodeInfo> nodeInfos, IList<BinaryContent> firmwareInfos, ITranslate translator) {
			if (IsRunning) {
				this.Log("can not be called when is running.");
				return null;
			}
			NodeUpdatePhase updatePhase = null;
			Dictionary<NodeInfo, BinaryContent> updatableNodes = new Dictionary<NodeInfo, BinaryContent>();

			foreach (NodeInfo nodeInfo in nodeInfos) {
				BinaryContent firmwareFile = GetFirmwareForNode(nodeInfo, firmwareInfos);
				// A node without a matching file is skipped, as is a node whose UpdateNecessary
				// rejects the file's TS version code.
				if (firmwareFile != null && nodeInfo.UpdateNecessary(firmwareFile.ParsedInfo.TsVersionCode)) {
					updatableNodes.Add(nodeInfo, firmwareFile);
				}
			}

			List<NodeUpdateTask> updateTasks = new List<NodeUpdateTask>();
			foreach (var updatableNode in updatableNodes) {
				NodeUpdateTask updateTask = new NodeUpdateTask(updatableNode.Key, updatableNode.Value, translator);
				updateTasks.Add(updateTask);
			}

			if (updateTasks.Count > 0) {
				// OrderBy is stable, so tasks with equal BootloaderNodeId keep their insertion
				// order.
				updateTasks = updateTasks.OrderBy(o => o.BootloaderNodeId).ToList();
				updatePhase = new NodeUpdatePhase(updateTasks);
			}
			return updatePhase;
		}

		/// <summary>
		/// Returns the first file with the node's ID, or null if none matches.
		/// </summary>
		private BinaryContent GetFirmwareForNode(NodeInfo nodeInfo, IList<BinaryContent> firmwares) {
			if (IsRunning) {
				this.Log("can not be called while running");
				return null;
			}
			BinaryContent file = null;
			foreach (BinaryContent content in firmwares) {
				if (content.ParsedInfo.NodeId == nodeInfo.NodeId) {
					// A node with a SAP value accepts only a file with the same SAP; a node with a
					// null or empty SAP takes the first file for its ID.
					if (string.IsNullOrEmpty(nodeInfo.FirmwareSap) || nodeInfo.FirmwareSap.Equals(content.ParsedInfo.FirmwareSap)) {
						file = content;
						break;
					}
				}
			}
			return file;
		}

		/// <summary>
		/// Output order follows the dictionary's enumeration order.
		/// </summary>
		private List<NodeInfo> FilterNodesInfo(Dictionary<int, NodeInfo> nodesInfo, int[] ignoredIds) {
			if (IsRunning) {
				this.Log("can not be called while running");
				return new List<NodeInfo>();
			}
			List <NodeInfo> filteredNodeInfo = new List<NodeInfo>();
			foreach (var entry in nodesInfo) {
				if (!IdIsIgnored(entry.Key, ignoredIds)) {
					filteredNodeInfo.Add(entry.Value);
				}
			}
			return filteredNodeInfo;
		}

		private bool IdIsIgnored(int id, int[] ignoredIds) {
			bool ignored = false;
			foreach (int ignoredId in ignoredIds) {
				if (id == ignoredId) {
					ignored = true;
					break;
				}
			}
			return ignored;
		}

		private void Dump() {
			if (_updatePhases == null) {
				return;
			}
			foreach (NodeUpdatePhase phase in _updatePhases) {
				this.Log(phase != null ? phase.ToString() : null);
			}
		}

		/// <summary>
		/// Every call from the helper reaches this listener through
		/// MethodUtils.CallActionOnMainThread.
		/// </summary>
		public interface IFirmwareUpdateListener {
			void CurrentUploadProgress(float uploadProgress);
			void RebootingDevice();
			void FirmwareUpdateSuccess();
			void FirmwareUpdateFailed(AcError error);
		}

		/// <summary>
		/// Called directly, on the thread that delivered the phase callback.
		/// </summary>
		public interface ILifecycleListener {
			void UpdatePhaseFinishedSuccess(NodeUpdatePhase updatePhase);
			void UpdatePhaseFailed(NodeUpdatePhase updatePhase, AcError error);
		}
	}
}
