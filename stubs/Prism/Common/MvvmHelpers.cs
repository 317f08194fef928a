// Stand-in for Prism.Common.MvvmHelpers (Prism.Wpf): runs an action on a view and on its view model.
using System;
using System.Windows;

namespace Prism.Common
{
    public static class MvvmHelpers
    {
        public static void ViewAndViewModelAction<T>(object view, Action<T> action) where T : class
        {
            if (view is T viewAsT) action(viewAsT);

            // The check against the view itself is not in Prism, which runs the action a second
            // time when DataContext is the view.
            if (view is FrameworkElement element && element.DataContext is T viewModelAsT && !ReferenceEquals(viewModelAsT, view))
            {
                action(viewModelAsT);
            }
        }

        public static T GetImplementerFromViewOrViewModel<T>(object view) where T : class
        {
            if (view is T viewAsT) return viewAsT;
            if (view is FrameworkElement element) return element.DataContext as T;
            return null;
        }
    }
}
