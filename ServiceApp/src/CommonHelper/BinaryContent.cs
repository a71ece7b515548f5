/*
 * Describes a firmware binary by path and size and parses node and version data from its file
 * name. Info runs one regex over the name and assigns the matches by position: hex node id, an
 * optional SAP part, the RS code and the TS number. Anything not parsed stays at -1 or "--".
 * IsValid reports whether the node id, RS and TS were all found.
 */
using System.IO;
using System.Text.RegularExpressions;
using BTLibAbstractions;

namespace CommonHelper
{
    public class BinaryContent
    {
        public string FilePath { get; }
        public Info ParsedInfo { get; }
        public long FileSize { get; }

        public BinaryContent(string filePath, long fileSize)
        {
            FilePath = filePath;
            // Only the file name is parsed, never the directory part.
            ParsedInfo = new Info(Path.GetFileName(filePath));
            FileSize = fileSize;
        }

        public class Info
        {
            private const int INVALID_NUMBER = -1;
            private const string INVALID_STRING = "--";

            public int NodeId { get; }
            public string FirmwareSap { get; }
            public string RsVersionCode { get; }
            public int TsVersionCode { get; }

            public Info(string fileName)
            {
                NodeId = INVALID_NUMBER;
                FirmwareSap = INVALID_STRING;
                RsVersionCode = INVALID_STRING;
                TsVersionCode = INVALID_NUMBER;

                try
                {
                    // The three alternatives match a 0x hex number, a SAP section, or RS/TS
                    // followed by digits. Matches come back in the order they occur in the name.
                    Regex r = new Regex("(0x[0-9a-fA-F]+)|((SAP)([0-9]+).([0-9]+).(F[0-9]).[0-9]+)|((RS|TS)([0-9]+))");
                    var matches = r.Matches(fileName);
                    // Four matches are read as node, SAP, RS, TS; three as node, RS, TS; any other
                    // count keeps the defaults. Example: a name with "0x1A", then "RS12", then
                    // "TS3" gives NodeId 26, RsVersionCode "12", TsVersionCode 3.
                    if (matches.Count == 4)
                    {
                        NodeId = GetNodeIdFromString(matches[0].Value);
                        FirmwareSap = matches[1].Value.Replace("SAP", string.Empty);
                        RsVersionCode = matches[2].Value.Replace("RS", string.Empty);
                        TsVersionCode = System.Convert.ToInt32(matches[3].Value.Replace("TS", string.Empty));
                    }
                    else if (matches.Count == 3)
                    {
                        NodeId = GetNodeIdFromString(matches[0].Value);
                        RsVersionCode = matches[1].Value.Replace("RS", string.Empty);
                        TsVersionCode = System.Convert.ToInt32(matches[2].Value.Replace("TS", string.Empty));
                    }
                }
                catch (System.Exception e)
                {
                    // A failed conversion is logged, not rethrown. Fields assigned before the
                    // failure keep their parsed values.
                    LogExtension.Log(this, "Error parsing Firmware info from filename <" + fileName + "> with error " + e.Message);
                }
            }

            private int GetNodeIdFromString(string nodeIdString)
            {
                // Splits on "x" and parses the part after it as base 16, so "0x1A" yields 26.
                return System.Convert.ToInt32(nodeIdString.Split(new[] { "x" }, System.StringSplitOptions.RemoveEmptyEntries)[1], 16);
            }

            public override string ToString()
            {
                return string.Format("NodeId: {0}, RS:{1}, Ts{2}, FwSap:{3}", NodeId, RsVersionCode, TsVersionCode, FirmwareSap);
            }

            /// <summary>
            /// FirmwareSap is not checked, so a name without a SAP part can still be valid.
            /// </summary>
            public bool IsValid
            {
                get
                {
                    return (NodeId != INVALID_NUMBER &&
                    !RsVersionCode.Equals(INVALID_STRING) &&
                    TsVersionCode != INVALID_NUMBER);
                }
            }
        }

    }
}
