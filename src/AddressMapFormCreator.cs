/*
 * Supplies the Micro800 address map page, building a new AddressMapForm whenever a page control is
 * requested.
 */
using System.Windows.Forms;

using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    public class AddressMapFormCreator : IMicro800PageCreator
    {
        /// <summary>
        /// The tag argument is not read, so each call returns a fresh form regardless of which tree
        /// node asked.
        /// </summary>
        public UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            return new AddressMapForm();
        }
    }
}
