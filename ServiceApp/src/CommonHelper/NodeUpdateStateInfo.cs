/*
 * Tracks one node's update state for the UI. It listens on MessagingCenter for update-started,
 * update-succeeded and update-failed messages that carry a node id, and ignores any message about
 * another node. Each matching message sets the private flags and raises change events for the two
 * computed visibility properties. Subscriptions are made in the constructor and removed only in
 * the finalizer.
 */
using System;
using ServiceApp.Helper.Loca;
using Xamarin.Forms;

namespace CommonHelper
{
    public class NodeUpdateStateInfo : ObservableObject
    {
        private bool updateStarted;
        private bool updateDone;
        private bool updateSuccess;

        public NodeUpdateStateInfo(String nodeId, ITranslate translator)
        {
            NodeId = nodeId;
            NodeName = new LocalizableString(nodeId, translator, "", "");
            updateDone = false;
            updateSuccess = false;

            // Every instance receives the notifications for every node, and the string argument is
            // the node id that the handlers compare. The sender (arg1) is ignored.
            MessagingCenter.Subscribe<object, string>(this, "NOTIFICATION_NODE_UPDATE_STARTED", (arg1, arg2) => NodeUpdateStarted(arg2));
            MessagingCenter.Subscribe<object, string>(this, "NOTIFICATION_NODE_UPDATE_SUCCESS", (arg1, arg2) => NodeUpdateSuccess(arg2));
            MessagingCenter.Subscribe<object, string>(this, "NOTIFICATION_NODE_UPDATE_FAILED", (arg1, arg2) => NodeUpdateFailed(arg2));
        }

        /// <summary>
        /// Unsubscribing only happens when the garbage collector finalizes the object, so the
        /// handlers stay registered until then.
        /// </summary>
        ~NodeUpdateStateInfo()
        {
            MessagingCenter.Unsubscribe<object, string>(this, "NOTIFICATION_NODE_UPDATE_STARTED");
            MessagingCenter.Unsubscribe<object, string>(this, "NOTIFICATION_NODE_UPDATE_SUCCESS");
            MessagingCenter.Unsubscribe<object, string>(this, "NOTIFICATION_NODE_UPDATE_FAILED");
        }

        private void NodeUpdateStarted(String nodeId)
        {
            // String.Equals is an ordinal, case-sensitive comparison, and a null id in the message
            // never matches.
            if (NodeId.Equals(nodeId))
            {
                updateDidStart();
            }
        }

        private void NodeUpdateSuccess(String nodeId)
        {
            if (NodeId.Equals(nodeId))
            {
                updateFinished(true);
            }
        }

        private void NodeUpdateFailed(String nodeId)
        {
            if (NodeId.Equals(nodeId))
            {
                updateFinished(false);
            }
        }

        private void updateDidStart()
        {
            updateStarted = true;

            updateUI();
        }

        /// <summary>
        /// For example, a failure leaves started=false, done=true and success=false, so
        /// SpinnerVisible and CheckMarkVisible are both false.
        /// </summary>
        private void updateFinished(bool success)
        {
            updateStarted = false;
            updateDone = true;
            updateSuccess = success;

            updateUI();
        }

        private void updateUI()
        {
            // Both properties are computed from the flags and have no storage of their own, so
            // both must be re-announced after each state change.
            RaisePropertyChanged("CheckMarkVisible");
            RaisePropertyChanged("SpinnerVisible");
        }

        public string NodeId { get; private set; }
        public LocalizableString NodeName { get; private set; }
        /// <summary>
        /// Because updateDone is never reset, a start message that arrives after a finish no longer
        /// shows the spinner.
        /// </summary>
        public bool SpinnerVisible { get { return updateStarted && !updateDone; } }
        public bool CheckMarkVisible { get { return updateDone && updateSuccess; } }
    }
}
