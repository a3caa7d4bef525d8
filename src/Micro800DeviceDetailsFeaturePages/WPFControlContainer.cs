using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace TorvaZa.ConnectedComponentsWorkbench.Micro800DeviceDetailsFeaturePages
{
    /// <summary>
    /// Hosts a WPF element in a Windows Forms page.
    /// </summary>
    public class WPFControlContainer : UserControl
    {
        public void AddControl(System.Windows.UIElement element)
        {
            ElementHost host = new ElementHost();
            host.Dock = DockStyle.Fill;
            host.Child = element;
            Controls.Add(host);
        }

        /// <summary>
        /// The factor from WPF units (1/96 inch) to this container's pixels.
        /// </summary>
        public SizeF ContainerScaleFactor
        {
            get
            {
                using (Graphics graphics = CreateGraphics())
                {
                    return new SizeF(graphics.DpiX / 96f, graphics.DpiY / 96f);
                }
            }
        }
    }
}
