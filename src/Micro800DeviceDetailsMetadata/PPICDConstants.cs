namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata
{
    /// <summary>
    /// Firmware, vendor and physical ID constants of the plug-in modules.
    /// </summary>
    public static class PPICDConstants
    {
        public const int R9_MAJORVERSION = 9;

        public const ushort VENDOR_ID = 1;

        public const ushort UP_PHYSICAL_ID_MIN = 128;
        public const ushort UP_PHYSICAL_ID_MAX = 191;

        public static bool IsUPModule(ushort physicalID)
        {
            return physicalID >= UP_PHYSICAL_ID_MIN && physicalID <= UP_PHYSICAL_ID_MAX;
        }
    }
}
