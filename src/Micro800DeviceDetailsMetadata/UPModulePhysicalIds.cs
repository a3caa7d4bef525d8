/*
 * These physical IDs all lie between 129 and 139, inside PPICDConstants' 128–191 plug-in range.
 * The ushort base type lets them be cast straight into the ushort PhysicalID fields and the
 * Controller list.
 */
namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata
{
    /// <summary>
    /// Physical IDs of the maker's plug-in modules.
    /// </summary>
    public enum UPModulePhysicalIds : ushort
    {
        HighSpeed4xFastDIVDC12_24 = 129,
        HighSpeed6xFastDIVDC12_24 = 130,
        HighSpeed6xFastDIVAC120 = 131,
        HighSpeed6xMediumFastDIVAC240 = 132,
        HighSpeed8xMediumFastDIVDC12_24 = 133,
        HighSpeed2xAnalog = 134,
        /// <summary>
        /// Value 135 is the ID that the example program lists and places in slot 1.
        /// </summary>
        FourChannelAnalogInput = 135,
        HighSpeed2xFastRTD = 136,
        FourChannelRTD_RTD_TC = 137,
        EightChannelRTD_RTD_TC = 138,
        OneChannelWeighingSensor = 139
    }
}
