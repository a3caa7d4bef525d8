/*
 * Builds a channel page for a plug-in module from the tree node's slot, naming the control after
 * the node.
 */
using System.Windows.Forms;

using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    class UPModuleWithChannelsCreator : IMicro800PageCreator
    {
        public UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            // The tag must be a DeviceInfoTreeTagUP, because the as-cast yields null otherwise and
            // the Slot read would then throw.
            DeviceInfoTreeTagUP upTag = tag as DeviceInfoTreeTagUP;

            UserControl ctrl = new UPModuleWithChannels(upTag.Slot);
            ctrl.Name = upTag.Name;
            return ctrl;
        }
    }
}
