using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Prism.Mvvm;

namespace Lorlemex.Infrastructure.Mvvm
{
    /// <summary>
    /// BindableBase that can also set a property held elsewhere (a model's), through a getter and a
    /// setter, raising PropertyChanged only when the value changes.
    /// </summary>
    public abstract class AxisBindableBase : BindableBase
    {
        protected virtual bool SetProperty<T>(Func<T> getter, Action<T> setter, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(getter(), value))
            {
                return false;
            }

            setter(value);
            RaisePropertyChanged(propertyName);
            return true;
        }
    }
}
