/*
 * Code-behind for the feedback dialog; it only loads the XAML layout.
 */
using System.Windows.Controls;

namespace Lorlemex.Infrastructure.Feedback.Views
{
    public partial class FeedbackView : UserControl
    {
        public FeedbackView()
        {
            InitializeComponent();
        }
    }
}
