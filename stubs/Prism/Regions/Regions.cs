// Stand-in for Prism.Regions (Prism.Wpf): the region manager, the RegionName / RegionManager attached
// properties, regions created on ContentControl / Selector / ItemsControl hosts (a content host shows
// its single active view, an items host shows every view), the view registry that fills regions by
// name, and navigation requests routed to a region's navigation service.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using CommonServiceLocator;
using Prism.Ioc;

namespace Prism.Regions
{
    public interface IViewsCollection : IEnumerable<object>, INotifyCollectionChanged
    {
        bool Contains(object value);
    }

    public interface IRegion : INotifyPropertyChanged
    {
        IViewsCollection Views { get; }

        IViewsCollection ActiveViews { get; }

        object Context { get; set; }

        string Name { get; set; }

        IRegionManager RegionManager { get; set; }

        IRegionNavigationService NavigationService { get; set; }

        IRegionManager Add(object view);

        IRegionManager Add(object view, string viewName);

        void Remove(object view);

        void RemoveAll();

        void Activate(object view);

        void Deactivate(object view);

        object GetView(string viewName);

        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback);

        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters);
    }

    public interface IRegionCollection : IEnumerable<IRegion>, INotifyCollectionChanged
    {
        IRegion this[string regionName] { get; }

        void Add(IRegion region);

        bool Remove(string regionName);

        bool ContainsRegionWithName(string regionName);

        void Add(string regionName, IRegion region);
    }

    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        IRegionManager CreateRegionManager();

        IRegionManager AddToRegion(string regionName, object view);

        IRegionManager RegisterViewWithRegion(string regionName, Type viewType);

        IRegionManager RegisterViewWithRegion(string regionName, Func<object> getContentDelegate);

        void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback);

        void RequestNavigate(string regionName, Uri source);

        void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback);

        void RequestNavigate(string regionName, string source);

        void RequestNavigate(string regionName, Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters);

        void RequestNavigate(string regionName, string target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters);

        void RequestNavigate(string regionName, Uri target, NavigationParameters navigationParameters);

        void RequestNavigate(string regionName, string target, NavigationParameters navigationParameters);
    }

    internal sealed class ViewsCollection : IViewsCollection
    {
        private readonly ObservableCollection<object> _items = new ObservableCollection<object>();

        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add => _items.CollectionChanged += value;
            remove => _items.CollectionChanged -= value;
        }

        internal void Add(object view) => _items.Add(view);

        internal bool Remove(object view) => _items.Remove(view);

        public bool Contains(object value) => _items.Contains(value);

        /// <summary>
        /// Views are listed in the order they were added in this stub, unlike Prism, which sorts a
        /// region's views by their ViewSortHint attribute.
        /// </summary>
        public IEnumerator<object> GetEnumerator() => _items.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A region. With <see cref="SingleActive"/> at most one view is active at a time.</summary>
    public class Region : IRegion
    {
        private readonly ViewsCollection _views = new ViewsCollection();
        private readonly ViewsCollection _activeViews = new ViewsCollection();
        private readonly Dictionary<object, string> _viewNames = new Dictionary<object, string>();
        private object _context;
        private string _name;
        private IRegionNavigationService _navigationService;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool SingleActive { get; set; }

        public bool AllActive { get; set; }

        public IViewsCollection Views => _views;

        public IViewsCollection ActiveViews => _activeViews;

        public object Context
        {
            get => _context;
            set
            {
                _context = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Context)));
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                if (_name != null && _name != value) throw new InvalidOperationException($"Cannot change the region name once it is set. The current region name is '{_name}'.");
                _name = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
            }
        }

        public IRegionManager RegionManager { get; set; }

        public IRegionNavigationService NavigationService
        {
            get
            {
                if (_navigationService == null)
                {
                    _navigationService = ServiceLocator.Current.GetInstance<IRegionNavigationService>();
                    _navigationService.Region = this;
                }

                return _navigationService;
            }
            set => _navigationService = value;
        }

        public IRegionManager Add(object view) => Add(view, null);

        public IRegionManager Add(object view, string viewName)
        {
            if (view == null) throw new ArgumentNullException(nameof(view));
            if (_views.Contains(view)) throw new InvalidOperationException("View already exists in region.");
            if (!string.IsNullOrEmpty(viewName))
            {
                if (_viewNames.ContainsValue(viewName)) throw new InvalidOperationException($"View with name '{viewName}' already exists in the region.");
                _viewNames[view] = viewName;
            }

            if (view is DependencyObject dependencyObject && Prism.Regions.RegionManager.GetRegionManager(dependencyObject) == null && RegionManager != null)
            {
                Prism.Regions.RegionManager.SetRegionManager(dependencyObject, RegionManager);
            }

            _views.Add(view);
            if (AllActive) Activate(view);
            return RegionManager;
        }

        public void Remove(object view)
        {
            if (!_views.Contains(view)) throw new ArgumentException("The region does not contain the specified view.", nameof(view));
            if (_activeViews.Contains(view)) _activeViews.Remove(view);
            _views.Remove(view);
            _viewNames.Remove(view);
        }

        public void RemoveAll()
        {
            foreach (var view in _views.ToList()) Remove(view);
        }

        public void Activate(object view)
        {
            if (!_views.Contains(view)) throw new ArgumentException("The region does not contain the specified view.", nameof(view));
            if (_activeViews.Contains(view)) return;
            if (SingleActive)
            {
                foreach (var active in _activeViews.ToList()) _activeViews.Remove(active);
            }

            _activeViews.Add(view);
        }

        public void Deactivate(object view)
        {
            if (AllActive) throw new InvalidOperationException("Deactivation is not possible in this type of region.");
            // Deactivating a view the region does not hold does nothing in this stub, unlike
            // Prism, which throws ArgumentException.
            _activeViews.Remove(view);
        }

        public object GetView(string viewName) => _viewNames.FirstOrDefault(p => p.Value == viewName).Key;

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback) => RequestNavigate(target, navigationCallback, null);

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters)
        {
            NavigationService.RequestNavigate(target, navigationCallback, navigationParameters);
        }
    }

    public class ViewRegisteredEventArgs : EventArgs
    {
        public ViewRegisteredEventArgs(string regionName, Func<object> getViewDelegate)
        {
            RegionName = regionName;
            GetView = getViewDelegate;
        }

        public string RegionName { get; }

        public Func<object> GetView { get; }
    }

    public interface IRegionViewRegistry
    {
        event EventHandler<ViewRegisteredEventArgs> ContentRegistered;

        IEnumerable<object> GetContents(string regionName);

        void RegisterViewWithRegion(string regionName, Type viewType);

        void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate);
    }

    /// <summary>Views registered by region name; every region of that name, now or later, gets them.</summary>
    public class RegionViewRegistry : IRegionViewRegistry
    {
        private readonly IContainerExtension _container;
        private readonly List<(string RegionName, Func<object> Factory)> _registrations = new();

        public RegionViewRegistry(IContainerExtension container)
        {
            _container = container;
        }

        public event EventHandler<ViewRegisteredEventArgs> ContentRegistered;

        public IEnumerable<object> GetContents(string regionName)
        {
            return _registrations.Where(r => r.RegionName == regionName).Select(r => r.Factory()).ToList();
        }

        public void RegisterViewWithRegion(string regionName, Type viewType) => RegisterViewWithRegion(regionName, () => _container.Resolve(viewType));

        public void RegisterViewWithRegion(string regionName, Func<object> getContentDelegate)
        {
            _registrations.Add((regionName, getContentDelegate));
            ContentRegistered?.Invoke(this, new ViewRegisteredEventArgs(regionName, getContentDelegate));
        }
    }

    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(OnRegionNameChanged));

        public static readonly DependencyProperty RegionManagerProperty =
            DependencyProperty.RegisterAttached("RegionManager", typeof(IRegionManager), typeof(RegionManager), new PropertyMetadata(null, OnRegionManagerChanged));

        public static readonly DependencyProperty RegionContextProperty =
            DependencyProperty.RegisterAttached("RegionContext", typeof(object), typeof(RegionManager), new PropertyMetadata(null));

        private static readonly DependencyProperty CreatedRegionProperty =
            DependencyProperty.RegisterAttached("CreatedRegion", typeof(IRegion), typeof(RegionManager), new PropertyMetadata(null));

        private static readonly List<WeakReference<DependencyObject>> PendingHosts = new List<WeakReference<DependencyObject>>();

        private readonly RegionCollection _regions;

        public RegionManager()
        {
            _regions = new RegionCollection(this);
        }

        public IRegionCollection Regions => _regions;

        public static event EventHandler UpdatingRegions;

        public static void SetRegionName(DependencyObject regionTarget, string regionName) => regionTarget.SetValue(RegionNameProperty, regionName);

        public static string GetRegionName(DependencyObject regionTarget) => regionTarget.GetValue(RegionNameProperty) as string;

        public static IRegionManager GetRegionManager(DependencyObject target) => target.GetValue(RegionManagerProperty) as IRegionManager;

        public static void SetRegionManager(DependencyObject target, IRegionManager value) => target.SetValue(RegionManagerProperty, value);

        public static object GetRegionContext(DependencyObject target) => target.GetValue(RegionContextProperty);

        public static void SetRegionContext(DependencyObject target, object value) => target.SetValue(RegionContextProperty, value);

        /// <summary>Creates the regions of every host whose region manager can now be found.</summary>
        public static void UpdateRegions()
        {
            List<DependencyObject> hosts;
            lock (PendingHosts)
            {
                hosts = PendingHosts.Select(w => w.TryGetTarget(out var t) ? t : null).Where(t => t != null).ToList();
            }

            foreach (var host in hosts)
            {
                if (host.CheckAccess()) TryCreateRegion(host);
            }

            UpdatingRegions?.Invoke(null, EventArgs.Empty);
        }

        private static void OnRegionNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(d) || e.NewValue == null) return;

            lock (PendingHosts)
            {
                PendingHosts.Add(new WeakReference<DependencyObject>(d));
            }

            if (!TryCreateRegion(d) && d is FrameworkElement element)
            {
                element.Loaded += HostLoaded;
            }
        }

        private static void HostLoaded(object sender, RoutedEventArgs e)
        {
            var element = (FrameworkElement)sender;
            if (TryCreateRegion(element)) element.Loaded -= HostLoaded;
        }

        private static void OnRegionManagerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null) UpdateRegions();
        }

        private static bool TryCreateRegion(DependencyObject host)
        {
            if (host.GetValue(CreatedRegionProperty) != null)
            {
                RemovePending(host);
                return true;
            }

            var regionManager = FindRegionManager(host);
            if (regionManager == null) return false;

            var region = CreateRegion(host, GetRegionName(host));
            host.SetValue(CreatedRegionProperty, region);
            RemovePending(host);
            regionManager.Regions.Add(region);
            Populate(region);
            return true;
        }

        private static void RemovePending(DependencyObject host)
        {
            lock (PendingHosts)
            {
                PendingHosts.RemoveAll(w => !w.TryGetTarget(out var t) || ReferenceEquals(t, host));
            }
        }

        private static IRegionManager FindRegionManager(DependencyObject host)
        {
            var current = host;
            while (current != null)
            {
                if (GetRegionManager(current) is IRegionManager found) return found;
                var parent = LogicalTreeHelper.GetParent(current);
                if (parent == null && (current is Visual || current is System.Windows.Media.Media3D.Visual3D)) parent = VisualTreeHelper.GetParent(current);
                if (parent == null && current is FrameworkElement fe) parent = fe.TemplatedParent;
                current = parent;
            }

            return null;
        }

        /// <summary>Makes the region for a host: a Selector or ContentControl shows one active view, an ItemsControl all views.</summary>
        private static Region CreateRegion(DependencyObject host, string name)
        {
            Region region;
            switch (host)
            {
                case Selector selector:
                    // The Selector region is not SingleActive in this stub, and views that leave
                    // the selection stay in ActiveViews, unlike Prism, whose selector sync
                    // deactivates views removed from the selection.
                    region = new Region { Name = name };
                    selector.ItemsSource = null;
                    selector.Items.Clear();
                    ((INotifyCollectionChanged)region.Views).CollectionChanged += (s, e) =>
                    {
                        if (e.NewItems != null) foreach (var item in e.NewItems) selector.Items.Add(item);
                        if (e.OldItems != null) foreach (var item in e.OldItems) selector.Items.Remove(item);
                    };
                    ((INotifyCollectionChanged)region.ActiveViews).CollectionChanged += (s, e) =>
                    {
                        var active = region.ActiveViews.FirstOrDefault();
                        if (!ReferenceEquals(selector.SelectedItem, active)) selector.SelectedItem = active;
                    };
                    selector.SelectionChanged += (s, e) =>
                    {
                        if (!ReferenceEquals(e.OriginalSource, selector)) return;
                        if (e.AddedItems != null)
                        {
                            foreach (var item in e.AddedItems)
                                if (region.Views.Contains(item) && !region.ActiveViews.Contains(item)) region.Activate(item);
                        }
                    };
                    break;
                case ItemsControl itemsControl:
                    region = new Region { Name = name, AllActive = true };
                    // Items already in the ItemsControl are discarded in this stub, unlike Prism's
                    // ItemsControl adapter, which adds them to the region as views and throws if
                    // ItemsSource is already set.
                    itemsControl.ItemsSource = null;
                    itemsControl.Items.Clear();
                    ((INotifyCollectionChanged)region.Views).CollectionChanged += (s, e) =>
                    {
                        if (e.NewItems != null) foreach (var item in e.NewItems) itemsControl.Items.Add(item);
                        if (e.OldItems != null) foreach (var item in e.OldItems) itemsControl.Items.Remove(item);
                    };
                    break;
                case ContentControl contentControl:
                    // A ContentControl that already has Content is taken over and its Content
                    // replaced in this stub, unlike Prism's ContentControl adapter, which throws
                    // InvalidOperationException.
                    region = new Region { Name = name, SingleActive = true };
                    ((INotifyCollectionChanged)region.ActiveViews).CollectionChanged += (s, e) =>
                    {
                        contentControl.Content = region.ActiveViews.FirstOrDefault();
                    };
                    ((INotifyCollectionChanged)region.Views).CollectionChanged += (s, e) =>
                    {
                        if (e.Action == NotifyCollectionChangedAction.Add && !region.ActiveViews.Any()) region.Activate(e.NewItems[0]);
                    };
                    break;
                default:
                    throw new KeyNotFoundException($"No region adapter is registered for the type {host.GetType().FullName}.");
            }

            if (host is FrameworkElement frameworkElement)
            {
                // The host's RegionContext is copied into the region once, at creation, in this
                // stub, unlike Prism, which keeps the region's Context and the host's
                // RegionContext in sync afterwards.
                region.Context = GetRegionContext(host);
            }

            return region;
        }

        private static void Populate(IRegion region)
        {
            if (ServiceLocator.IsLocationProviderSet == false) return;
            var registry = ServiceLocator.Current.GetInstance<IRegionViewRegistry>();
            foreach (var view in registry.GetContents(region.Name))
            {
                if (!region.Views.Contains(view)) region.Add(view);
            }

            EventHandler<ViewRegisteredEventArgs> handler = null;
            handler = (s, e) =>
            {
                if (region.RegionManager == null)
                {
                    registry.ContentRegistered -= handler;
                    return;
                }

                if (e.RegionName == region.Name)
                {
                    var view = e.GetView();
                    if (!region.Views.Contains(view)) region.Add(view);
                }
            };
            registry.ContentRegistered += handler;
        }

        public IRegionManager CreateRegionManager() => new RegionManager();

        public IRegionManager AddToRegion(string regionName, object view)
        {
            if (!Regions.ContainsRegionWithName(regionName)) throw new ArgumentException($"The region manager does not contain the {regionName} region.");
            return Regions[regionName].Add(view);
        }

        public IRegionManager RegisterViewWithRegion(string regionName, Type viewType)
        {
            ServiceLocator.Current.GetInstance<IRegionViewRegistry>().RegisterViewWithRegion(regionName, viewType);
            return this;
        }

        public IRegionManager RegisterViewWithRegion(string regionName, Func<object> getContentDelegate)
        {
            ServiceLocator.Current.GetInstance<IRegionViewRegistry>().RegisterViewWithRegion(regionName, getContentDelegate);
            return this;
        }

        public void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback) => RequestNavigate(regionName, source, navigationCallback, null);

        public void RequestNavigate(string regionName, Uri source) => RequestNavigate(regionName, source, _ => { });

        public void RequestNavigate(string regionName, string source, Action<NavigationResult> navigationCallback) => RequestNavigate(regionName, new Uri(source, UriKind.RelativeOrAbsolute), navigationCallback);

        public void RequestNavigate(string regionName, string source) => RequestNavigate(regionName, source, _ => { });

        public void RequestNavigate(string regionName, Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters)
        {
            if (navigationCallback == null) throw new ArgumentNullException(nameof(navigationCallback));

            if (Regions.ContainsRegionWithName(regionName))
                Regions[regionName].RequestNavigate(target, navigationCallback, navigationParameters);
            else
                navigationCallback(new NavigationResult(new NavigationContext(null, target, navigationParameters), false));
        }

        public void RequestNavigate(string regionName, string target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters)
            => RequestNavigate(regionName, new Uri(target, UriKind.RelativeOrAbsolute), navigationCallback, navigationParameters);

        public void RequestNavigate(string regionName, Uri target, NavigationParameters navigationParameters) => RequestNavigate(regionName, target, _ => { }, navigationParameters);

        public void RequestNavigate(string regionName, string target, NavigationParameters navigationParameters)
            => RequestNavigate(regionName, new Uri(target, UriKind.RelativeOrAbsolute), _ => { }, navigationParameters);

        private sealed class RegionCollection : IRegionCollection
        {
            private readonly IRegionManager _regionManager;
            private readonly List<IRegion> _regions = new List<IRegion>();

            public RegionCollection(IRegionManager regionManager)
            {
                _regionManager = regionManager;
            }

            public event NotifyCollectionChangedEventHandler CollectionChanged;

            public IRegion this[string regionName]
            {
                get
                {
                    UpdateRegions();
                    return GetRegionByName(regionName) ?? throw new KeyNotFoundException($"The region manager does not contain the {regionName} region.");
                }
            }

            public void Add(IRegion region)
            {
                if (region.Name == null) throw new InvalidOperationException("The Region's name cannot be null.");
                if (GetRegionByName(region.Name) != null) throw new ArgumentException($"Region with the given name is already registered: {region.Name}");
                _regions.Add(region);
                region.RegionManager = _regionManager;
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, region, 0));
            }

            public void Add(string regionName, IRegion region)
            {
                region.Name ??= regionName;
                Add(region);
            }

            public bool Remove(string regionName)
            {
                var region = GetRegionByName(regionName);
                if (region == null) return false;
                var index = _regions.IndexOf(region);
                _regions.Remove(region);
                region.RegionManager = null;
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, region, index));
                return true;
            }

            public bool ContainsRegionWithName(string regionName)
            {
                UpdateRegions();
                return GetRegionByName(regionName) != null;
            }

            public IEnumerator<IRegion> GetEnumerator()
            {
                UpdateRegions();
                return _regions.ToList().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            private IRegion GetRegionByName(string regionName) => _regions.FirstOrDefault(r => r.Name == regionName);
        }
    }
}
