/*
 * Builds editors for UP module nodes along one of two paths, chosen by the controller. If the
 * controller supports the module, a registered physical ID routes to the shared WPF feature-page
 * creator. Otherwise, an editor is fetched from the UP configuration presenter by a module ID
 * derived from the slot. A UP module left without a control gets the unknown-module page.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsMetadata;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsDataModel;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    public class UPModuleCtrlCreator : IMicro800PageCreator
    {
        /// <summary>
        /// Eleven physical IDs, all mapped to one UPModuleWPFPageCreator; any other ID yields no
        /// control on the supported path.
        /// </summary>
        private Dictionary<UPModulePhysicalIds, IMicro800PageCreator> upContainer = new Dictionary<UPModulePhysicalIds, IMicro800PageCreator>();

        public UPModuleCtrlCreator()
        {
            UPModuleWPFPageCreator upWPFCreator = new UPModuleWPFPageCreator();
            upContainer.Add(UPModulePhysicalIds.HighSpeed4xFastDIVDC12_24, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.HighSpeed6xFastDIVDC12_24, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.HighSpeed6xFastDIVAC120, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.HighSpeed6xMediumFastDIVAC240, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.HighSpeed8xMediumFastDIVDC12_24, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.HighSpeed2xAnalog, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.FourChannelAnalogInput, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.HighSpeed2xFastRTD, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.FourChannelRTD_RTD_TC, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.EightChannelRTD_RTD_TC, upWPFCreator);
            upContainer.Add(UPModulePhysicalIds.OneChannelWeighingSensor, upWPFCreator);
        }

        public UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            // This is a direct cast: a tag of another type throws InvalidCastException, while a
            // null tag passes through and is rejected below.
            DeviceInfoTreeTagUP deviceInfoTTag = (DeviceInfoTreeTagUP)tag;
            UserControl control = null;
            if (deviceInfoTTag == null)
            {
                return null;
            }

            // Non-UP physical IDs return null at once, without the unknown-module fallback.
            if (!PPICDConstants.IsUPModule(deviceInfoTTag.PhysicalID))
            {
                return null;
            }

            if (DeviceInfo.Instance.Controller.SupportUPM(deviceInfoTTag.VenderID, deviceInfoTTag.PhysicalID, deviceInfoTTag.Revision))
            {
                // A supported module that fails this check, or whose ID is not registered, leaves
                // control null and falls through to the fallback.
                if (DeviceInfo.Instance.Controller.IsValidForCurrentController(deviceInfoTTag.VenderID, deviceInfoTTag.PhysicalID, deviceInfoTTag.Revision))
                {
                    UPModulePhysicalIds up_physical_id = (UPModulePhysicalIds)deviceInfoTTag.PhysicalID;
                    if (upContainer.ContainsKey(up_physical_id))
                    {
                        control = upContainer[up_physical_id].CreateControl(deviceInfoTTag);
                    }
                }
            }
            else if (UPConfigPresenter.Instance.IOModuleManager.GetIOModule(deviceInfoTTag.VenderID,
                deviceInfoTTag.PhysicalID, deviceInfoTTag.Revision) != null)
            {
                // The module ID comes from the UP I/O type and the tag's slot, so this editor
                // lookup is per slot rather than per physical ID.
                byte module_id = (byte)IOConfig.GetModuleID(IOObjectStructureElement.eIOType.UP, (uint)deviceInfoTTag.Slot);
                control = UPConfigPresenter.Instance.IOModuleManager.GetModuleEditorControl(module_id, deviceInfoTTag.PageID);
            }

            if (control == null)
            {
                // A fresh creator is used on each call, so each fallback page gets its own view
                // model for this slot.
                control = new UnknownModuleCtrlCreator().CreateControl(deviceInfoTTag);
            }

            return control;
        }
    }
}
