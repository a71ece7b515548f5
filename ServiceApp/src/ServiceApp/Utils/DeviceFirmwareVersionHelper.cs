using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BTLibAbstractions;
using CSV;
using ServiceApp.Model;
using CommonHelper;

namespace ServiceApp.Utils
{
    /// <summary>
    /// Works out the installed firmware package by finding the row of the version table in which
    /// every known node version matches the connected device.
    /// </summary>
    public class DeviceFirmwareVersionHelper
    {
        #region Constants

        /// <summary>
        /// Shown when no package can be worked out, for example while no device is connected.
        /// </summary>
        private const string UNKNOWN_FIRMWARE_VERSION = "--";

        private const char ROW_DELIMITER = '\n';
        private const char COLUMN_DELIMITOR = '|';

        private const int HEADER_ROW_COUNT = 1;

        #endregion

        #region Properties

        /// <summary>
        /// Never null: falls back to "--" when no package row matches or no device is connected.
        /// </summary>
        public static string FirmwareVersionString
        {
            get
            {
                string result = GetFirmwareVersion();
                if (result == null)
                {
                    result = UNKNOWN_FIRMWARE_VERSION;
                }
                return result;
            }
        }

        #endregion
        
        #region Fields

        /// <summary>
        /// Filled again on each parse; it is shared static state, so parallel calls would overwrite
        /// each other's map.
        /// </summary>
        private static Dictionary<int, int> nodeIdToVersionIndex;

        #endregion

        #region Private methods
        
        /// <summary>
        /// returns the fiwmware version for the current connected device.
        /// if a firmware version could not be evaluated, null is returned.
        /// </summary>
        /// <returns>the firmware version, if evaluateable. null otherwise.</returns>
        private static string GetFirmwareVersion()
        {
            // Returns null without a connection or without node data, so the caller shows the
            // unknown version.
            if (AcDevice.Current.IsConnected == false || AcDevice.Current.NodesInfo.Count <= 0)
            {
                return null;
            }
            
            // detect if SAP is there, since we must check in the appropriate version file then
            bool isSapAvailable = AcDevice.Current.NodesInfo.Values.Any((NodeInfo ni) =>
            {
                return  !string.IsNullOrEmpty(ni.FirmwareSap);
            });

            string deviceFirmwareVersion = null;
            BinaryContent csvVersionFile = App.FileHelper.GetFirmwareVersionCSV(AcDevice.Current.AcDeviceType, isSapAvailable);
            if (csvVersionFile != null)
            {
                // The stored Bluetooth chip versions come from the preferences for this device
                // address; null makes the parse return an empty string.
                deviceFirmwareVersion = GetDeviceFirmwareVersion(csvVersionFile,
                    AcDevice.Current.NodesInfo,
                    App.UserPrefs.GetBTChipFirmwareTS(AcDevice.Current.BleInfo.Address, null));    
            }
            else
            {
                LogExtension.Log($"{nameof(DeviceFirmwareVersionHelper)}", $"Version-CSV File was null!", $"{nameof(GetFirmwareVersion)}()");

            }
            
            return deviceFirmwareVersion;
        }

        /// <summary>
        /// parses the csv from versionsCsv and tries to find the exact row matching the passed nodesInfo.
        /// WARNING: this method is not idempotent due to limitations of the <see cref="CSV.CsvReader"/>.
        /// </summary>
        /// <param name="versionsCsv">
        /// a valid csv with version information about the nodes.
        /// it is expected to be:
        /// <para>- well formed</para>
        /// <para>- have a header row denoting the node-id of the respective column</para>
        /// <para>- have the actual version info tagged with: BTLibAbstr.VersionInfo</para>
        /// </param>
        /// <param name="nodesInfo">some node info</param>
        /// <param name="btVersions">the versions of the bluetooth chip</param>
        /// <returns>the found version for the given input. null otherwise.</returns>
        private static string GetDeviceFirmwareVersion(BinaryContent versionsCsv, Dictionary<int, NodeInfo> nodesInfo, BTChipVersions btVersions)
        {
            // An empty string is returned here, not null, so FirmwareVersionString shows nothing
            // rather than "--". A null nodesInfo does not return early.
            if (versionsCsv == null || nodesInfo?.Count == 0 || btVersions == null)
            {
                return string.Empty;
            }
            
            LogExtension.Log($"{nameof(DeviceFirmwareVersionHelper)}", $"Using CSV from file path: " + versionsCsv.FilePath, $"{nameof(GetDeviceFirmwareVersion)}");
            string result = null;


            using (CsvReader csvReader = new CsvReader(versionsCsv.FilePath, Encoding.UTF8,
                ROW_DELIMITER, COLUMN_DELIMITOR, HEADER_ROW_COUNT))
            {

                // The header row maps node ids to columns; it has to be read before the rows.
                fillNodesIdToVersionIndex(csvReader.Header);

                var nodeIds = nodeIdToVersionIndex.Keys;
            
                LogExtension.Log($"{nameof(DeviceFirmwareVersionHelper)}", $"NodeIds:\n" + string.Join(" ", nodeIdToVersionIndex.Keys), $"{nameof(GetDeviceFirmwareVersion)}");
                LogExtension.Log($"{nameof(DeviceFirmwareVersionHelper)}", $"NodesRs:\n" + string.Join(" ", nodeIdToVersionIndex.Values), $"{nameof(GetDeviceFirmwareVersion)}");
                LogExtension.Log($"{nameof(DeviceFirmwareVersionHelper)}", $"CsvRows:", $"{nameof(GetDeviceFirmwareVersion)}");
                
                foreach (var row in csvReader.ReadRows())
                {
                    LogExtension.Log($"{nameof(DeviceFirmwareVersionHelper)}", $"\n" + string.Join(" ", row), $"{nameof(GetDeviceFirmwareVersion)}");
                    int matches = 0, checks = 0;
                    // A row matches when every checked column equals the device version. Columns
                    // for nodes the device does not report are skipped and do not count against
                    // the row.
                    foreach (int nodeId in nodeIds)
                    {
                        int versionIndex = nodeIdToVersionIndex[nodeId];

                        //the target csv does not always get \r\n characters removed correctly, so we trim them extra
                        string csvVersion = row[versionIndex].TrimEnd('\r','\n',' ');

                        // Node id 0 is the Bluetooth chip; its version comes from the stored chip
                        // versions, not from the node list.
                        if (nodeId == 0) //RS
                        {
                            checks++;
                            string btChipVersion = btVersions.RsVersion;
                            if (btChipVersion != null && btChipVersion.Equals(csvVersion))
                            {
                                //yeah some version matches, counting this too
                                matches++;
                            }
                            else
                            {
                                LogExtension.Log($"{nameof(DeviceFirmwareVersionHelper)}", $"Version for bt " +
                                    $"{btChipVersion}"+ $" did not match csv version"
                                    +$" {csvVersion}.", 
                                    $"{nameof(GetDeviceFirmwareVersion)}");
                            }
                        }
                        else if (nodesInfo.ContainsKey(nodeId))
                        {
                            checks++;
                            // Both sides are trimmed, so extra whitespace on either side does not
                            // break the comparison.
                            string nodeVersion = nodesInfo[nodeId].FirmwareRs?.Trim(); //remove extra whitespaces on both ends if any
                            if (nodeVersion != null && nodeVersion.Equals(csvVersion))
                            {
                                //yeah some version matches, counting this too
                                matches++;
                            }
                            else
                            {
                                LogExtension.Log($"{nameof(DeviceFirmwareVersionHelper)}", $"Version for node " +
                                    $"{nodeId}({nodeVersion}) did not match csv version {csvVersion}.", 
                                    $"{nameof(GetDeviceFirmwareVersion)}");
                            }
                        }
                    }


                    // If no node id is checked at all, 0 == 0 and the first data row is accepted.
                    // Only the first matching row is used.
                    if (matches == checks)
                    {
                        //all nodes match, we found it :)
                        result = row[0];
                        break;
                    }
                }
            }
            
            return result;
        }

        /// <summary>
        /// creates a map from <see cref="nodeIdToVersionIndex">a NodeID to the column-index (versionindex) for the version to that node</see>
        /// <para>first column (nodeindex 0) is always ignored.</para>
        /// </summary>
        /// <param name="csvHeader"></param>
        private static void fillNodesIdToVersionIndex(string[] csvHeader)
        {
            nodeIdToVersionIndex = new Dictionary<int, int>();
        
            int nodeVersionIndex = 0;
            try
            {
                // Column 0 holds the package version, not a node id.
                nodeVersionIndex = 1; //skip the ID column on the first
                

                for (; nodeVersionIndex < csvHeader.Length; nodeVersionIndex++)
                {
                    int nodeId = Convert.ToInt32(
                        //remove trailing newlines or carriage_return chars, since they would be parsed to 0
                        //leading 0's dont respond to that gracefully
                        csvHeader[nodeVersionIndex].TrimEnd('\r','\n',' '),
                        16);
                    nodeIdToVersionIndex.Add(nodeId, nodeVersionIndex);
                }
            }
            catch (Exception)
            {
                //we dont care...no version can be found..
            }
        }

        #endregion
    }
}
