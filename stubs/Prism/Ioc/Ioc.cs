// Stand-in for Prism.Ioc (Prism.Core / Prism.Wpf): the container abstraction modules register with
// and resolve from, plus the dialog and navigation registration extensions.
using System;
using System.Collections.Generic;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace Prism.Ioc
{
    public interface IContainerProvider
    {
        object Resolve(Type type);

        object Resolve(Type type, params (Type Type, object Instance)[] parameters);

        object Resolve(Type type, string name);

        object Resolve(Type type, string name, params (Type Type, object Instance)[] parameters);
    }

    public interface IContainerRegistry
    {
        IContainerRegistry RegisterInstance(Type type, object instance);

        IContainerRegistry RegisterInstance(Type type, object instance, string name);

        IContainerRegistry RegisterSingleton(Type from, Type to);

        IContainerRegistry RegisterSingleton(Type from, Type to, string name);

        IContainerRegistry Register(Type from, Type to);

        IContainerRegistry Register(Type from, Type to, string name);

        bool IsRegistered(Type type);

        bool IsRegistered(Type type, string name);
    }

    public interface IContainerExtension : IContainerProvider, IContainerRegistry
    {
        void FinalizeExtension();
    }

    public interface IContainerExtension<TContainer> : IContainerExtension
    {
        TContainer Instance { get; }
    }

    public static class IContainerProviderExtensions
    {
        public static T Resolve<T>(this IContainerProvider provider) => (T)provider.Resolve(typeof(T));

        public static T Resolve<T>(this IContainerProvider provider, params (Type Type, object Instance)[] parameters) => (T)provider.Resolve(typeof(T), parameters);

        public static T Resolve<T>(this IContainerProvider provider, string name) => (T)provider.Resolve(typeof(T), name);

        public static T Resolve<T>(this IContainerProvider provider, string name, params (Type Type, object Instance)[] parameters) => (T)provider.Resolve(typeof(T), name, parameters);
    }

    public static class IContainerRegistryExtensions
    {
        public static IContainerRegistry RegisterInstance<TInterface>(this IContainerRegistry registry, TInterface instance) => registry.RegisterInstance(typeof(TInterface), instance);

        public static IContainerRegistry RegisterInstance<TInterface>(this IContainerRegistry registry, TInterface instance, string name) => registry.RegisterInstance(typeof(TInterface), instance, name);

        public static IContainerRegistry RegisterSingleton(this IContainerRegistry registry, Type type) => registry.RegisterSingleton(type, type);

        public static IContainerRegistry RegisterSingleton<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom => registry.RegisterSingleton(typeof(TFrom), typeof(TTo));

        public static IContainerRegistry RegisterSingleton<TFrom, TTo>(this IContainerRegistry registry, string name) where TTo : TFrom => registry.RegisterSingleton(typeof(TFrom), typeof(TTo), name);

        public static IContainerRegistry RegisterSingleton<T>(this IContainerRegistry registry) => registry.RegisterSingleton(typeof(T), typeof(T));

        public static IContainerRegistry Register(this IContainerRegistry registry, Type type) => registry.Register(type, type);

        public static IContainerRegistry Register(this IContainerRegistry registry, Type type, string name) => registry.Register(type, type, name);

        public static IContainerRegistry Register<T>(this IContainerRegistry registry) => registry.Register(typeof(T), typeof(T));

        public static IContainerRegistry Register<T>(this IContainerRegistry registry, string name) => registry.Register(typeof(T), typeof(T), name);

        public static IContainerRegistry Register<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom => registry.Register(typeof(TFrom), typeof(TTo));

        public static IContainerRegistry Register<TFrom, TTo>(this IContainerRegistry registry, string name) where TTo : TFrom => registry.Register(typeof(TFrom), typeof(TTo), name);

        public static bool IsRegistered<T>(this IContainerRegistry registry) => registry.IsRegistered(typeof(T));

        public static bool IsRegistered<T>(this IContainerRegistry registry, string name) => registry.IsRegistered(typeof(T), name);

        // Navigation: the view is registered as object under its name (the type name by default).
        public static void RegisterForNavigation<TView>(this IContainerRegistry registry, string name = null)
        {
            var type = typeof(TView);
            registry.RegisterForNavigation(type, string.IsNullOrWhiteSpace(name) ? type.Name : name);
        }

        public static void RegisterForNavigation<TView, TViewModel>(this IContainerRegistry registry, string name = null)
        {
            var type = typeof(TView);
            ViewModelLocationProvider.Register(type.ToString(), typeof(TViewModel));
            registry.RegisterForNavigation(type, string.IsNullOrWhiteSpace(name) ? type.Name : name);
        }

        public static void RegisterForNavigation(this IContainerRegistry registry, Type type, string name)
        {
            registry.Register(typeof(object), type, name);
        }

        // Dialogs: the view is registered as object under its name; the view model is wired when it is built.
        public static void RegisterDialog<TView>(this IContainerRegistry registry, string name = null)
        {
            var type = typeof(TView);
            registry.Register(typeof(object), type, string.IsNullOrWhiteSpace(name) ? type.Name : name);
        }

        public static void RegisterDialog<TView, TViewModel>(this IContainerRegistry registry, string name = null) where TViewModel : IDialogAware
        {
            var type = typeof(TView);
            ViewModelLocationProvider.Register(type.ToString(), typeof(TViewModel));
            registry.Register(typeof(object), type, string.IsNullOrWhiteSpace(name) ? type.Name : name);
        }

        public static void RegisterDialogWindow<TWindow>(this IContainerRegistry registry) where TWindow : IDialogWindow
        {
            registry.Register(typeof(IDialogWindow), typeof(TWindow));
        }
    }
}
