// Stand-in for Prism.Events (Prism.Core): the event aggregator and PubSubEvent / PubSubEvent<T>.
// As in Prism, a subscription holds its handler weakly unless keepSubscriberReferenceAlive is true.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out var existing))
                {
                    // Unlike Prism, which stores the SynchronizationContext it captured and hands
                    // it to each new event, this stub gives the event no context, and Subscribe
                    // here takes no ThreadOption or filter, so every handler runs on the
                    // publishing thread.
                    var newEvent = new TEventType();
                    _events[typeof(TEventType)] = newEvent;
                    return newEvent;
                }

                return (TEventType)existing;
            }
        }
    }

    public class SubscriptionToken : IEquatable<SubscriptionToken>, IDisposable
    {
        private readonly Guid _token = Guid.NewGuid();
        private Action<SubscriptionToken> _unsubscribeAction;

        public SubscriptionToken(Action<SubscriptionToken> unsubscribeAction)
        {
            _unsubscribeAction = unsubscribeAction;
        }

        public bool Equals(SubscriptionToken other) => other != null && _token == other._token;

        public override bool Equals(object obj) => ReferenceEquals(this, obj) || Equals(obj as SubscriptionToken);

        public override int GetHashCode() => _token.GetHashCode();

        public void Dispose()
        {
            _unsubscribeAction?.Invoke(this);
            _unsubscribeAction = null;
        }
    }

    /// <summary>Holds a delegate strongly, or only its target weakly so the subscriber can be collected.</summary>
    public class DelegateReference
    {
        private readonly Delegate _delegate;
        private readonly WeakReference _weakReference;
        private readonly MethodInfo _method;
        private readonly Type _delegateType;

        public DelegateReference(Delegate @delegate, bool keepReferenceAlive)
        {
            if (@delegate == null) throw new ArgumentNullException(nameof(@delegate));
            if (keepReferenceAlive || @delegate.Target == null)
            {
                _delegate = @delegate;
            }
            else
            {
                _weakReference = new WeakReference(@delegate.Target);
                _method = @delegate.GetMethodInfo();
                _delegateType = @delegate.GetType();
            }
        }

        public Delegate Target
        {
            get
            {
                if (_delegate != null) return _delegate;
                var target = _weakReference.Target;
                return target == null ? null : _method.CreateDelegate(_delegateType, target);
            }
        }

    }

    public interface IEventSubscription
    {
        SubscriptionToken SubscriptionToken { get; set; }

        Action<object[]> GetExecutionStrategy();
    }

    public abstract class EventBase
    {
        private readonly List<IEventSubscription> _subscriptions = new List<IEventSubscription>();

        protected ICollection<IEventSubscription> Subscriptions => _subscriptions;

        protected virtual SubscriptionToken InternalSubscribe(IEventSubscription eventSubscription)
        {
            if (eventSubscription == null) throw new ArgumentNullException(nameof(eventSubscription));
            eventSubscription.SubscriptionToken = new SubscriptionToken(Unsubscribe);
            lock (_subscriptions)
            {
                _subscriptions.Add(eventSubscription);
            }

            return eventSubscription.SubscriptionToken;
        }

        protected virtual void InternalPublish(params object[] arguments)
        {
            foreach (var strategy in PruneAndReturnStrategies())
            {
                strategy(arguments);
            }
        }

        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (_subscriptions)
            {
                var subscription = _subscriptions.FirstOrDefault(s => s.SubscriptionToken.Equals(token));
                if (subscription != null) _subscriptions.Remove(subscription);
            }
        }

        private List<Action<object[]>> PruneAndReturnStrategies()
        {
            var strategies = new List<Action<object[]>>();
            lock (_subscriptions)
            {
                for (var i = _subscriptions.Count - 1; i >= 0; i--)
                {
                    var strategy = _subscriptions[i].GetExecutionStrategy();
                    if (strategy == null)
                        _subscriptions.RemoveAt(i);
                    else
                        strategies.Add(strategy);
                }
            }

            strategies.Reverse();
            return strategies;
        }
    }

    internal sealed class EventSubscription : IEventSubscription
    {
        private readonly DelegateReference _action;

        public EventSubscription(DelegateReference action)
        {
            _action = action;
        }

        public SubscriptionToken SubscriptionToken { get; set; }

        public Action<object[]> GetExecutionStrategy()
        {
            var action = _action.Target;
            if (action == null) return null;

            return arguments =>
            {
                // A payload handler is called through DynamicInvoke, so any exception it throws
                // reaches the publisher wrapped in TargetInvocationException, unlike Prism, which
                // calls the typed handler directly and lets its exception through unwrapped.
                if (action is Action plain) plain();
                else action.DynamicInvoke(arguments != null && arguments.Length > 0 ? arguments[0] : null);
            };
        }
    }

    public class PubSubEvent : EventBase
    {
        public SubscriptionToken Subscribe(Action action) => Subscribe(action, false);

        public virtual SubscriptionToken Subscribe(Action action, bool keepSubscriberReferenceAlive)
        {
            return InternalSubscribe(new EventSubscription(new DelegateReference(action, keepSubscriberReferenceAlive)));
        }

        public virtual void Publish() => InternalPublish();

    }

    public class PubSubEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action) => Subscribe(action, false);

        public virtual SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive)
        {
            return InternalSubscribe(new EventSubscription(new DelegateReference(action, keepSubscriberReferenceAlive)));
        }

        public virtual void Publish(TPayload payload) => InternalPublish(payload);

    }
}
