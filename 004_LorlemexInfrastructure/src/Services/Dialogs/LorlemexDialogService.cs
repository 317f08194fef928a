/*
 * Shows Prism dialogs either modally or modelessly, choosing the window type by whether an owner
 * is passed. Each call resolves a window, wires its Loaded, Closing and Closed events, resolves
 * the named view, binds the view's IDialogAware view model as the window's DataContext, calls
 * OnDialogOpened with the parameters, and then shows the window. The view model closes the dialog
 * through RequestClose and can veto closing through CanCloseDialog. On close, the result, which
 * defaults to an empty DialogResult, goes to the callback.
 */
using System;
using System.Windows;
using Prism.Common;
using Prism.Ioc;
using Prism.Services.Dialogs;

namespace Lorlemex.Infrastructure.Services.Dialogs;

public class LorlemexDialogService : DialogService, ILorleMexDialogService
{
    private readonly IContainerExtension _containerExtension;

    public LorlemexDialogService(IContainerExtension containerExtension) : base(containerExtension)
    {
        _containerExtension = containerExtension;
    }

    public void Show(string name, IDialogParameters parameters, Action<IDialogResult> callback, Window owner) 
	{
        ShowDialogInternal(name, parameters, callback, false, owner);
    }

    public void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback, Window owner)
	{
        ShowDialogInternal(name, parameters, callback, true, owner);
    }

    private void ShowDialogInternal(string name, IDialogParameters parameters, Action<IDialogResult> callback, bool isModal, Window owner)
    {
        var dialogWindow = CreateDialogWindow(owner);

        dialogWindow.Owner = owner;

        // Events are wired before content is set, but RequestClose is only subscribed on Loaded,
        // when the DataContext already holds the view model.
        ConfigureDialogWindowEvents(dialogWindow, callback);
        ConfigureDialogWindowContent(name, dialogWindow, parameters);

        if (isModal)
            dialogWindow.ShowDialog();
        else
            dialogWindow.Show();
    }

    private IDialogWindow CreateDialogWindow(Window owner)
    {
        if (owner == null)
        {
            return _containerExtension.Resolve<IDialogWindowNoOwner>();
        }

        return _containerExtension.Resolve<IDialogWindow>();
    }

    private void ConfigureDialogWindowEvents(IDialogWindow dialogWindow, Action<IDialogResult> callback)
    {
        void DialogWindowLoaded(object o, RoutedEventArgs e)
        {
            // Unsubscribes itself so a later Loaded does not subscribe RequestClose a second time.
            dialogWindow.Loaded -= DialogWindowLoaded;
            dialogWindow.GetDialogViewModel().RequestClose += RequestClose;
        }

        void DialogWindowClosing(object o, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the close when the view model refuses, including closes started by
            // RequestClose.
            if (!dialogWindow.GetDialogViewModel().CanCloseDialog())
                e.Cancel = true;
        }

        void DialogWindowClosed(object o, EventArgs e)
        {
            dialogWindow.Closed -= DialogWindowClosed;
            dialogWindow.Closing -= DialogWindowClosing;
            dialogWindow.GetDialogViewModel().RequestClose -= RequestClose;
            // Handlers are removed and the callback runs before content and DataContext are
            // cleared, so the view model is still reachable during OnDialogClosed and the
            // callback.
            dialogWindow.GetDialogViewModel().OnDialogClosed();

            if (dialogWindow.Result == null)
                dialogWindow.Result = new DialogResult();

            callback?.Invoke(dialogWindow.Result);

            dialogWindow.DataContext = null;
            dialogWindow.Content = null;

            dialogWindow.Owner?.Activate();
        }

        void RequestClose(IDialogResult o)
        {
            dialogWindow.Result = o;
            dialogWindow.Close();
        }

        dialogWindow.Loaded += DialogWindowLoaded;
        dialogWindow.Closing += DialogWindowClosing;
        dialogWindow.Closed += DialogWindowClosed;
    }

    private void ConfigureDialogWindowContent(string name, IDialogWindow dialogWindow, IDialogParameters parameters)
    {
        // The name selects a named container registration; a view that is not a FrameworkElement,
        // or whose DataContext is not IDialogAware, throws NullReferenceException.
        if (_containerExtension.Resolve<object>(name) is not FrameworkElement dialogContent)
            throw new NullReferenceException("A dialog's content must be a FrameworkElement");

        if (dialogContent.DataContext is not IDialogAware viewModel)
            throw new NullReferenceException("A dialog's ViewModel must implement the IDialogAware interface");

        ConfigureDialogWindowProperties(dialogWindow, dialogContent, viewModel);
        MvvmHelpers.ViewAndViewModelAction<IDialogAware>(viewModel, d => d.OnDialogOpened(parameters));
    }

    protected virtual void ConfigureDialogWindowProperties(IDialogWindow window, FrameworkElement dialogContent, IDialogAware viewModel)
    {
        // A window style attached to the view through Prism's Dialog.WindowStyle replaces the
        // window's own style.
        var windowStyle = Dialog.GetWindowStyle(dialogContent);

        if (windowStyle != null)
            window.Style = windowStyle;

        window.Content = dialogContent;
        window.DataContext = viewModel;
    }
}

internal static class IDialogWindowExtensions
{
    internal static IDialogAware GetDialogViewModel(this IDialogWindow dialogWindow)
    {
        // Casts directly, so it relies on ConfigureDialogWindowProperties having set the view
        // model as DataContext.
        return (IDialogAware)dialogWindow.DataContext;
    }
}
