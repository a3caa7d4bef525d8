/*
 * Builds the editor for an expansion I/O page node by resolving the node's index to a module ID,
 * then using that ID and the node's page ID to select an editor from the expansion I/O presenter's
 * module manager.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    public class ExpansionModuleCtrlCreator : IMicro800PageCreator
    {
        public UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            DeviceInfoTreeTagNEOPage neo = tag as DeviceInfoTreeTagNEOPage;
            if (neo != null)
            {
                byte? moduleID = ExpansionIOPresenter.Instance.GetModuleIDByIndex(neo.Index);
                if (moduleID.HasValue)
                {
                    return ExpansionIOPresenter.Instance.IOModuleManager.GetModuleEditorControl(moduleID.Value, neo.PageID);
                }
            }
            // Reached for tags of other types and for indexes that have no module.
            return null;
        }
    }
}
