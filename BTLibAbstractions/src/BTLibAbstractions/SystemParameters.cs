namespace BTLibAbstractions
{
    /// <summary>
    /// The live state of a device: who is sitting, which function runs, descaling and light.
    /// </summary>
    public class SystemParameters
    {
        public SystemParameters(bool userIsSitting, bool analShowerRunning, bool ladyShowerRunning, bool dryerRunning, long descalingState, long descalingDurationInMinutes, long errorCode, long orientationLightState, long isDraining)
        {
            UserIsSitting = userIsSitting;
            IsAnalShowerRunning = analShowerRunning;
            IsLadyShowerRunning = ladyShowerRunning;
            IsDryerRunning = dryerRunning;
            DescalingState = descalingState;
            DescalingDurationInMinutes = descalingDurationInMinutes;
            ErrorCode = errorCode;
            OrientationLightState = orientationLightState;
            IsDraining = isDraining != 0;
        }

        public bool UserIsSitting { get; set; }

        public bool IsAnalShowerRunning { get; set; }

        public bool IsLadyShowerRunning { get; set; }

        public bool IsDryerRunning { get; set; }

        /// <summary>
        /// 0 when no descaling runs.
        /// </summary>
        public long DescalingState { get; set; }

        public long DescalingDurationInMinutes { get; set; }

        public long ErrorCode { get; set; }

        public long OrientationLightState { get; set; }

        public bool IsDraining { get; set; }

        /// <summary>
        /// Builds the state from key/value rows; the keys are those of Const.ALL_SYS_PARAMS, in the
        /// order of the constructor. A missing key reads as 0 (off).
        /// </summary>
        public static SystemParameters From2DArray(long[,] array)
        {
            return new SystemParameters(
                Utils.GetLongForKey(array, 0, 0) != 0,
                Utils.GetLongForKey(array, 1, 0) != 0,
                Utils.GetLongForKey(array, 2, 0) != 0,
                Utils.GetLongForKey(array, 3, 0) != 0,
                Utils.GetLongForKey(array, 4, 0),
                Utils.GetLongForKey(array, 5, 0),
                Utils.GetLongForKey(array, 6, 0),
                Utils.GetLongForKey(array, 7, 0),
                Utils.GetLongForKey(array, 8, 0));
        }
    }
}
