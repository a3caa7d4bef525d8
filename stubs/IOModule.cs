// Stand-in for a module profile of the workbench's I/O module manager (not rebuilt here).
namespace TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface
{
    /// <summary>
    /// The identity of an I/O module.
    /// </summary>
    public class IOModule
    {
        public IOModule(ushort venderID, ushort physicalID, ushort revision)
        {
            VenderID = venderID;
            PhysicalID = physicalID;
            Revision = revision;
        }

        public ushort VenderID { get; }

        public ushort PhysicalID { get; }

        public ushort Revision { get; }
    }
}
