/*
 * Checks the page chosen by Micro800PageCreatorFactory.CreateCtrlEditor for each kind of tree
 * entry: generic, unmapped, plug-in container, plug-in slot and expansion. xUnit creates a new
 * class instance for each test, so the constructor resets the shared singletons every time.
 * Without that reset, modules added in one test would leak into the next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsDataModel;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata;
using Xunit;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator.Tests
{
    /// <summary>
    /// Asks the factory for pages as the workbench does; the singletons are set afresh for each test.
    /// </summary>
    public class Micro800PageCreatorFactoryTests
    {
        /// <summary>
        /// Differs from PPICDConstants.VENDOR_ID (1), so Controller.SupportUPM returns false for
        /// this vendor, and its modules are found only through profiles.
        /// </summary>
        private const ushort OtherVendor = 7;

        private readonly Micro800PageCreatorFactory factory = new Micro800PageCreatorFactory();

        public Micro800PageCreatorFactoryTests()
        {
            SuperTDB.Instance.FWOSRevision = new FWRevision { MajorRev = 10 };
            DeviceInfo.Instance.Controller.UPModulePhysicalIDs.Clear();
            // Only physical ID 134 is accepted by this controller.
            DeviceInfo.Instance.Controller.UPModulePhysicalIDs.Add((ushort)UPModulePhysicalIds.HighSpeed2xAnalog);
            IOModuleManager.Instance.Modules.Clear();
            ExpansionIOPresenter.Instance.Modules.Clear();
        }

        [Fact]
        public void GenericCategoryGetsFeaturePageShowingItsName()
        {
            UserControl page = factory.CreateCtrlEditor(new DeviceInfoTreeTag { Category = SuperTDBConstants.CAT_Memory, Name = "Memory" });

            Assert.Equal("Memory", Assert.Single(page.Controls.OfType<Label>()).Text);
        }

        [Fact]
        public void UnmappedCategoryGetsNull()
        {
            Assert.Null(factory.CreateCtrlEditor(new DeviceInfoTreeTag { Category = Guid.NewGuid(), Name = "Other" }));
        }

        /// <summary>
        /// The same container entry gets a page at major revision 10 but null once the revision
        /// drops to 9.
        /// </summary>
        [Fact]
        public void PlugInContainerGetsNoPageUpToR9()
        {
            DeviceInfoTreeTag container = new DeviceInfoTreeTag { Category = SuperTDBConstants.CAT_UP, Name = "Plug-in Modules" };
            Assert.NotNull(factory.CreateCtrlEditor(container));

            SuperTDB.Instance.FWOSRevision = new FWRevision { MajorRev = PPICDConstants.R9_MAJORVERSION };
            Assert.Null(factory.CreateCtrlEditor(container));
        }

        [Fact]
        public void PlugInCategoryWithPlainTagGetsNull()
        {
            Assert.Null(factory.CreateCtrlEditor(new DeviceInfoTreeTag { Category = SuperTDBConstants.CAT_UPInstance, Name = "Slot 1" }));
        }

        [Fact]
        public void ListedPlugInOfTheMakerGetsPageNamedAfterEntry()
        {
            // Vendor 1 with listed ID 134 gets a page whose Name is the entry's Name, "Slot 2".
            UserControl page = factory.CreateCtrlEditor(PlugIn(PPICDConstants.VENDOR_ID, (ushort)UPModulePhysicalIds.HighSpeed2xAnalog));

            Assert.Equal("Slot 2", page.Name);
        }

        [Fact]
        public void OtherVendorsPlugInWithProfileGetsManagersEditor()
        {
            // GetIOModule matches on vendor, physical ID and revision together, so the profile
            // must use revision 1, as the PlugIn helper does.
            IOModuleManager.Instance.Modules.Add(new IOModule(OtherVendor, 150, 1));

            UserControl page = factory.CreateCtrlEditor(PlugIn(OtherVendor, 150));

            // The expected name is slot 2 as the module ID (IOConfig gives plug-in slots their own
            // number) followed by PageID 3.
            Assert.Equal("Module2Page3", page.Name);
        }

        [Fact]
        public void PhysicalIDOutsidePlugInRangeGetsNull()
        {
            IOModuleManager.Instance.Modules.Add(new IOModule(OtherVendor, 300, 1));

            // Physical ID 300 is above 191, so the entry gets null even though a matching profile
            // exists.
            Assert.Null(factory.CreateCtrlEditor(PlugIn(OtherVendor, 300)));
        }

        [Fact]
        public void ExpansionModuleGetsEditorForItsIndex()
        {
            ExpansionIOPresenter.Instance.Modules.Add(new IOModule(PPICDConstants.VENDOR_ID, 10, 1));
            ExpansionIOPresenter.Instance.Modules.Add(new IOModule(PPICDConstants.VENDOR_ID, 11, 1));

            // With two modules listed, index 1 gives module ID 5 + 1 + 1 = 7 and PageID 4. Index 2
            // equals the count, so GetModuleIDByIndex returns null and no page is built.
            Assert.Equal("Module7Page4", factory.CreateCtrlEditor(Expansion(1)).Name);
            Assert.Null(factory.CreateCtrlEditor(Expansion(2)));
        }

        private static DeviceInfoTreeTagUP PlugIn(ushort venderID, ushort physicalID)
        {
            // Slot 2, revision 1 and PageID 3 are fixed here, and the expected names in the tests
            // depend on them.
            return new DeviceInfoTreeTagUP { Category = SuperTDBConstants.CAT_UPInstance, Name = "Slot 2", Slot = 2, VenderID = venderID, PhysicalID = physicalID, Revision = 1, PageID = 3 };
        }

        private static DeviceInfoTreeTagNEOPage Expansion(int index)
        {
            return new DeviceInfoTreeTagNEOPage { Category = SuperTDBConstants.CAT_ExpansionIOInstance, Name = "Expansion " + index, Index = index, PageID = 4 };
        }
    }
}
