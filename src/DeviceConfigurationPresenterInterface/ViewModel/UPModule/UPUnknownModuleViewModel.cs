using System.Windows;

namespace TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface.ViewModel.UPModule
{
    /// <summary>
    /// View model of the page for a plug-in module that has no dedicated editor.
    /// </summary>
    public class UPUnknownModuleViewModel
    {
        private FrameworkElement _view;

        public UPUnknownModuleViewModel(int slot)
        {
            Slot = slot;
        }

        public int Slot { get; }

        /// <summary>
        /// When the view unloads, the view model leaves its DataContext and lets go of it.
        /// </summary>
        public void HookUpViewForCleanUp(FrameworkElement view)
        {
            _view = view;
            _view.Unloaded += OnViewUnloaded;
        }

        private void OnViewUnloaded(object sender, RoutedEventArgs e)
        {
            _view.Unloaded -= OnViewUnloaded;
            _view.DataContext = null;
            _view = null;
        }
    }
}
