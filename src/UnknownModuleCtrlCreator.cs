/*
 * Produces the placeholder page for an unrecognised UP module: a WPF UnknownModule view bound to a
 * slot-specific view model, hosted in a WinForms container that is returned.
 */
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows;
using System.Drawing;

using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface;
using TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface.ViewModel.UPModule;
using TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800PageCreator
{
    public class UnknownModuleCtrlCreator : IMicro800PageCreator
    {
        UPUnknownModuleViewModel _viewModel;

        public UnknownModuleCtrlCreator()
        {
            _viewModel = null;
        }

        /// <summary>
        /// Both Forms and Controls are imported, so UserControl is fully qualified to separate the
        /// WinForms return type from the WPF view.
        /// </summary>
        public System.Windows.Forms.UserControl CreateControl(DeviceInfoTreeTag tag)
        {
            DeviceInfoTreeTagUP upTag = tag as DeviceInfoTreeTagUP;

            System.Windows.Controls.UserControl wpfControl = new UnknownModule();
            if (wpfControl == null)
            {
                return null;
            }

            // Each call replaces _viewModel. upTag must be a UP tag, because a null one throws
            // here.
            _viewModel = new UPUnknownModuleViewModel(upTag.Slot);
            wpfControl.DataContext = _viewModel;
            _viewModel.HookUpViewForCleanUp(wpfControl);

            WPFControlContainer controlContainer = new WPFControlContainer();
            controlContainer.Name = wpfControl.GetType().Name;
            controlContainer.AddControl(wpfControl);

            // The container's scale factor converts the WPF minimum size into the WinForms scroll
            // size; for example, MinWidth 400 at scale 1.5 gives 600, and the int cast drops
            // fractions.
            double minWidthAfterScalling = wpfControl.MinWidth * controlContainer.ContainerScaleFactor.Width;
            double minHeightAfterScalling = wpfControl.MinHeight * controlContainer.ContainerScaleFactor.Height;

            controlContainer.AutoScrollMinSize = new System.Drawing.Size((int)minWidthAfterScalling, (int)minHeightAfterScalling);

            return controlContainer;
        }
    }
}
