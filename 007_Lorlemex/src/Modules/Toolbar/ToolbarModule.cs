using Prism.Ioc;
using Prism.Modularity;

namespace Lorlemex.Modules.Toolbar
{
    /// <summary>
    /// The standard shell's toolbar region has no views of its own yet; the module only holds its
    /// place in the load order.
    /// </summary>
    public class ToolbarModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
        }
    }
}
