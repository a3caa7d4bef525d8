namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata
{
    /// <summary>
    /// Metadata of the controller being configured.
    /// </summary>
    public class SuperTDB
    {
        public static readonly SuperTDB Instance = new SuperTDB();

        /// <summary>
        /// Set by the program when it opens a controller.
        /// </summary>
        public FWRevision FWOSRevision { get; set; }
    }
}
