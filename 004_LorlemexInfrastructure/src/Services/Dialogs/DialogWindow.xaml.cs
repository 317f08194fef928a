/*
 * Window implementing IDialogWindow to host dialogs; once its native handle exists, it passes
 * itself to IconHelper.RemoveIcon.
 */
using System;
using System.Windows;
using Prism.Services.Dialogs;

namespace Lorlemex.Infrastructure.Services.Dialogs;

public partial class DialogWindow : IDialogWindow
{
    #region IDialogWindow Members

    public IDialogResult Result { get; set; }

    #endregion

    public DialogWindow()
    {
        InitializeComponent();
    }

    protected override void OnSourceInitialized(EventArgs e)
    {
        IconHelper.RemoveIcon(this);
    }
}
