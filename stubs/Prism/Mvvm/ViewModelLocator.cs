// Stand-in for Prism.Mvvm.ViewModelLocator and ViewModelLocationProvider (Prism.Wpf / Prism.Core):
// the AutoWireViewModel attached property sets a view's DataContext to the view model found by
// naming convention (…Views.XView → …ViewModels.XViewModel) or registered for the view.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows;

namespace Prism.Mvvm
{
    public static class ViewModelLocator
    {
        public static readonly DependencyProperty AutoWireViewModelProperty =
            DependencyProperty.RegisterAttached("AutoWireViewModel", typeof(bool?), typeof(ViewModelLocator),
                new PropertyMetadata(null, AutoWireViewModelChanged));

        public static bool? GetAutoWireViewModel(DependencyObject obj) => (bool?)obj.GetValue(AutoWireViewModelProperty);

        public static void SetAutoWireViewModel(DependencyObject obj, bool? value) => obj.SetValue(AutoWireViewModelProperty, value);

        private static void AutoWireViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(d)) return;
            if ((bool?)e.NewValue == true)
            {
                ViewModelLocationProvider.AutoWireViewModelChanged(d, (view, viewModel) =>
                {
                    if (view is FrameworkElement element) element.DataContext = viewModel;
                });
            }
        }
    }

    public static class ViewModelLocationProvider
    {
        private static readonly Dictionary<string, Type> _typeFactories = new Dictionary<string, Type>();
        private static Func<Type, object> _defaultViewModelFactory = Activator.CreateInstance;

        public static void SetDefaultViewModelFactory(Func<Type, object> viewModelFactory) => _defaultViewModelFactory = viewModelFactory;

        public static void Register(string viewTypeName, Type viewModelType) => _typeFactories[viewTypeName] = viewModelType;

        public static void AutoWireViewModelChanged(object view, Action<object, object> setDataContextCallback)
        {
            var viewType = view.GetType();
            if (!_typeFactories.TryGetValue(viewType.ToString(), out var viewModelType))
            {
                viewModelType = DefaultViewTypeToViewModel(viewType);
            }

            if (viewModelType == null) return;

            setDataContextCallback(view, _defaultViewModelFactory(viewModelType));
        }

        private static Type DefaultViewTypeToViewModel(Type viewType)
        {
            var viewName = viewType.FullName.Replace(".Views.", ".ViewModels.");
            var suffix = viewName.EndsWith("View") ? "Model" : "ViewModel";
            var assemblyName = viewType.GetTypeInfo().Assembly.FullName;
            var viewModelName = string.Format(CultureInfo.InvariantCulture, "{0}{1}, {2}", viewName, suffix, assemblyName);
            return Type.GetType(viewModelName);
        }
    }
}
