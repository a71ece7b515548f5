using System;
using System.Globalization;

namespace BTLibAbstractions
{
    /// <summary>
    /// Conversions between the values the device sends and the app's types.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Dates travel to and from the device as text in this form, for example "29.05.1985".
        /// </summary>
        private const string DATE_FORMAT = "dd.MM.yyyy";

        private static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Update flag bits of a firmware upload: the image is for a node behind the bootloader,
        /// and the image is compressed.
        /// </summary>
        private const int UPDATE_FLAG_NODE = 0x01;
        private const int UPDATE_FLAG_COMPRESSED = 0x02;

        /// <summary>
        /// Rows of the array are key/value pairs ([i, 0] the key, [i, 1] the value). The first row
        /// with the key wins; without one the fallback is returned.
        /// </summary>
        public static long GetLongForKey(long[,] array, int key, long fallback)
        {
            if (array != null)
            {
                for (int i = 0; i < array.GetLength(0); i++)
                {
                    if (array[i, 0] == key)
                    {
                        return array[i, 1];
                    }
                }
            }
            return fallback;
        }

        /// <summary>
        /// Seconds since 1.1.1970 (UTC) as local time.
        /// </summary>
        public static DateTime ConvertUnixTimestamp(long unixTimestamp)
        {
            return UNIX_EPOCH.AddSeconds(unixTimestamp).ToLocalTime();
        }

        /// <summary>
        /// The date of a unix timestamp as text, or the fallback when the device has no date there
        /// (0 or less).
        /// </summary>
        public static string DateOrDefaultString(long unixTimestamp, string fallback)
        {
            if (unixTimestamp <= 0)
            {
                return fallback;
            }
            return GetStringFromDate(ConvertUnixTimestamp(unixTimestamp));
        }

        public static string GetStringFromDate(DateTime date)
        {
            return date.ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a date in the device form. Text that is empty or not a date gives DateTime.MinValue.
        /// </summary>
        public static DateTime GetDateTimeFromString(string date)
        {
            DateTime result;
            if (!DateTime.TryParseExact(date?.Trim(), DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                result = DateTime.MinValue;
            }
            return result;
        }

        /// <summary>
        /// The device reports its flashing state as a number. A number that is no UpdateState
        /// member gives UPDATE_STATE_UNKNOWN.
        /// </summary>
        public static UpdateState UpdateStateFromInt(int state)
        {
            if (Enum.IsDefined(typeof(UpdateState), state))
            {
                return (UpdateState)state;
            }
            return UpdateState.UPDATE_STATE_UNKNOWN;
        }

        /// <summary>
        /// The upload of a node's image is identified by the node id.
        /// </summary>
        public static int GetUploadIdFromNodeId(int nodeId)
        {
            return nodeId;
        }

        /// <summary>
        /// The BT chip (node 0) flashes its own image; any other node's image is handed on by the
        /// bootloader. Compression adds its own bit.
        /// </summary>
        public static int GetUpdateFlagFromNodeId(int nodeId, bool useCompression)
        {
            int flag = nodeId == (int)NODE_ADDRESS.UIC ? 0 : UPDATE_FLAG_NODE;
            if (useCompression)
            {
                flag |= UPDATE_FLAG_COMPRESSED;
            }
            return flag;
        }
    }
}
