/*
 * Supplies the Micro800 protection page, building a new ProtectionForm whenever a page control is
 * requested.
 */
using System.Windows.Forms;

using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    public class ProtectionFormCreator : IMicro800PageCreator
    {
        /// <summary>
        /// The tag argument is not read, so each call returns a fresh form regardless of which tree
        /// node asked.
        /// </summary>
        public UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            return new ProtectionForm();
        }
    }
}
