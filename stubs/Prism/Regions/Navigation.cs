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

    }
}

namespace Prism.Regions
{
    public class NavigationParameters : ParametersBase
    {
        public NavigationParameters()
        {
        }
    }

    public class NavigationContext
    {
        public NavigationContext(IRegionNavigationService navigationService, Uri uri, NavigationParameters navigationParameters)
        {
            NavigationService = navigationService;
            Uri = uri;
            // This stub copies only the given parameters into Parameters, unlike Prism, whose
            // NavigationContext also parses the query string of the Uri into Parameters, so a
            // value passed as "?id=5" in the target can't be read here through GetValue.
            Parameters = new NavigationParameters();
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

    public interface IRegionNavigationService
    {
        IRegion Region { get; set; }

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

        public RegionNavigationService(Prism.Ioc.IContainerExtension container)
        {
            _container = container;
        }

        public IRegion Region { get; set; }

        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback) => RequestNavigate(target, navigationCallback, null);

        /// <summary>
        /// This stub keeps no navigation journal and raises no Navigating, Navigated or
        /// NavigationFailed events, unlike Prism's RegionNavigationService.
        /// </summary>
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
                        navigationCallback(new NavigationResult(context, e));
                    }
                });
            }
            catch (Exception e)
            {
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
            // This stub finds or creates the target view before OnNavigatedFrom runs on the active
            // views, unlike Prism, which calls OnNavigatedFrom first and loads the target
            // afterwards; a target constructor that fails here leaves the old views without
            // OnNavigatedFrom.
            var view = FindOrCreateView(context);

            foreach (var active in activeViews)
            {
                MvvmHelpers.ViewAndViewModelAction<INavigationAware>(active, n => n.OnNavigatedFrom(context));
            }

            Region.Activate(view);
            MvvmHelpers.ViewAndViewModelAction<INavigationAware>(view, n => n.OnNavigatedTo(context));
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
