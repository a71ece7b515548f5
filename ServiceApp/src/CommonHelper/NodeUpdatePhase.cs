using System;
using System.Collections.Generic;
using System.Linq;

using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Runs its node update tasks one after another in list order and folds their callbacks into
    /// one phase-wide progress, success or failure. Each task reports back through the task
    /// listener interface this class implements.
    /// </summary>
    public class NodeUpdatePhase
         : NodeUpdateTask.IListener
    {
        /// <summary>
        /// Receives the phase outcome. Exactly one of PhaseFinishedSuccess or PhaseFailed is
        /// delivered per run, and the phase detaches the listener right after that call.
        /// </summary>
        public interface Listener
        {
            void PhaseProgress(NodeUpdatePhase phase, float progress);

            void PhaseFinishedSuccess(NodeUpdatePhase phase);

            void PhaseFailed(NodeUpdatePhase phase, AcError error);
        }


        /// <summary>
        /// Sentinel meaning the phase length has not been computed yet. It is a mutable static, so
        /// changing it affects every phase.
        /// </summary>
        public static long INVALID_PHASE_LENGTH = -1;

        ICymeNexDevice acDevice = null;
        IUserPrefs userPrefs = null;
        string deviceAddress = null;

        Listener phaseListener = null;
        NodeUpdateTask currentRunningTask = null;


        IList<NodeUpdateTask> updateTasks = null;
        float maxProgressPerTask = 0;
        long phaseLength = 0;
        int finishedTasks = 0;


        /// <summary>
        /// Ctor for <code>UpdatePhase</code> object by given task items.
        /// </summary>
        public NodeUpdatePhase(IList<NodeUpdateTask> phaseTasks)
        {
            this.updateTasks = phaseTasks;
            // Each task gets an equal share of the 0..1 progress range whatever its firmware size,
            // e.g. 4 tasks give 0.25 each. An empty list makes this 1/0, which for float is
            // positive infinity rather than an exception.
            this.maxProgressPerTask = 1.0f / phaseTasks.Count;
            this.phaseLength = INVALID_PHASE_LENGTH;
            this.finishedTasks = 0;
        }

        /// <summary>
        /// Gets the list with update state infos of all nodes to update within this phase.
        /// </summary>
        /// <value>The node update state info list.</value>
        public List<NodeUpdateStateInfo> NodeUpdateStateInfoList
        {
            get
            {
                var updateStateInfoList = new List<NodeUpdateStateInfo>();
                foreach (var updateTask in updateTasks)
                {
                    updateStateInfoList.Add(updateTask.NodeUpdateStateInfo);
                }
                return updateStateInfoList;
            }
        }


        /// <summary>
        /// Checks if a node with the given bootloader node id is contained within this <code>UpdatePhase</code> instance.
        /// </summary>
        /// <returns><code>true</code>, if the node is contained, <code>false</code> otherwise.</returns>
        /// <param name="bootloaderNodeId">Bootloader node identifier.</param>
        public bool ContainsNode(int bootloaderNodeId)
        {
            bool contains = false;
            foreach (var task in updateTasks)
            {
                if (task.BootloaderNodeId == bootloaderNodeId)
                {
                    contains = true;
                    break;
                }
            }
            return contains;
        }

        /// <summary>
        /// Gets the phase length.
        /// </summary>
        /// <value>The length of the phase.</value>
        public long PhaseLength
        {
            get
            {
                // Summed once on first read and cached. After cleanup clears the task list, a
                // first read returns 0.
                if (phaseLength == INVALID_PHASE_LENGTH)
                {
                    phaseLength = 0;
                    foreach (var task in updateTasks)
                    {
                        phaseLength += task.FirmwareTotalBytes;
                    }
                }
                return phaseLength;
            }
        }



        /// <summary>
        /// Starts this update phase.
        /// </summary>
        public void StartPhase(ICymeNexDevice acDevice, IUserPrefs userPrefs, Listener phaseListener)
        {
            // "Running" is derived from deviceAddress and phaseListener being set, so a phase
            // becomes running the moment these two fields are assigned below.
            if (isRunning == false)
            {
                this.acDevice = acDevice;
                this.userPrefs = userPrefs;
                // Throws if acDevice or its BleInfo is null. At that point nothing has been
                // assigned except the device and prefs, so the phase is still not running.
                this.deviceAddress = acDevice.BleInfo.Address;

                this.phaseListener = phaseListener;

                // The failure callback below needs isRunning, which already holds here because the
                // listener and address were just set. The listener therefore does receive
                // PhaseFailed for an empty task list.
                if ((this.updateTasks.Count > 0) && (this.currentRunningTask == null))
                {
                    // start running chain of tasks
                    startNextTask();
                }
                else
                {
                    callFailed(new AcError(AcError.Code.GENERIC_ERROR, "No update tasks to start or current task was null."));
                }
            }
            else
            {
                this.Log("called, but allready running. Check your code!");
            }
        }

        public void CancelPhase()
        {
            if (isRunning == true)
            {
                if (this.currentRunningTask != null)
                {
                    this.currentRunningTask.CancelTask();
                }

                // Clearing the listener and address here means no further phase callback reaches
                // the listener after a cancel.
                cleanup();
            }
            else
            {
                this.Log("called, but not running.");
            }
        }

        /// <summary>
        /// Cleanup this <code>UpdatePhase</code> instance.
        /// </summary>
        void cleanup()
        {
            // Nulling these two fields is what makes isRunning false, and every callback checks
            // it, so late task callbacks are ignored from here on.
            this.deviceAddress = null;
            this.phaseListener = null;
            this.currentRunningTask = null;
            if (updateTasks != null)
            {
                // This empties the caller's list because the constructor stored the reference
                // without copying it. A phase object is therefore single-use, since a restart
                // finds no tasks.
                this.updateTasks.Clear();
            }
        }

        /// <summary>
        /// Starts the next update task item of this <code>UpdatePhase</code> instance.
        /// </summary>
        void startNextTask()
        {
            if (isRunning == true)
            {
                if (this.currentRunningTask == null)
                {
                    // select first task
                    this.currentRunningTask = updateTasks[0];
                    // start first task
                    this.currentRunningTask.Start(this.acDevice, this.userPrefs, this);
                }
                else
                {
                    // The position is looked up by reference, so adding the same task instance
                    // twice makes IndexOf return its first position. The chain would then loop
                    // back to the second occurrence instead of ending.
                    int currentTaskIndex = updateTasks.IndexOf(currentRunningTask);

                    // check for another task
                    if (++currentTaskIndex < updateTasks.Count)
                    {
                        // select task
                        NodeUpdateTask nextTask = updateTasks[currentTaskIndex];
                        // start task
                        this.currentRunningTask = nextTask;
                        this.currentRunningTask.Start(this.acDevice, this.userPrefs, this);
                    }
                    else
                    {
                        // no more tasks
                        callFinishedWithSuccess();
                    }
                }
            }
            else
            {
                this.Log("called, but no task was running");
            }
        }

        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: UpdateTaskListener
        // - - - - - - - - - - - - - - - - - - - - - - - - - -

        public void TaskUploadProgress(NodeUpdateTask task, float progress)
        {
            if (isRunning == true)
            {
                // Progress is the completed tasks plus the fraction of the current one. For
                // example, with 4 tasks, 1 finished and 0.5 reported, the result is 0.25 + 0.125 =
                // 0.375. Only the upload stage reports progress, so a task sits at its upload end
                // value while flashing.
                float baseProgress = finishedTasks * this.maxProgressPerTask;
                float relativeProgress = progress * this.maxProgressPerTask;
                float absoluteProgress = baseProgress + relativeProgress;

                callProgress(absoluteProgress);
            }
            else
            {
                this.Log("called, but not running");
            }
        }

        public void TaskFlashingStarted(NodeUpdateTask task)
        {
            if (isRunning == false)
            {
                this.Log("called, but not running.");
            }
        }

        public void TaskFinishedWithSuccess(NodeUpdateTask task)
        {
            if (isRunning == true)
            {
                // Count the task as finished before starting the next one so that progress for the
                // next task starts from the right base.
                this.finishedTasks++;
                startNextTask();
            }
            else
            {
                this.Log("called, but not running.");
            }
        }

        public void TaskFinishedWithError(NodeUpdateTask task, AcError error)
        {
            if (isRunning == true)
            {
                callFailed(error);
            }
            else
            {
                this.Log("called, but not running.");
            }
        }

        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: internal caller methods
        // - - - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Calls the the finish callback and resets this <code>UpdatePhase</code> for new use.
        /// </summary>
        void callFinishedWithSuccess()
        {
            if (isRunning == true)
            {
                // Notify before cleanup, because cleanup clears the listener reference. A listener
                // that restarts this phase from inside the callback is then undone by the cleanup
                // that follows.
                phaseListener.PhaseFinishedSuccess(this);
                cleanup();
            }
            else
            {
                this.Log("called, but not running.");
            }
        }

        /// <summary>
        /// Calls the the failed callback and resets this <code>UpdatePhase</code> for new use.
        /// </summary>
        void callFailed(AcError error)
        {
            if (isRunning == true)
            {
                phaseListener.PhaseFailed(this, error);
                cleanup();
            }
            else
            {
                this.Log("called, but not running.");
            }
        }

        /// <summary>
        /// Calls the the progress callback.
        /// </summary>
        void callProgress(float progress)
        {
            if (isRunning == true)
            {
                phaseListener.PhaseProgress(this, progress);
            }
            else
            {
                this.Log("called, but not running.");
            }
        }

        // - - - - - - - - - - - - - - - - - - - - - - - - - -
        // MARK: private helper methods
        // - - - - - - - - - - - - - - - - - - - - - - - - - -

        /// <summary>
        /// Gets a value indicating whether this <code>UpdatePhase</code> instance is currently running.
        /// </summary>
        /// <value><c>true</c> if this instance is running; otherwise, <c>false</c>.</value>
        bool isRunning
        {
            get
            {
                // Both fields are set together by StartPhase and cleared together by cleanup. This
                // pair is the only running flag.
                return (deviceAddress != null && phaseListener != null);
            }
        }

        /// <summary>
        /// Dump this instance as string.
        /// </summary>
        /// <returns>The string representation of this instance.</returns>
        public override string ToString()
        {
            return dump();
        }

        /// <summary>
        /// Dump this instance as string.
        /// </summary>
        /// <returns>The string representation of this instance.</returns>
        string dump()
        {
            String content = "NodeUpdatePhase:\n";
            foreach (var phaseItem in updateTasks)
            {
                content += phaseItem.ToString() + "\n";
            }
            return content;
        }
    }
}
