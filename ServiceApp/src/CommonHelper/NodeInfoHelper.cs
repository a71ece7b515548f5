/*
 * Builds NodeInfo records with no device query: one from the BT chip versions stored in user
 * prefs, and a placeholder with version "--" and FirmwareTS 0.
 */
using BTLibAbstractions;

namespace CommonHelper {
	public class NodeInfoHelper {
		public static NodeInfo GetBTChipNodeInfo(string deviceAddress, IUserPrefs userPrefs) {
			// If no versions are stored for the address, the "--"/0 default is used.
			BTChipVersions versions = userPrefs.GetBTChipFirmwareTS(deviceAddress, new BTChipVersions("--", 0));
			return new NodeInfo(0, null, null, null, null, versions.RsVersion) {
				FirmwareTS = versions.TsVersion
			};
		}

		public static NodeInfo GetDummyNodeInfo(int nodeId) {
			return new NodeInfo(nodeId, null, null, null, null, "--") {
				FirmwareTS = 0
			};
		}
	}
}
