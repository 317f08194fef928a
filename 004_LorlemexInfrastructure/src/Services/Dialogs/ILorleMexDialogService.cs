/*
 * Extends Prism's IDialogService with Show and ShowDialog overloads that also take an owner
 * Window. Results come back through the callback.
 */
namespace Lorlemex.Infrastructure.Services.Dialogs
{
    using System;
    using System.Windows;

    using Prism.Services.Dialogs;

    public interface ILorleMexDialogService : IDialogService
    {
        void Show(string name, IDialogParameters parameters, Action<IDialogResult> callback, Window owner);

        void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback, Window owner);
    }
}
