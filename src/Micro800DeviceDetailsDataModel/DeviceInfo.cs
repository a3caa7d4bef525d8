/*
 * Holds the shared Controller, whose plug-in physical ID list the program and tests fill.
 */
namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsDataModel
{
    /// <summary>
    /// The device being configured.
    /// </summary>
    public class DeviceInfo
    {
        public static readonly DeviceInfo Instance = new DeviceInfo();

        public Controller Controller { get; } = new Controller();
    }
}
