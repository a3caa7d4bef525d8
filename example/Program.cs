/*
 * Fills the shared singletons the way opening a controller would, then asks one
 * Micro800PageCreatorFactory for the page of each sample tree entry. For each entry it prints the
 * returned control's type and Name, or "no page". The singletons must be set before the loop,
 * because building each page reads them.
 */
using System;
using System.Windows.Forms;
using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsDataModel;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata;
using TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator;

namespace Example
{
    /// <summary>
    /// Does the workbench's part: opens a controller, then asks the factory for the pages of a few
    /// tree entries and prints what came back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Major revision 10 is above PPICDConstants.R9_MAJORVERSION, which is the case where
            // the tests expect the Plug-In Modules container to get a page.
            SuperTDB.Instance.FWOSRevision = new FWRevision { MajorRev = 10 };
            DeviceInfo.Instance.Controller.UPModulePhysicalIDs.Add((ushort)UPModulePhysicalIds.FourChannelAnalogInput);
            // This profile matches the Slot 2 entry exactly: vendor 42, physical ID 160 (inside
            // the 128–191 plug-in range), revision 1.
            IOModuleManager.Instance.Modules.Add(new IOModule(42, 160, 1));
            // Only one expansion module is listed. Expansion 0 therefore gets module ID 5 + 1 + 0
            // = 6, while Expansion 1 is past the end of the list and GetModuleIDByIndex returns
            // null for it.
            ExpansionIOPresenter.Instance.Modules.Add(new IOModule(PPICDConstants.VENDOR_ID, 20, 1));

            Micro800PageCreatorFactory factory = new Micro800PageCreatorFactory();
            DeviceInfoTreeTag[] entries =
            {
                new DeviceInfoTreeTag { Category = SuperTDBConstants.CAT_Memory, Name = "Memory" },
                new DeviceInfoTreeTag { Category = SuperTDBConstants.CAT_UP, Name = "Plug-In Modules" },
                new DeviceInfoTreeTagUP { Category = SuperTDBConstants.CAT_UPInstance, Name = "Slot 1 analog input", Slot = 1, VenderID = PPICDConstants.VENDOR_ID, PhysicalID = (ushort)UPModulePhysicalIds.FourChannelAnalogInput, Revision = 1 },
                new DeviceInfoTreeTagUP { Category = SuperTDBConstants.CAT_UPInstance, Name = "Slot 2 other vendor", Slot = 2, VenderID = 42, PhysicalID = 160, Revision = 1, PageID = 1 },
                new DeviceInfoTreeTagNEOPage { Category = SuperTDBConstants.CAT_ExpansionIOInstance, Name = "Expansion 0", Index = 0 },
                new DeviceInfoTreeTagNEOPage { Category = SuperTDBConstants.CAT_ExpansionIOInstance, Name = "Expansion 1", Index = 1 }
            };
            foreach (DeviceInfoTreeTag entry in entries)
            {
                UserControl page = factory.CreateCtrlEditor(entry);
                Console.WriteLine(entry.Name + ": " + (page == null ? "no page" : page.GetType().Name + " '" + page.Name + "'"));
            }
        }
    }
}
