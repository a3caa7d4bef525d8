// Stand-in for the workbench's feature pages (one WPF page per category, not rebuilt here): each
// entry gets a plain Forms page that shows its name.
using System.Windows.Forms;
using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages
{
    /// <summary>
    /// Builds the feature page of a tree entry.
    /// </summary>
    public static class FeaturePagesUIFactory
    {
        public static UserControl GetUserControl(DeviceInfoTreeTag tag)
        {
            UserControl page = new UserControl();
            page.Controls.Add(new Label { Text = tag.Name, Dock = DockStyle.Fill });
            return page;
        }
    }
}
