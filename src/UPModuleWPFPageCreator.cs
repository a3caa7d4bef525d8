/*
 * Wraps the feature-page factory for UP module tags and names the returned control after the tag.
 */
using System.Windows.Forms;
using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    class UPModuleWPFPageCreator : IMicro800PageCreator
    {

        public UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            // Callers must pass a DeviceInfoTreeTagUP, and the factory must return a control,
            // because Name is copied from the tag onto that control.
            DeviceInfoTreeTagUP upTag = tag as DeviceInfoTreeTagUP;
            UserControl wpfControl = FeaturePagesUIFactory.GetUserControl(upTag);
            wpfControl.Name = upTag.Name;
            return wpfControl;
        }
    }
}
