// Stand-in for Prism.Modularity (Prism.Core / Prism.Wpf): modules, the module catalog (by code and by
// directory scan for [Module] types), and the module manager that loads modules with their
// dependencies in order, wrapping a failure in ModuleInitializeException.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Prism.Ioc;

namespace Prism.Modularity
{
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);

        void OnInitialized(IContainerProvider containerProvider);
    }

    public enum InitializationMode
    {
        WhenAvailable,
        OnDemand
    }

    public enum ModuleState
    {
        NotStarted,
        LoadingTypes,
        ReadyForInitialization,
        Initializing,
        Initialized
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }

        public bool OnDemand { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; }
    }

    public interface IModuleInfo
    {
        Collection<string> DependsOn { get; set; }

        InitializationMode InitializationMode { get; set; }

        string ModuleName { get; set; }

        string ModuleType { get; set; }

        string Ref { get; set; }

        ModuleState State { get; set; }
    }

    public class ModuleInfo : IModuleInfo
    {
        public ModuleInfo()
        {
            DependsOn = new Collection<string>();
        }

        public ModuleInfo(string name, string type, params string[] dependsOn) : this()
        {
            ModuleName = name;
            ModuleType = type;
            foreach (var dependency in dependsOn ?? Array.Empty<string>()) DependsOn.Add(dependency);
        }

        public string ModuleName { get; set; }

        public string ModuleType { get; set; }

        public Collection<string> DependsOn { get; set; }

        public InitializationMode InitializationMode { get; set; }

        public string Ref { get; set; }

        public ModuleState State { get; set; }
    }

    public interface IModuleCatalog
    {
        IEnumerable<IModuleInfo> Modules { get; }

        IEnumerable<IModuleInfo> GetDependentModules(IModuleInfo moduleInfo);

        IEnumerable<IModuleInfo> CompleteListWithDependencies(IEnumerable<IModuleInfo> modules);

        void Initialize();

        IModuleCatalog AddModule(IModuleInfo moduleInfo);
    }

    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<IModuleInfo> _items = new List<IModuleInfo>();
        private bool _isLoaded;

        public ModuleCatalog()
        {
        }

        public virtual IEnumerable<IModuleInfo> Modules => _items;

        public virtual void Initialize()
        {
            if (!_isLoaded) Load();
            Validate();
        }

        public virtual void Load()
        {
            _isLoaded = true;
            InnerLoad();
        }

        protected virtual void InnerLoad()
        {
        }

        public virtual IModuleCatalog AddModule(IModuleInfo moduleInfo)
        {
            _items.Add(moduleInfo);
            return this;
        }

        public virtual IEnumerable<IModuleInfo> GetDependentModules(IModuleInfo moduleInfo)
        {
            return moduleInfo.DependsOn.Select(name => Modules.FirstOrDefault(m => m.ModuleName == name)
                ?? throw new ModularityException(moduleInfo.ModuleName, $"Module {moduleInfo.ModuleName} depends on module {name}, which is not in the catalog."));
        }

        public virtual IEnumerable<IModuleInfo> CompleteListWithDependencies(IEnumerable<IModuleInfo> modules)
        {
            var complete = new List<IModuleInfo>();
            var visiting = new HashSet<string>();

            void Visit(IModuleInfo module)
            {
                if (complete.Contains(module)) return;
                if (!visiting.Add(module.ModuleName))
                    throw new CyclicDependencyFoundException($"A cyclic dependency was found through module {module.ModuleName}.");
                foreach (var dependency in GetDependentModules(module)) Visit(dependency);
                visiting.Remove(module.ModuleName);
                complete.Add(module);
            }

            foreach (var module in modules) Visit(module);
            return complete;
        }

        protected virtual void Validate()
        {
            var duplicate = Modules.GroupBy(m => m.ModuleName).FirstOrDefault(g => g.Count() > 1);
            if (duplicate != null)
                throw new DuplicateModuleException(duplicate.Key, $"A duplicated module with name {duplicate.Key} has been found by the loader.");

            foreach (var module in Modules)
            {
                foreach (var dependency in GetDependentModules(module))
                {
                    if (module.InitializationMode == InitializationMode.WhenAvailable && dependency.InitializationMode == InitializationMode.OnDemand)
                        throw new ModularityException(module.ModuleName, $"Module {module.ModuleName} is marked for automatic initialization when the application starts, but it depends on modules that are marked as OnDemand initialization.");
                }
            }

            CompleteListWithDependencies(Modules);
        }
    }

    /// <summary>Finds every non-abstract IModule type in the assemblies of a folder, reading [Module] and [ModuleDependency].</summary>
    public class DirectoryModuleCatalog : ModuleCatalog
    {
        public string ModulePath { get; set; }

        protected override void InnerLoad()
        {
            if (string.IsNullOrEmpty(ModulePath)) throw new InvalidOperationException("The ModulePath cannot contain a null value or be empty");
            if (!Directory.Exists(ModulePath)) throw new InvalidOperationException($"Directory {ModulePath} was not found.");

            foreach (var moduleInfo in GetModuleInfos(Directory.GetFiles(ModulePath, "*.dll")))
            {
                AddModule(moduleInfo);
            }
        }

        protected IEnumerable<IModuleInfo> GetModuleInfos(IEnumerable<string> assemblyFiles)
        {
            var loadedNames = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name), StringComparer.OrdinalIgnoreCase);
            foreach (var file in assemblyFiles)
            {
                Assembly assembly;
                try
                {
                    var name = AssemblyName.GetAssemblyName(file);
                    // Assemblies already loaded, or shipped beside the program (its own references), hold no new modules here.
                    if (loadedNames.Contains(name.Name)) continue;
                    var besideProgram = Path.Combine(AppContext.BaseDirectory, Path.GetFileName(file));
                    if (File.Exists(besideProgram) && !string.Equals(Path.GetFullPath(besideProgram), Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase)) continue;
                    assembly = Assembly.LoadFrom(file);
                }
                catch (BadImageFormatException)
                {
                    continue;
                }

                Type[] types;
                try
                {
                    types = assembly.GetExportedTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }

                foreach (var type in types.Where(t => typeof(IModule).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract))
                {
                    yield return CreateModuleInfo(type, file);
                }
            }
        }

        protected static IModuleInfo CreateModuleInfo(Type type, string file)
        {
            var moduleName = type.Name;
            var onDemand = false;
            var moduleAttribute = type.GetCustomAttribute<ModuleAttribute>();
            if (moduleAttribute != null)
            {
                if (!string.IsNullOrEmpty(moduleAttribute.ModuleName)) moduleName = moduleAttribute.ModuleName;
                onDemand = moduleAttribute.OnDemand;
            }

            var dependsOn = type.GetCustomAttributes<ModuleDependencyAttribute>().Select(a => a.ModuleName).ToArray();
            return new ModuleInfo(moduleName, type.AssemblyQualifiedName, dependsOn)
            {
                InitializationMode = onDemand ? InitializationMode.OnDemand : InitializationMode.WhenAvailable,
                Ref = new Uri(Path.GetFullPath(file)).AbsoluteUri
            };
        }
    }

    public interface IModuleInitializer
    {
        void Initialize(IModuleInfo moduleInfo);
    }

    public class ModuleInitializer : IModuleInitializer
    {
        private readonly IContainerExtension _containerExtension;

        public ModuleInitializer(IContainerExtension containerExtension)
        {
            _containerExtension = containerExtension ?? throw new ArgumentNullException(nameof(containerExtension));
        }

        public void Initialize(IModuleInfo moduleInfo)
        {
            IModule moduleInstance = null;
            try
            {
                moduleInstance = CreateModule(moduleInfo);
                if (moduleInstance != null)
                {
                    moduleInstance.RegisterTypes(_containerExtension);
                    moduleInstance.OnInitialized(_containerExtension);
                }
            }
            catch (Exception ex)
            {
                HandleModuleInitializationError(moduleInfo, moduleInstance?.GetType().Assembly.FullName, ex);
            }
        }

        /// <summary>
        /// Unlike Prism, this stub does not check moduleInfo or exception for null, and it does not
        /// switch to a message without an assembly when assemblyName is empty, so when no module
        /// instance was created the message ends with an empty assembly part.
        /// </summary>
        public virtual void HandleModuleInitializationError(IModuleInfo moduleInfo, string assemblyName, Exception exception)
        {
            if (exception is ModuleInitializeException)
                throw exception;

            throw new ModuleInitializeException(moduleInfo.ModuleName, assemblyName, exception.Message, exception);
        }

        protected virtual IModule CreateModule(IModuleInfo moduleInfo) => CreateModule(moduleInfo.ModuleType);

        protected virtual IModule CreateModule(string typeName)
        {
            var moduleType = Type.GetType(typeName, ResolveLoadedAssembly, null);
            if (moduleType == null)
                throw new ModuleInitializeException($"Unable to retrieve the module type {typeName} from the loaded assemblies. You may need to specify a more fully-qualified type name.");

            return (IModule)_containerExtension.Resolve(moduleType);
        }

        private static Assembly ResolveLoadedAssembly(AssemblyName name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => AssemblyName.ReferenceMatchesDefinition(name, a.GetName()))
                ?? Assembly.Load(name);
        }
    }

    public class LoadModuleCompletedEventArgs : EventArgs
    {
        public LoadModuleCompletedEventArgs(IModuleInfo moduleInfo, Exception error)
        {
            ModuleInfo = moduleInfo ?? throw new ArgumentNullException(nameof(moduleInfo));
            Error = error;
        }

        public IModuleInfo ModuleInfo { get; }

        public Exception Error { get; }

        public bool IsErrorHandled { get; set; }
    }

    public class ModuleDownloadProgressChangedEventArgs : System.ComponentModel.ProgressChangedEventArgs
    {
        public ModuleDownloadProgressChangedEventArgs(IModuleInfo moduleInfo, long bytesReceived, long totalBytesToReceive)
            : base(totalBytesToReceive > 0 ? (int)(bytesReceived * 100 / totalBytesToReceive) : 100, null)
        {
            ModuleInfo = moduleInfo;
        }

        public IModuleInfo ModuleInfo { get; }
    }

    public interface IModuleManager
    {
        void Run();

        void LoadModule(string moduleName);

        event EventHandler<ModuleDownloadProgressChangedEventArgs> ModuleDownloadProgressChanged;

        event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted;
    }

    public class ModuleManager : IModuleManager, IDisposable
    {
        private readonly IModuleInitializer _moduleInitializer;

        public ModuleManager(IModuleInitializer moduleInitializer, IModuleCatalog moduleCatalog)
        {
            _moduleInitializer = moduleInitializer ?? throw new ArgumentNullException(nameof(moduleInitializer));
            ModuleCatalog = moduleCatalog ?? throw new ArgumentNullException(nameof(moduleCatalog));
        }

        protected IModuleCatalog ModuleCatalog { get; }

        public IEnumerable<IModuleInfo> Modules => ModuleCatalog.Modules;

        public event EventHandler<ModuleDownloadProgressChangedEventArgs> ModuleDownloadProgressChanged;

        public event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted;

        public void Run()
        {
            ModuleCatalog.Initialize();
            var whenAvailable = ModuleCatalog.Modules.Where(m => m.InitializationMode == InitializationMode.WhenAvailable).ToList();
            LoadModuleTypes(ModuleCatalog.CompleteListWithDependencies(whenAvailable));
        }

        public void LoadModule(string moduleName)
        {
            var modules = ModuleCatalog.Modules.Where(m => m.ModuleName == moduleName).ToList();
            if (modules.Count != 1)
                throw new ModuleNotFoundException(moduleName, $"Module {moduleName} was not found in the catalog.");

            LoadModuleTypes(ModuleCatalog.CompleteListWithDependencies(modules));
        }

        protected virtual void LoadModuleTypes(IEnumerable<IModuleInfo> moduleInfos)
        {
            foreach (var moduleInfo in moduleInfos)
            {
                if (moduleInfo.State != ModuleState.NotStarted) continue;

                moduleInfo.State = ModuleState.LoadingTypes;
                // A failure here is thrown as ModuleTypeLoadingException straight to the caller,
                // whereas Prism raises LoadModuleCompleted with the error and throws only if
                // IsErrorHandled is still false, so in this stub LoadModuleCompleted is only ever
                // raised for a success with a null Error.
                LoadAssemblyOf(moduleInfo);
                moduleInfo.State = ModuleState.ReadyForInitialization;
                RaiseModuleDownloadProgressChanged(new ModuleDownloadProgressChangedEventArgs(moduleInfo, 1, 1));

                moduleInfo.State = ModuleState.Initializing;
                try
                {
                    _moduleInitializer.Initialize(moduleInfo);
                }
                catch
                {
                    // A failed module may be tried again.
                    moduleInfo.State = ModuleState.NotStarted;
                    throw;
                }

                moduleInfo.State = ModuleState.Initialized;
                RaiseLoadModuleCompleted(new LoadModuleCompletedEventArgs(moduleInfo, null));
            }
        }

        private static void LoadAssemblyOf(IModuleInfo moduleInfo)
        {
            if (string.IsNullOrEmpty(moduleInfo.Ref)) return;
            try
            {
                var path = new Uri(moduleInfo.Ref).LocalPath;
                if (File.Exists(path)) Assembly.LoadFrom(path);
            }
            catch (Exception ex)
            {
                throw new ModuleTypeLoadingException(moduleInfo.ModuleName, ex.Message, ex);
            }
        }

        private void RaiseModuleDownloadProgressChanged(ModuleDownloadProgressChangedEventArgs e) => ModuleDownloadProgressChanged?.Invoke(this, e);

        private void RaiseLoadModuleCompleted(LoadModuleCompletedEventArgs e) => LoadModuleCompleted?.Invoke(this, e);

        public void Dispose()
        {
        }
    }

    public class ModularityException : Exception
    {
        public ModularityException()
        {
        }

        public ModularityException(string message) : base(message)
        {
        }

        public ModularityException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ModularityException(string moduleName, string message) : this(moduleName, message, null)
        {
        }

        public ModularityException(string moduleName, string message, Exception innerException) : base(message, innerException)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; set; }
    }

    public class ModuleInitializeException : ModularityException
    {
        public ModuleInitializeException()
        {
        }

        public ModuleInitializeException(string message) : base(message)
        {
        }

        public ModuleInitializeException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public ModuleInitializeException(string moduleName, string moduleAssembly, string message, Exception innerException)
            : base(moduleName, $"An exception occurred while initializing module '{moduleName}'. - The exception message was: {message} - The Assembly that the module was trying to be loaded from was: {moduleAssembly}", innerException)
        {
        }
    }

    public class ModuleNotFoundException : ModularityException
    {
        public ModuleNotFoundException(string moduleName, string message) : base(moduleName, message)
        {
        }
    }

    public class ModuleTypeLoadingException : ModularityException
    {
        public ModuleTypeLoadingException(string moduleName, string message, Exception innerException) : base(moduleName, message, innerException)
        {
        }
    }

    public class DuplicateModuleException : ModularityException
    {
        public DuplicateModuleException(string moduleName, string message) : base(moduleName, message)
        {
        }
    }

    public class CyclicDependencyFoundException : ModularityException
    {
        public CyclicDependencyFoundException(string message) : base(message)
        {
        }
    }
}
