namespace TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface
{
    /// <summary>
    /// An expansion I/O entry.
    /// </summary>
    public class DeviceInfoTreeTagNEOPage : DeviceInfoTreeTag
    {
        /// <summary>
        /// Position on the expansion bus.
        /// </summary>
        public int Index { get; set; }

        public int PageID { get; set; }
    }
}
