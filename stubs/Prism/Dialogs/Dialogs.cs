// Stand-in for Prism.Services.Dialogs (Prism.Core / Prism.Wpf 7.2): the dialog service that shows a
// registered view in a dialog window, wires the view model's RequestClose and passes parameters
// and the result, plus the dialog contracts and the default DialogWindow.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Prism.Common;
using Prism.Ioc;

namespace Prism.Services.Dialogs
{
    public enum ButtonResult
    {
        Abort = 3,
        Cancel = 2,
        Ignore = 5,
        No = 7,
        None = 0,
        OK = 1,
        Retry = 4,
        Yes = 6
    }

    public interface IDialogParameters
    {
        void Add(string key, object value);

        bool ContainsKey(string key);

        T GetValue<T>(string key);
    }

    public class DialogParameters : ParametersBase, IDialogParameters
    {
        public DialogParameters()
        {
        }
    }

    public interface IDialogResult
    {
        IDialogParameters Parameters { get; }

        ButtonResult Result { get; }
    }

    public class DialogResult : IDialogResult
    {
        public DialogResult()
        {
        }

        public DialogResult(ButtonResult result)
        {
            Result = result;
        }

        public DialogResult(ButtonResult result, IDialogParameters parameters)
        {
            Result = result;
            Parameters = parameters;
        }

        public IDialogParameters Parameters { get; private set; } = new DialogParameters();

        public ButtonResult Result { get; private set; } = ButtonResult.None;
    }

    public interface IDialogAware
    {
        bool CanCloseDialog();

        void OnDialogClosed();

        void OnDialogOpened(IDialogParameters parameters);

        string Title { get; }

        event Action<IDialogResult> RequestClose;
    }

    public interface IDialogService
    {
        void Show(string name, IDialogParameters parameters, Action<IDialogResult> callback);

        void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback);
    }

    public interface IDialogWindow
    {
        object Content { get; set; }

        Window Owner { get; set; }

        object DataContext { get; set; }

        Style Style { get; set; }

        IDialogResult Result { get; set; }

        event RoutedEventHandler Loaded;

        event EventHandler Closed;

        event CancelEventHandler Closing;

        void Close();

        void Show();

        bool? ShowDialog();
    }

    /// <summary>
    /// Prism's DialogWindow binds its title to the view model's Title. This stub sets no title, so
    /// IDialogAware.Title is never shown.
    /// </summary>
    public class DialogWindow : Window, IDialogWindow
    {
        public IDialogResult Result { get; set; }
    }

    /// <summary>Attached properties a dialog's view uses to style its host window.</summary>
    public static class Dialog
    {
        /// <summary>
        /// Prism's Dialog class also has a WindowStartupLocation attached property, which this stub
        /// lacks.
        /// </summary>
        public static readonly DependencyProperty WindowStyleProperty =
            DependencyProperty.RegisterAttached("WindowStyle", typeof(Style), typeof(Dialog), new PropertyMetadata(null));

        public static Style GetWindowStyle(DependencyObject obj) => (Style)obj.GetValue(WindowStyleProperty);

        public static void SetWindowStyle(DependencyObject obj, Style value) => obj.SetValue(WindowStyleProperty, value);

    }

    public class DialogService : IDialogService
    {
        private readonly IContainerExtension _containerExtension;

        public DialogService(IContainerExtension containerExtension)
        {
            _containerExtension = containerExtension;
        }

        public void Show(string name, IDialogParameters parameters, Action<IDialogResult> callback) => ShowDialogInternal(name, parameters, callback, false);

        public void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback) => ShowDialogInternal(name, parameters, callback, true);

        private void ShowDialogInternal(string name, IDialogParameters parameters, Action<IDialogResult> callback, bool isModal)
        {
            var dialogWindow = CreateDialogWindow();
            ConfigureDialogWindowEvents(dialogWindow, callback);
            ConfigureDialogWindowContent(name, dialogWindow, parameters);

            if (isModal)
                dialogWindow.ShowDialog();
            else
                dialogWindow.Show();
        }

        protected virtual IDialogWindow CreateDialogWindow() => _containerExtension.Resolve<IDialogWindow>();

        protected virtual void ConfigureDialogWindowContent(string dialogName, IDialogWindow window, IDialogParameters parameters)
        {
            // Prism wires the view model through the view model locator before this check. This
            // stub does not, so the view's DataContext must already be set.
            if (_containerExtension.Resolve<object>(dialogName) is not FrameworkElement dialogContent)
                throw new NullReferenceException("A dialog's content must be a FrameworkElement");

            if (dialogContent.DataContext is not IDialogAware viewModel)
                throw new NullReferenceException("A dialog's ViewModel must implement the IDialogAware interface");

            ConfigureDialogWindowProperties(window, dialogContent, viewModel);
            MvvmHelpers.ViewAndViewModelAction<IDialogAware>(viewModel, d => d.OnDialogOpened(parameters));
        }

        protected virtual void ConfigureDialogWindowEvents(IDialogWindow dialogWindow, Action<IDialogResult> callback)
        {
            Action<IDialogResult> requestCloseHandler = null;
            requestCloseHandler = o =>
            {
                dialogWindow.Result = o;
                dialogWindow.Close();
            };

            RoutedEventHandler loadedHandler = null;
            loadedHandler = (o, e) =>
            {
                dialogWindow.Loaded -= loadedHandler;
                ((IDialogAware)dialogWindow.DataContext).RequestClose += requestCloseHandler;
            };
            dialogWindow.Loaded += loadedHandler;

            CancelEventHandler closingHandler = null;
            closingHandler = (o, e) =>
            {
                if (!((IDialogAware)dialogWindow.DataContext).CanCloseDialog()) e.Cancel = true;
            };
            dialogWindow.Closing += closingHandler;

            EventHandler closedHandler = null;
            closedHandler = (o, e) =>
            {
                dialogWindow.Closed -= closedHandler;
                dialogWindow.Closing -= closingHandler;
                var viewModel = (IDialogAware)dialogWindow.DataContext;
                viewModel.RequestClose -= requestCloseHandler;
                viewModel.OnDialogClosed();

                if (dialogWindow.Result == null) dialogWindow.Result = new DialogResult();

                callback?.Invoke(dialogWindow.Result);

                dialogWindow.DataContext = null;
                dialogWindow.Content = null;
            };
            dialogWindow.Closed += closedHandler;
        }

        protected virtual void ConfigureDialogWindowProperties(IDialogWindow window, FrameworkElement dialogContent, IDialogAware viewModel)
        {
            var windowStyle = Dialog.GetWindowStyle(dialogContent);
            if (windowStyle != null) window.Style = windowStyle;

            window.Content = dialogContent;
            window.DataContext = viewModel;

            if (window.Owner == null)
                window.Owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(x => x.IsActive);
        }
    }
}
