namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata
{
    /// <summary>
    /// A controller firmware revision.
    /// </summary>
    public class FWRevision
    {
        public int MajorRev { get; set; }
    }
}
