using System.Linq;
using System.Text.RegularExpressions;

namespace BTLibAbstractions
{
    /// <summary>
    /// Everything that depends on the device model: the model from a SAP (article) number, the
    /// model families, and the node ids each model has.
    /// </summary>
    public static class DeviceTypeHelper
    {
        /// <summary>
        /// The model is coded in the first six characters of the SAP number ("146.21" of
        /// "146.210.00.1"). A scan record carries just those six.
        /// </summary>
        private const int SAP_TYPE_PREFIX_LENGTH = 6;

        /// <summary>
        /// A full SAP number: "ddd.ddd.dd.d".
        /// </summary>
        private static readonly Regex SAP_PATTERN = new Regex(@"^\d{3}\.\d{3}\.\d{2}\.\d$");

        #region node ids

        // Nodes 1 to 15 exist on a bus; node 1 is the main unit. The demo device has all of them,
        // so each model's MISSING_NODE_IDS are the ids of 1 to 15 that the model does not have.
        // Node 15 only exists on the AcSela comfort.

        private static readonly int[] LANNONO_CLASSIC_MANDATORY_NODE_IDS = { 1, 2, 3, 4 };
        private static readonly int[] LANNONO_CLASSIC_OPTIONAL_NODE_IDS = { 5, 6 };
        public static readonly int[] LANNONO_CLASSIC_MISSING_NODE_IDS = { 7, 8, 9, 10, 11, 12, 13, 14, 15 };

        private static readonly int[] LANNONO_COMFORT_MANDATORY_NODE_IDS = { 1, 2, 3, 4, 5, 6, 7, 8 };
        private static readonly int[] LANNONO_COMFORT_OPTIONAL_NODE_IDS = { 9, 10 };
        public static readonly int[] LANNONO_COMFORT_MISSING_NODE_IDS = { 11, 12, 13, 14, 15 };

        private static readonly int[] LANNONO_FLORSTANDING_MANDATORY_NODE_IDS = { 1, 2, 3, 4, 11 };
        private static readonly int[] LANNONO_FLORSTANDING_OPTIONAL_NODE_IDS = { 5, 6 };
        public static readonly int[] LANNONO_FLORSTANDING_MISSING_NODE_IDS = { 7, 8, 9, 10, 12, 13, 14, 15 };

        private static readonly int[] AC_TUMA_CLASSIC_MANDATORY_NODE_IDS = { 1, 2, 3 };
        private static readonly int[] AC_TUMA_CLASSIC_OPTIONAL_NODE_IDS = { 4 };
        public static readonly int[] AC_TUMA_CLASSIC_MISSING_NODE_IDS = { 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };

        private static readonly int[] AC_TUMA_COMFORT_MANDATORY_NODE_IDS = { 1, 2, 3, 4, 5, 6 };
        private static readonly int[] AC_TUMA_COMFORT_OPTIONAL_NODE_IDS = { 7, 8 };
        public static readonly int[] AC_TUMA_COMFORT_MISSING_NODE_IDS = { 9, 10, 11, 12, 13, 14, 15 };

        private static readonly int[] AC_SELA_COMFORT_MANDATORY_NODE_IDS = { 1, 2, 3, 12, 15 };
        private static readonly int[] AC_SELA_COMFORT_OPTIONAL_NODE_IDS = { 13, 14 };
        public static readonly int[] AC_SELA_COMFORT_MISSING_NODE_IDS = { 4, 5, 6, 7, 8, 9, 10, 11 };

        /// <summary>
        /// The gateway models (AcTuma, AcSela) also have a node that the node list does not
        /// report. It is read and reported like the others.
        /// </summary>
        private static readonly int[] GATEWAY_VIRTUAL_NODE_IDS = { 16 };

        private static readonly int[] NO_NODE_IDS = { };

        #endregion

        /// <summary>
        /// The model for a SAP number, from its first six characters. Placeholder digits ("x") after
        /// them are allowed. The serial number does not change the model. A null, short or unknown
        /// number gives DeviceType.Unknown.
        /// </summary>
        public static DeviceType GetDeviceType(string sapNumber, string serialNumber = null)
        {
            DeviceType deviceType = DeviceType.Unknown;

            if (sapNumber != null && sapNumber.Length >= SAP_TYPE_PREFIX_LENGTH)
            {
                switch (sapNumber.Substring(0, SAP_TYPE_PREFIX_LENGTH))
                {
                    case "146.20":
                        deviceType = DeviceType.ALBA_B150;
                        break;
                    case "146.21":
                        deviceType = DeviceType.AMY_C150;
                        break;
                    case "146.19":
                        deviceType = DeviceType.ALBA_A100;
                        break;
                    case "146.07":
                        deviceType = DeviceType.ACD;
                        break;
                    case "146.27":
                        deviceType = DeviceType.TUMA_A150;
                        break;
                    case "146.22":
                        deviceType = DeviceType.GAVI_G150;
                        break;
                }
            }

            return deviceType;
        }

        /// <summary>
        /// True for a complete SAP number of digits ("146.210.00.1"). Whether it fits the device is
        /// checked through GetFamilyForType.
        /// </summary>
        public static bool IsSapValid(string sapNumber)
        {
            return sapNumber != null && SAP_PATTERN.IsMatch(sapNumber);
        }

        /// <summary>
        /// Models of one family may take each other's article numbers: "LannoNo", "AcTuma" or
        /// "AcSela"; any other model is a family of its own.
        /// </summary>
        public static string GetFamilyForType(DeviceType deviceType)
        {
            string family = deviceType.ToString();

            if (IsLannoNo(deviceType))
            {
                family = "LannoNo";
            }
            else if (IsAcTumaClassic(deviceType) || IsAcTumaComfort(deviceType))
            {
                family = "AcTuma";
            }
            else if (IsAcSelaComfort(deviceType))
            {
                family = "AcSela";
            }

            return family;
        }

        public static bool IsLannoNo(DeviceType deviceType)
        {
            return deviceType == DeviceType.ALBA_B150 ||
                   deviceType == DeviceType.AMY_C150 ||
                   deviceType == DeviceType.ALBA_A100;
        }

        public static bool IsLannoNoFloorstanding(DeviceType deviceType)
        {
            return deviceType == DeviceType.ALBA_A100;
        }

        public static bool IsAcTumaClassic(DeviceType deviceType)
        {
            return deviceType == DeviceType.ACD;
        }

        public static bool IsAcTumaComfort(DeviceType deviceType)
        {
            return deviceType == DeviceType.TUMA_A150;
        }

        public static bool IsAcSelaComfort(DeviceType deviceType)
        {
            return deviceType == DeviceType.GAVI_G150;
        }

        /// <summary>
        /// No model of this list is a Whirlspray tester V1, so this is false for all of them.
        /// </summary>
        public static bool IsWhirlsprayTesterV1(DeviceType deviceType)
        {
            return false;
        }

        /// <summary>
        /// Nodes the model always has. An unknown model has none.
        /// </summary>
        public static int[] GetMandatoryNodeIds(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ALBA_B150:
                    return LANNONO_CLASSIC_MANDATORY_NODE_IDS;
                case DeviceType.AMY_C150:
                    return LANNONO_COMFORT_MANDATORY_NODE_IDS;
                case DeviceType.ALBA_A100:
                    return LANNONO_FLORSTANDING_MANDATORY_NODE_IDS;
                case DeviceType.ACD:
                    return AC_TUMA_CLASSIC_MANDATORY_NODE_IDS;
                case DeviceType.TUMA_A150:
                    return AC_TUMA_COMFORT_MANDATORY_NODE_IDS;
                case DeviceType.GAVI_G150:
                    return AC_SELA_COMFORT_MANDATORY_NODE_IDS;
                default:
                    return NO_NODE_IDS;
            }
        }

        /// <summary>
        /// Nodes a model may have, depending on its equipment. None of them is also mandatory.
        /// </summary>
        public static int[] GetOptionalNodeIds(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.ALBA_B150:
                    return LANNONO_CLASSIC_OPTIONAL_NODE_IDS;
                case DeviceType.AMY_C150:
                    return LANNONO_COMFORT_OPTIONAL_NODE_IDS;
                case DeviceType.ALBA_A100:
                    return LANNONO_FLORSTANDING_OPTIONAL_NODE_IDS;
                case DeviceType.ACD:
                    return AC_TUMA_CLASSIC_OPTIONAL_NODE_IDS;
                case DeviceType.TUMA_A150:
                    return AC_TUMA_COMFORT_OPTIONAL_NODE_IDS;
                case DeviceType.GAVI_G150:
                    return AC_SELA_COMFORT_OPTIONAL_NODE_IDS;
                default:
                    return NO_NODE_IDS;
            }
        }

        /// <summary>
        /// Nodes that the node list does not report. Only the gateway models have one.
        /// </summary>
        public static int[] GetVirtualNodeIds(DeviceType deviceType)
        {
            if (IsAcTumaClassic(deviceType) || IsAcTumaComfort(deviceType) || IsAcSelaComfort(deviceType))
            {
                return GATEWAY_VIRTUAL_NODE_IDS;
            }
            return NO_NODE_IDS;
        }

        /// <summary>
        /// Mandatory, optional and virtual nodes together.
        /// </summary>
        public static int[] GetAllNodeIds(DeviceType deviceType)
        {
            return GetMandatoryNodeIds(deviceType)
                .Concat(GetOptionalNodeIds(deviceType))
                .Concat(GetVirtualNodeIds(deviceType))
                .ToArray();
        }
    }
}
