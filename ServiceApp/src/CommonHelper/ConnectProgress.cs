using Xamarin.Forms;

namespace CommonHelper
{
    /// <summary>
    /// Progress of one connect, from 0 to 100. Each step of the connect chain moves it to that
    /// step's share and sends NOTIFICATION_DEVICE_CONNECTION_PROGRESS with this object as sender.
    /// A step that is skipped (its read failed) is passed over by the next one; progress never
    /// goes back and nothing is sent once the connect has finished.
    /// </summary>
    public class ConnectProgress
    {
        private const string NOTIFICATION_DEVICE_CONNECTION_PROGRESS = "NOTIFICATION_DEVICE_CONNECTION_PROGRESS";

        /// <summary>
        /// Steps of every connect, in chain order.
        /// </summary>
        private const int BASE_STEP_COUNT = 10;
        /// <summary>
        /// Steps added when the extended statistics are read.
        /// </summary>
        private const int EXTENDED_STEP_COUNT = 4;

        private readonly int stepCount;
        private bool finished;

        public ConnectProgress(bool extendedStatisticLoadAllowed)
        {
            // The final step, finishedGettingAcDeviceInfos, counts as well.
            stepCount = BASE_STEP_COUNT + (extendedStatisticLoadAllowed ? EXTENDED_STEP_COUNT : 0) + 1;
        }

        public int Progress { get; private set; }

        public string ProgressString => Progress.ToString();

        public void deviceInfoSuccess() => stepFinished(1);

        public void deviceInitialOperationDateSuccess() => stepFinished(2);

        public void nodeListSuccess() => stepFinished(3);

        public void getNodesInfosFinished() => stepFinished(4);

        public void getNodesTSFinished() => stepFinished(5);

        public void getNodeInitialOperationDateForNodesFinished() => stepFinished(6);

        public void getSOCApplicationVersionsSuccess() => stepFinished(7);

        public void getDescaleStatisticSuccess() => stepFinished(8);

        public void getErrorStatisticsSuccess() => stepFinished(9);

        public void readNodeErrorsFinished() => stepFinished(10);

        public void getUsageStatisticSuccess() => stepFinished(11);

        public void readHistogramCountersFinished() => stepFinished(12);

        public void readTimerValuesFinished() => stepFinished(13);

        public void readTimestampFinished() => stepFinished(14);

        public void finishedGettingAcDeviceInfos() => stepFinished(stepCount);

        private void stepFinished(int step)
        {
            if (finished)
            {
                return;
            }

            int progress = step * 100 / stepCount;
            if (progress > Progress)
            {
                Progress = progress;
            }
            finished = step == stepCount;

            MessagingCenter.Send<object>(this, NOTIFICATION_DEVICE_CONNECTION_PROGRESS);
        }
    }
}
