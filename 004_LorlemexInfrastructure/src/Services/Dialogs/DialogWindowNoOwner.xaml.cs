/*
 * Window implementing IDialogWindowNoOwner, which the dialog service resolves when no owner is
 * given; once its native handle exists, it is passed to IconHelper.RemoveIcon.
 */
using System;
using System.Windows;
using Prism.Services.Dialogs;

namespace Lorlemex.Infrastructure.Services.Dialogs;

public partial class DialogWindowNoOwner : IDialogWindowNoOwner
{
    #region IDialogWindow Members

    public IDialogResult Result { get; set; }

    #endregion

    public DialogWindowNoOwner()
    {
        InitializeComponent();
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
        IconHelper.RemoveIcon(this);
    }
}
