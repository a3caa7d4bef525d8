/*
 * A singleton that gives plug-in configuration access to the shared IOModuleManager.Instance, the
 * same manager that ExpansionIOPresenter returns.
 */
namespace TorvaZa.ConnectedComponentsWorkbench.DeviceConfigurationPresenterInterface
{
    /// <summary>
    /// Presents the plug-in module configuration.
    /// </summary>
    public class UPConfigPresenter
    {
        public static readonly UPConfigPresenter Instance = new UPConfigPresenter();

        public IOModuleManager IOModuleManager
        {
            get { return IOModuleManager.Instance; }
        }
    }
}
