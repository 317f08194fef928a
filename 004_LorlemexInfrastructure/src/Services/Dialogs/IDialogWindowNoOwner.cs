using Prism.Services.Dialogs;

namespace Lorlemex.Infrastructure.Services.Dialogs
{
    /// <summary>
    /// A dialog window shown without an owner, for dialogs opened before any main window exists or
    /// from another thread.
    /// </summary>
    public interface IDialogWindowNoOwner : IDialogWindow
    {
    }
}
