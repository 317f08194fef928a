/*
 * Binds window placement properties to a per-module WindowConfig kept in user settings. The config
 * is keyed by StaticModuleName.LoadedModule.
 */
using System.Linq;
using System.Windows.Data;
using System.Windows.Forms;

namespace Lorlemex
{
    public class ModuleWindowSettingBinding : System.Windows.Data.Binding
    {
        public ModuleWindowSettingBinding()
        {
            Initialize(StaticModuleName.LoadedModule);
        }

        public ModuleWindowSettingBinding(string path) : base(path)
        {
            Initialize(StaticModuleName.LoadedModule);
        }

        private void Initialize(string moduleName)
        {
            var modules = Properties.Settings.Default.WindowSettingsByModule.WindowConfig;

            // The first use for a module creates an empty WindowConfig, which is then saved with
            // the other settings on exit.
            if (!modules.ContainsKey(moduleName))
            {
                modules.Add(moduleName, new WindowConfig());
            }

            var settings = modules[moduleName];

            // A saved position that overlaps no screen's working area is moved to 0,0 and keeps
            // its size. For example, Left 3000 and Width 800 on a single 1920-wide screen cover
            // 3000–3800 and miss the screen, so the window is reset.
            if (!IntersectsWithAnyScreen(new System.Drawing.Rectangle(new System.Drawing.Point(settings.Left, settings.Top), new System.Drawing.Size(settings.Width, settings.Height))))
            {
                settings.Top = 0;
                settings.Left = 0;
            }

            this.Source = settings;
            // TwoWay writes window changes back into the settings object, which App.OnExit saves.
            this.Mode = BindingMode.TwoWay;
        }

        private bool IntersectsWithAnyScreen(System.Drawing.Rectangle rect)
        {
            return Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(rect));
        }
    }
}
