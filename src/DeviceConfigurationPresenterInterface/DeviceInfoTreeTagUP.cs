namespace TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface
{
    /// <summary>
    /// A plug-in slot entry with the identity of the module in it.
    /// </summary>
    public class DeviceInfoTreeTagUP : DeviceInfoTreeTag
    {
        public int Slot { get; set; }

        public ushort VenderID { get; set; }

        public ushort PhysicalID { get; set; }

        public ushort Revision { get; set; }

        public int PageID { get; set; }
    }
}
