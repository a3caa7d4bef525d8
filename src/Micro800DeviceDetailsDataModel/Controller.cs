using System.Collections.Generic;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsDataModel
{
    /// <summary>
    /// The controller being configured and the plug-in modules it takes.
    /// </summary>
    public class Controller
    {
        /// <summary>
        /// Physical IDs of the plug-in modules this controller takes, filled from the catalog.
        /// </summary>
        public List<ushort> UPModulePhysicalIDs { get; } = new List<ushort>();

        /// <summary>
        /// The maker's own plug-ins have built-in support; those of other vendors are known only
        /// through module profiles.
        /// </summary>
        public bool SupportUPM(ushort venderID, ushort physicalID, ushort revision)
        {
            return venderID == PPICDConstants.VENDOR_ID;
        }

        public bool IsValidForCurrentController(ushort venderID, ushort physicalID, ushort revision)
        {
            return UPModulePhysicalIDs.Contains(physicalID);
        }
    }
}
