// Stand-in for the workbench's I/O module manager (module profiles and module editor pages, not
// rebuilt here): it finds profiles in a list and gives each module page a plain Forms page.
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface
{
    /// <summary>
    /// Holds the module profiles and builds the modules' editor pages.
    /// </summary>
    public class IOModuleManager
    {
        public static readonly IOModuleManager Instance = new IOModuleManager();

        /// <summary>
        /// The module profiles, filled by the program.
        /// </summary>
        public List<IOModule> Modules { get; } = new List<IOModule>();

        public IOModule GetIOModule(ushort venderID, ushort physicalID, ushort revision)
        {
            return Modules.Find(m => m.VenderID == venderID && m.PhysicalID == physicalID && m.Revision == revision);
        }

        public UserControl GetModuleEditorControl(byte moduleID, int pageID)
        {
            return new UserControl { Name = "Module" + moduleID + "Page" + pageID };
        }
    }
}
