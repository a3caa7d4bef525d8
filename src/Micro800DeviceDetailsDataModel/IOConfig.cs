namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsDataModel
{
    /// <summary>
    /// Module IDs of the controller's I/O modules.
    /// </summary>
    public static class IOConfig
    {
        private const int UP_SLOT_COUNT = 5;

        /// <summary>
        /// Plug-in slots take the first IDs and expansion-bus positions the ones after them.
        /// </summary>
        public static int GetModuleID(IOObjectStructureElement.eIOType ioType, uint slot)
        {
            if (ioType == IOObjectStructureElement.eIOType.UP)
            {
                return (int)slot;
            }
            return UP_SLOT_COUNT + 1 + (int)slot;
        }
    }
}
