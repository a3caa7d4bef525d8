/*
 * Holds the category GUIDs that tag each device tree entry. A page is chosen by comparing an
 * entry's Category with these values, so a Guid that matches none of them, such as Guid.NewGuid(),
 * gets no page.
 */
using System;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata
{
    /// <summary>
    /// Category GUIDs of the device tree entries.
    /// </summary>
    public static class SuperTDBConstants
    {
        /// <summary>
        /// The tests expect plug-in slot entries with this category to get a page only when they
        /// are a DeviceInfoTreeTagUP. A plain DeviceInfoTreeTag carrying it gets null.
        /// </summary>
        public static readonly Guid CAT_UPInstance = new Guid("517d3606-287e-4843-935c-41582c159aa3");
        /// <summary>
        /// Entries with this category are read as DeviceInfoTreeTagNEOPage. Their Index is checked
        /// against ExpansionIOPresenter.Modules and turned into a module ID by
        /// IOConfig.GetModuleID, e.g. index 1 gives 5 + 1 + 1 = 7.
        /// </summary>
        public static readonly Guid CAT_ExpansionIOInstance = new Guid("c491932d-c8c3-463d-b93f-d99b5b5b5e9a");
        public static readonly Guid CAT_Motion = new Guid("bef4931d-aa55-4854-a250-092b8cf5c47e");
        public static readonly Guid CAT_Axis = new Guid("24de43e8-325d-422d-bba4-57bb875154b6");
        public static readonly Guid CAT_MotionAxisGeneral = new Guid("fe668ec0-2c69-4c88-adf1-0ca56491a8cb");
        public static readonly Guid CAT_MotionAxisMotorLoad = new Guid("224f0f69-796d-40da-b0c4-69e27f8c8c61");
        public static readonly Guid CAT_MotionAxisLimits = new Guid("2cfd7991-d542-4a58-9605-5739e75d3dce");
        public static readonly Guid CAT_MotionAxisDynamics = new Guid("dbf89ce7-f7eb-4af4-b362-12333a9e01dd");
        public static readonly Guid CAT_MotionAxisHoming = new Guid("b5b96ad4-a098-4a2e-a333-c28982bca8b7");
        public static readonly Guid CAT_FBAxis = new Guid("73e13820-ce22-40ce-af2d-ac9debff8f15");
        public static readonly Guid CAT_FBMotionAxisGeneral = new Guid("b9320dd0-ef37-4ebc-a6a1-2157209c2e66");
        public static readonly Guid CAT_FBMotionAxisMotorLoad = new Guid("659145b7-1af0-4757-812d-cbb4fdacf058");
        public static readonly Guid CAT_FBMotionAxisLimits = new Guid("73c60e59-58ae-462a-9b8d-fcb0526fee76");
        /// <summary>
        /// The tests use this as an ordinary category: it gets the generic feature page, whose
        /// single Label shows the entry's Name.
        /// </summary>
        public static readonly Guid CAT_Memory = new Guid("2ae76480-188c-456b-a66e-8da42538c924");
        public static readonly Guid CAT_Serial = new Guid("bb4bd9bb-dddf-40a1-a4c6-9a463abb19b0");
        public static readonly Guid CAT_EmbeddedIO = new Guid("60734560-07ea-453a-bedd-67176f573613");
        public static readonly Guid CAT_Interrupts = new Guid("c147b9ba-fbf8-41e7-809a-e859b57365cf");
        public static readonly Guid CAT_SDCard = new Guid("05b9c05b-ff55-4d5e-8012-2c2e63e6b889");
        public static readonly Guid CAT_Datalog = new Guid("d30d48db-cb37-4102-951f-bfc850de50d9");
        public static readonly Guid CAT_Recipe = new Guid("e305cb41-02bd-44b4-86ab-fb6563c989a7");
        public static readonly Guid CAT_RemoteLCD = new Guid("feff2822-74d4-4d86-ad1b-411907ae89ac");
        public static readonly Guid CAT_LCDModule = new Guid("7210baae-c172-460b-90fc-d308d17690a4");
        public static readonly Guid CAT_General = new Guid("cd599d44-5c72-412d-ac5b-0372b2c4d0ff");
        public static readonly Guid CAT_USB = new Guid("e174dcad-1bbc-4cf0-9474-876e8e849c22");
        public static readonly Guid CAT_Startup = new Guid("c1fddab2-6011-42db-b1bd-5b3698d51e3b");
        public static readonly Guid CAT_RTC = new Guid("3f39afae-6238-4e5a-9a64-d31c9b5da8f4");
        public static readonly Guid CAT_Ethernet = new Guid("3e553345-9e88-4da0-9939-d693742c2c76");
        public static readonly Guid CAT_UPGeneral = new Guid("4eb14d25-a048-4ddf-817e-95e528ee8e10");
        public static readonly Guid CAT_AddressMapping = new Guid("f83cf251-0253-4dd0-a3ba-3d536b4cfe65");
        /// <summary>
        /// The plug-in container entry gets a page while the firmware major revision is above
        /// PPICDConstants.R9_MAJORVERSION, and null at 9.
        /// </summary>
        public static readonly Guid CAT_UP = new Guid("73ed76ba-4919-4761-b43c-6aef3cb2350d");
        public static readonly Guid CAT_ExpansionIO = new Guid("2c8570d1-4f71-4577-8ea4-019c4742a44e");
        public static readonly Guid CAT_HscInstructionCounters = new Guid("2bb1d2e3-0708-4bc5-a01e-fdb0a11baee6");
    }
}
