/*
 * Holds a region name for binding. The constructor sets the field directly, so no change
 * notification fires; later sets notify only when the value differs.
 */
using Prism.Mvvm;

namespace Lorlemex.Modules.Scheduler.ViewModels
{
    public class RegionViewModel : BindableBase
    {
        private string _regionName;
        public string RegionName
        {
            get
            {
                return _regionName;
            }
            set
            {
                SetProperty(ref _regionName, value);
            }
        }

        public RegionViewModel(string regionName)
        {
            _regionName = regionName;
        }
    }
}
