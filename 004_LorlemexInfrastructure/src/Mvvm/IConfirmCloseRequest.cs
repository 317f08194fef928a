/*
 * Passes the confirm-or-not answer back through a bool callback instead of a return value.
 */
namespace Lorlemex.Infrastructure.Mvvm
{
    using System;

    using Prism.Services.Dialogs;

    public interface IConfirmCloseRequest
    {
        void ConfirmCloseRequest(IDialogResult dialogResult, Action<bool> continuationCallback);
    }
}
