/*
 * Passes any tag unchanged to the feature-page factory; it holds no state, so
 * Micro800PageCreatorFactory shares one instance across many categories.
 */
using System.Windows.Forms;

using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    public class WPFPageCreator : IMicro800PageCreator
    {
        public UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            return FeaturePagesUIFactory.GetUserControl(tag);
        }
    }
}
