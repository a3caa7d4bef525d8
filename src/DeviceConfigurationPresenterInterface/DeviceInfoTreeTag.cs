using System;

namespace TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface
{
    /// <summary>
    /// An entry of the device tree.
    /// </summary>
    public class DeviceInfoTreeTag
    {
        public Guid Category { get; set; }

        public string Name { get; set; }
    }
}
