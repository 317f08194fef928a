/*
 * Window that SessionConflictsViewModel creates to list conflicting sessions; InitializeComponent
 * loads its XAML.
 */
using System.Windows;

namespace Lorlemex.Infrastructure.SessionManagement.SessionConflicts.Views
{
    public partial class SessionConflictsView : Window
    {
        public SessionConflictsView()
        {
            InitializeComponent();
        }
    }
}
