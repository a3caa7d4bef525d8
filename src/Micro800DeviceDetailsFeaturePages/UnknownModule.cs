using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages
{
    /// <summary>
    /// WPF page for a plug-in module that has no dedicated editor; binds to the view model's Slot.
    /// </summary>
    public class UnknownModule : UserControl
    {
        public UnknownModule()
        {
            MinWidth = 300;
            MinHeight = 100;
            TextBlock text = new TextBlock();
            text.Margin = new Thickness(10);
            text.SetBinding(TextBlock.TextProperty, new Binding("Slot") { StringFormat = "The module in slot {0} is unknown." });
            Content = text;
        }
    }
}
