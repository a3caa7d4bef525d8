/*
 * Builds the trim pot plug-in page for the tree node passed in, using that node's slot and name.
 */
using System.Windows.Forms;

using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    class TRIMPOT6Creator : IMicro800PageCreator
    {
        public UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            // Callers must pass a DeviceInfoTreeTagUP: the as-cast gives null for any other tag,
            // and the Slot read below would then throw.
            DeviceInfoTreeTagUP upTag = tag as DeviceInfoTreeTagUP;

            // We need to create a TrimPotPluginCtrl
            UserControl ctrl = new TrimPotPluginCtrl(upTag.Slot);
            // The control takes its name from the tag.
            ctrl.Name = upTag.Name;
            return ctrl;
        }
    }
}
