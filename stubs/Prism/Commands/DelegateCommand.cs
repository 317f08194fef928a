// Stand-in for Prism.Commands (Prism.Core): DelegateCommandBase, DelegateCommand and DelegateCommand<T>,
// with ObservesProperty re-raising CanExecuteChanged when the observed property changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Windows.Input;

namespace Prism.Commands
{
    public abstract class DelegateCommandBase : ICommand
    {
        private readonly HashSet<string> _observedPropertiesExpressions = new HashSet<string>();
        private readonly List<PropertyObserver> _observers = new List<PropertyObserver>();
        private readonly SynchronizationContext _synchronizationContext;

        protected DelegateCommandBase()
        {
            _synchronizationContext = SynchronizationContext.Current;
        }

        public virtual event EventHandler CanExecuteChanged;

        protected virtual void OnCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler == null) return;
            if (_synchronizationContext != null && _synchronizationContext != SynchronizationContext.Current)
                _synchronizationContext.Post(_ => handler.Invoke(this, EventArgs.Empty), null);
            else
                handler.Invoke(this, EventArgs.Empty);
        }

        public void RaiseCanExecuteChanged() => OnCanExecuteChanged();

        void ICommand.Execute(object parameter) => Execute(parameter);

        bool ICommand.CanExecute(object parameter) => CanExecute(parameter);

        protected abstract void Execute(object parameter);

        protected abstract bool CanExecute(object parameter);

        protected internal void ObservesPropertyInternal<T>(Expression<Func<T>> propertyExpression)
        {
            var key = propertyExpression.ToString();
            if (!_observedPropertiesExpressions.Add(key))
                throw new ArgumentException($"{key} is already being observed.", nameof(propertyExpression));
            _observers.Add(PropertyObserver.Observe(propertyExpression.Body, RaiseCanExecuteChanged));
        }
    }

    /// <summary>Watches a member chain such as <c>() => A.B.C</c> and calls back whenever any link changes.</summary>
    internal sealed class PropertyObserver
    {
        private readonly Action _action;
        private readonly List<MemberInfo> _chain = new List<MemberInfo>();
        private readonly object _root;
        private readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> _hooks = new();

        private PropertyObserver(object root, List<MemberInfo> chain, Action action)
        {
            _root = root;
            _chain = chain;
            _action = action;
            Hook();
        }

        internal static PropertyObserver Observe(Expression body, Action action)
        {
            var chain = new List<MemberInfo>();
            var current = body;
            while (current is UnaryExpression unary) current = unary.Operand;
            while (current is MemberExpression member)
            {
                chain.Insert(0, member.Member);
                current = member.Expression;
            }

            object root = current switch
            {
                ConstantExpression constant => constant.Value,
                null => null,
                _ => throw new NotSupportedException("Operation not supported for the given expression type. Only MemberExpression and ConstantExpression are currently supported.")
            };
            return new PropertyObserver(root, chain, action);
        }

        private void Hook()
        {
            foreach (var (source, handler) in _hooks) source.PropertyChanged -= handler;
            _hooks.Clear();

            object owner = _root;
            for (int i = 0; i < _chain.Count && owner != null; i++)
            {
                var member = _chain[i];
                bool isLast = i == _chain.Count - 1;
                // A root object that does not implement INotifyPropertyChanged is skipped silently
                // here, so changes on that link are never heard. Prism throws
                // InvalidOperationException for such a root.
                if (owner is INotifyPropertyChanged notifier)
                {
                    var name = member.Name;
                    PropertyChangedEventHandler handler = (s, e) =>
                    {
                        if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != name) return;
                        if (!isLast) Hook();
                        _action();
                    };
                    notifier.PropertyChanged += handler;
                    _hooks.Add((notifier, handler));
                }

                if (isLast) break;
                owner = member switch
                {
                    PropertyInfo p => p.GetValue(owner),
                    FieldInfo f => f.GetValue(owner),
                    _ => null
                };
            }
        }
    }

    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;

        public DelegateCommand(Action executeMethod) : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            if (executeMethod == null || canExecuteMethod == null)
                throw new ArgumentNullException(nameof(executeMethod), "Neither the executeMethod nor the canExecuteMethod delegates can be null.");
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        public void Execute() => _executeMethod();

        public bool CanExecute() => _canExecuteMethod();

        protected override void Execute(object parameter) => Execute();

        protected override bool CanExecute(object parameter) => CanExecute();

        public DelegateCommand ObservesProperty<T>(Expression<Func<T>> propertyExpression)
        {
            ObservesPropertyInternal(propertyExpression);
            return this;
        }

    }

    public class DelegateCommand<T> : DelegateCommandBase
    {
        private readonly Action<T> _executeMethod;
        private readonly Func<T, bool> _canExecuteMethod;

        public DelegateCommand(Action<T> executeMethod) : this(executeMethod, _ => true)
        {
        }

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            // Any T is accepted here. Prism's constructor throws InvalidCastException when T is a
            // value type that is not Nullable<>. With such a T, this stub instead turns a null
            // command parameter into default(T) in Execute and CanExecute.
            if (executeMethod == null || canExecuteMethod == null)
                throw new ArgumentNullException(nameof(executeMethod), "Neither the executeMethod nor the canExecuteMethod delegates can be null.");
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        public void Execute(T parameter) => _executeMethod(parameter);

        public bool CanExecute(T parameter) => _canExecuteMethod(parameter);

        protected override void Execute(object parameter) => Execute(parameter == null ? default : (T)parameter);

        protected override bool CanExecute(object parameter) => CanExecute(parameter == null ? default : (T)parameter);

        public DelegateCommand<T> ObservesProperty<TType>(Expression<Func<TType>> propertyExpression)
        {
            ObservesPropertyInternal(propertyExpression);
            return this;
        }

    }
}
