namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsDataModel
{
    /// <summary>
    /// An I/O object of the controller's structure.
    /// </summary>
    public class IOObjectStructureElement
    {
        public enum eIOType
        {
            UP,
            Expansion
        }
    }
}
