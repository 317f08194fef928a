using System.IO;
using Prism.Modularity;

namespace Lorlemex.Prism
{
    /// <summary>
    /// Module catalog that finds the module assemblies in the modules folder and every folder
    /// below it. A missing folder adds no modules.
    /// </summary>
    public class RecursiveDirectoryModuleCatalog : DirectoryModuleCatalog
    {
        protected override void InnerLoad()
        {
            if (string.IsNullOrEmpty(ModulePath) || !Directory.Exists(ModulePath))
            {
                return;
            }

            foreach (var moduleInfo in GetModuleInfos(Directory.GetFiles(ModulePath, "*.dll", SearchOption.AllDirectories)))
            {
                AddModule(moduleInfo);
            }
        }
    }
}
