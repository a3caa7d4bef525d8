using System.Collections.Generic;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsDataModel;

namespace TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface
{
    /// <summary>
    /// Presents the expansion I/O modules configured on the bus.
    /// </summary>
    public class ExpansionIOPresenter
    {
        public static readonly ExpansionIOPresenter Instance = new ExpansionIOPresenter();

        public IOModuleManager IOModuleManager
        {
            get { return IOModuleManager.Instance; }
        }

        /// <summary>
        /// The configured modules in bus order, filled as modules are added.
        /// </summary>
        public List<IOModule> Modules { get; } = new List<IOModule>();

        public byte? GetModuleIDByIndex(int index)
        {
            if (index < 0 || index >= Modules.Count)
            {
                return null;
            }
            return (byte)IOConfig.GetModuleID(IOObjectStructureElement.eIOType.Expansion, (uint)index);
        }
    }
}
