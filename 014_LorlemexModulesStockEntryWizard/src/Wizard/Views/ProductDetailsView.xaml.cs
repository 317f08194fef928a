/*
 * Blocks typing in the product details text box once its last line holds 30 or more characters, by
 * marking the key press handled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Prism.Regions;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.Views
{
    /// <summary>
    /// Interaction logic for ProductDetailsView.xaml
    /// </summary>
    public partial class ProductDetailsView : UserControl
    {

        public ProductDetailsView()
        {
            InitializeComponent();
        }

        private void UIElement_OnKeyDown(object sender, KeyEventArgs e)
        {
            var textBox = (TextBox) sender;
            // Only the line holding the end of the text is measured, wherever the caret is.
            var lastLine = textBox.GetLineIndexFromCharacterIndex(textBox.Text.Length);

            var numberOfCharactersInLastLine = textBox.GetLineLength(lastLine);

            if (numberOfCharactersInLastLine>=30)
            {
                // No more characters can be typed in this textbox
                e.Handled = true;
            }

        }
    }

}
