// Stand-in for Prism.Regions navigation types (Prism.Core / Prism.Wpf): parameters, context, result,
// the navigation-aware interfaces and the per-region navigation service and journal.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Prism.Common;

namespace Prism.Common
{
    /// <summary>Stand-in for Prism.Common.ParametersBase: an ordered key/value list with typed getters.</summary>
    public abstract class ParametersBase : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> _entries = new List<KeyValuePair<string, object>>();

        protected ParametersBase()
        {
        }

        protected ParametersBase(string query)
        {
            if (string.IsNullOrWhiteSpace(query)) return;
            foreach (var pair in query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split('=', 2);
                _entries.Add(new KeyValuePair<string, object>(Uri.UnescapeDataString(parts[0]), parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : string.Empty));
            }
        }

        public object this[string key] => _entries.FirstOrDefault(e => string.Equals(e.Key, key, StringComparison.Ordinal)).Value;

        public int Count => _entries.Count;

        public IEnumerable<string> Keys => _entries.Select(e => e.Key);

        public void Add(string key, object value) => _entries.Add(new KeyValuePair<string, object>(key, value));

        public bool ContainsKey(string key) => _entries.Any(e => string.Equals(e.Key, key, StringComparison.Ordinal));

        public T GetValue<T>(string key)
        {
            foreach (var entry in _entries)
            {
                if (string.Equals(entry.Key, key, StringComparison.Ordinal)) return Convert<T>(entry.Value);
            }

            return default;
        }

        public IEnumerable<T> GetValues<T>(string key) => _entries.Where(e => string.Equals(e.Key, key, StringComparison.Ordinal)).Select(e => Convert<T>(e.Value)).ToList();

        public bool TryGetValue<T>(string key, out T value)
        {
            foreach (var entry in _entries)
            {
                if (string.Equals(entry.Key, key, StringComparison.Ordinal))
                {
                    value = Convert<T>(entry.Value);
                    return true;
                }
            }

            value = default;
            return false;
        }

        private static T Convert<T>(object value)
        {
            if (value == null) return default;
            if (value is T typed) return typed;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
                return (T)(value is string s ? Enum.Parse(target, s) : Enum.ToObject(target, value));
            if (value is string text)
            {
                var converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(typeof(string))) return (T)converter.ConvertFromInvariantString(text);
            }

            return (T)System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override string ToString()
        {
            return _entries.Count == 0 ? string.Empty
                : "?" + string.Join("&", _entries.Select(e => Uri.EscapeDataString(e.Key) + "=" + Uri.EscapeDataString(e.Value?.ToString() ?? string.Empty)));
        }
    }
}

namespace Prism.Regions
{
    public class NavigationParameters : ParametersBase
    {
        public NavigationParameters()
        {
        }

        public NavigationParameters(string query) : base(query)
        {
        }
    }

    public class NavigationContext
    {
        public NavigationContext(IRegionNavigationService navigationService, Uri uri) : this(navigationService, uri, null)
        {
        }

        public NavigationContext(IRegionNavigationService navigationService, Uri uri, NavigationParameters navigationParameters)
        {
            NavigationService = navigationService;
            Uri = uri;
            Parameters = uri != null ? new NavigationParameters(GetQuery(uri)) : new NavigationParameters();
            if (navigationParameters != null)
            {
                foreach (var parameter in navigationParameters) Parameters.Add(parameter.Key, parameter.Value);
            }
        }

        public IRegionNavigationService NavigationService { get; }

        public Uri Uri { get; }

        public NavigationParameters Parameters { get; }

        internal string TargetName
        {
            get
            {
                var text = Uri.IsAbsoluteUri ? Uri.AbsolutePath : Uri.OriginalString;
                var queryStart = text.IndexOf('?');
                if (queryStart >= 0) text = text.Substring(0, queryStart);
                return text.Trim('/');
            }
        }

        private static string GetQuery(Uri uri)
        {
            var text = uri.IsAbsoluteUri ? uri.Query : uri.OriginalString;
            var queryStart = text.IndexOf('?');
            return queryStart >= 0 ? text.Substring(queryStart) : string.Empty;
        }
    }

    public class NavigationResult
    {
        public NavigationResult(NavigationContext context, bool? result)
        {
            Context = context;
            Result = result;
        }

        public NavigationResult(NavigationContext context, Exception error)
        {
            Context = context;
            Error = error;
            Result = false;
        }

        public bool? Result { get; }

        public Exception Error { get; }

        public NavigationContext Context { get; }
    }

    public interface INavigationAware
    {
        void OnNavigatedTo(NavigationContext navigationContext);

        bool IsNavigationTarget(NavigationContext navigationContext);

        void OnNavigatedFrom(NavigationContext navigationContext);
    }

    public interface IConfirmNavigationRequest : INavigationAware
    {
        void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback);
    }

    public interface IRegionMemberLifetime
    {
        bool KeepAlive { get; }
    }

    public class RegionNavigationEventArgs : EventArgs
    {
        public RegionNavigationEventArgs(NavigationContext navigationContext)
        {
            NavigationContext = navigationContext;
        }

        public NavigationContext NavigationContext { get; }

        public Uri Uri => NavigationContext?.Uri;
    }

    public class RegionNavigationFailedEventArgs : EventArgs
    {
        public RegionNavigationFailedEventArgs(NavigationContext navigationContext, Exception error = null)
        {
            NavigationContext = navigationContext;
            Error = error;
        }

        public NavigationContext NavigationContext { get; }

        public Exception Error { get; }
    }

    public interface IRegionNavigationJournal
    {
        bool CanGoBack { get; }

        bool CanGoForward { get; }

        IRegionNavigationService NavigationTarget { get; set; }

        void GoBack();

        void GoForward();

        void RecordNavigation(Uri uri, NavigationParameters parameters);

        void Clear();
    }

    public class RegionNavigationJournal : IRegionNavigationJournal
    {
        private readonly Stack<(Uri Uri, NavigationParameters Parameters)> _back = new();
        private readonly Stack<(Uri Uri, NavigationParameters Parameters)> _forward = new();
        private (Uri Uri, NavigationParameters Parameters)? _current;
        private bool _isNavigatingInternal;

        public IRegionNavigationService NavigationTarget { get; set; }

        public bool CanGoBack => _back.Count > 0;

        public bool CanGoForward => _forward.Count > 0;

        public void GoBack()
        {
            if (!CanGoBack) return;
            var entry = _back.Peek();
            Navigate(entry, ok =>
            {
                if (!ok) return;
                if (_current != null) _forward.Push(_current.Value);
                _back.Pop();
                _current = entry;
            });
        }

        public void GoForward()
        {
            if (!CanGoForward) return;
            var entry = _forward.Peek();
            Navigate(entry, ok =>
            {
                if (!ok) return;
                if (_current != null) _back.Push(_current.Value);
                _forward.Pop();
                _current = entry;
            });
        }

        public void RecordNavigation(Uri uri, NavigationParameters parameters)
        {
            if (_isNavigatingInternal) return;
            if (_current != null) _back.Push(_current.Value);
            _forward.Clear();
            _current = (uri, parameters);
        }

        public void Clear()
        {
            _current = null;
            _back.Clear();
            _forward.Clear();
        }

        private void Navigate((Uri Uri, NavigationParameters Parameters) entry, Action<bool> done)
        {
            _isNavigatingInternal = true;
            NavigationTarget.RequestNavigate(entry.Uri, result =>
            {
                _isNavigatingInternal = false;
                done(result.Result == true);
            }, entry.Parameters);
        }
    }

    public interface IRegionNavigationService
    {
        IRegion Region { get; set; }

        IRegionNavigationJournal Journal { get; }

        event EventHandler<RegionNavigationEventArgs> Navigating;

        event EventHandler<RegionNavigationEventArgs> Navigated;

        event EventHandler<RegionNavigationFailedEventArgs> NavigationFailed;

        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback);

        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters);
    }

    /// <summary>
    /// Navigates a region: asks the active views to confirm, finds an existing view that accepts the
    /// target (INavigationAware.IsNavigationTarget) or builds the view registered under the target
    /// name, then calls OnNavigatedFrom on the old view and OnNavigatedTo on the new one.
    /// </summary>
    public class RegionNavigationService : IRegionNavigationService
    {
        private readonly Prism.Ioc.IContainerProvider _container;

        public RegionNavigationService(Prism.Ioc.IContainerExtension container, IRegionNavigationJournal journal)
        {
            _container = container;
            Journal = journal;
            Journal.NavigationTarget = this;
        }

        public IRegion Region { get; set; }

        public IRegionNavigationJournal Journal { get; }

        public event EventHandler<RegionNavigationEventArgs> Navigating;

        public event EventHandler<RegionNavigationEventArgs> Navigated;

        public event EventHandler<RegionNavigationFailedEventArgs> NavigationFailed;

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback) => RequestNavigate(target, navigationCallback, null);

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback, NavigationParameters navigationParameters)
        {
            if (navigationCallback == null) throw new ArgumentNullException(nameof(navigationCallback));
            var context = new NavigationContext(this, target, navigationParameters);
            try
            {
                var activeViews = Region.ActiveViews.ToArray();
                ConfirmNext(activeViews, 0, context, confirmed =>
                {
                    if (!confirmed)
                    {
                        navigationCallback(new NavigationResult(context, false));
                        return;
                    }

                    try
                    {
                        ExecuteNavigation(context, activeViews);
                        navigationCallback(new NavigationResult(context, true));
                    }
                    catch (Exception e)
                    {
                        NavigationFailed?.Invoke(this, new RegionNavigationFailedEventArgs(context, e));
                        navigationCallback(new NavigationResult(context, e));
                    }
                });
            }
            catch (Exception e)
            {
                NavigationFailed?.Invoke(this, new RegionNavigationFailedEventArgs(context, e));
                navigationCallback(new NavigationResult(context, e));
            }
        }

        private static void ConfirmNext(object[] views, int index, NavigationContext context, Action<bool> done)
        {
            if (index >= views.Length)
            {
                done(true);
                return;
            }

            var confirm = MvvmHelpers.GetImplementerFromViewOrViewModel<IConfirmNavigationRequest>(views[index]);
            if (confirm == null)
            {
                ConfirmNext(views, index + 1, context, done);
                return;
            }

            confirm.ConfirmNavigationRequest(context, ok =>
            {
                if (ok) ConfirmNext(views, index + 1, context, done);
                else done(false);
            });
        }

        private void ExecuteNavigation(NavigationContext context, object[] activeViews)
        {
            Navigating?.Invoke(this, new RegionNavigationEventArgs(context));

            var view = FindOrCreateView(context);

            foreach (var active in activeViews)
            {
                MvvmHelpers.ViewAndViewModelAction<INavigationAware>(active, n => n.OnNavigatedFrom(context));
            }

            Region.Activate(view);
            Journal.RecordNavigation(context.Uri, context.Parameters);
            MvvmHelpers.ViewAndViewModelAction<INavigationAware>(view, n => n.OnNavigatedTo(context));

            Navigated?.Invoke(this, new RegionNavigationEventArgs(context));
        }

        private object FindOrCreateView(NavigationContext context)
        {
            var targetName = context.TargetName;
            var registeredType = (_container as Prism.Ioc.IContainerExtension<global::Unity.IUnityContainer>)?.Instance.Registrations
                .FirstOrDefault(r => r.RegisteredType == typeof(object) && r.Name == targetName)?.MappedToType;
            foreach (var candidate in Region.Views.Cast<object>().ToList())
            {
                var type = candidate.GetType();
                if (type.Name != targetName && type.FullName != targetName && type != registeredType) continue;

                var aware = MvvmHelpers.GetImplementerFromViewOrViewModel<INavigationAware>(candidate);
                if (aware == null || aware.IsNavigationTarget(context)) return candidate;
            }

            object view;
            try
            {
                view = _container.Resolve(typeof(object), targetName);
            }
            catch (Exception e)
            {
                throw new InvalidOperationException($"Cannot create navigation target '{targetName}'.", e);
            }

            Region.Add(view);
            return view;
        }
    }
}
