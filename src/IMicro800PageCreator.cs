/*
 * Contract for turning a device tree tag into the WinForms control that edits it.
 */
using System.Windows.Forms;
using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    public interface IMicro800PageCreator
    {
        UserControl CreateControl(DeviceInfoTreeTag tag);
    }
}
