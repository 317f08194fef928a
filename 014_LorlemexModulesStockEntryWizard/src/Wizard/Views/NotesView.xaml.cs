/*
 * Caps each line of the notes text box at 30 characters by rewriting the text whenever a change
 * leaves a longer line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard.Views
{
    /// <summary>
    /// Interaction logic for NotesView.xaml
    /// </summary>
    public partial class NotesView : UserControl
    {
        public NotesView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Trims only when some line measures over 30; each newline-separated line then keeps its
        /// first 30 characters.
        /// </summary>
        private void TextBoxBase_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            bool toolongline = false;
            for (int j = 0; j < textbox.LineCount; j++)
            {
                //find any lines that are too long
                if (textbox.GetLineLength(j) > 30)
                {
                    toolongline = true;
                    break;
                }
            }
            if (toolongline)
            {
                //we found a long line so trim it
                var lines = textbox.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                List<string> trimmmedstrings = new List<string>(textbox.LineCount);
                for (int i = 0; i < lines.Length; i++)
                {
                    trimmmedstrings.Add(new string(lines[i].Take(30).ToArray()));
                }

                int selectionstart = textbox.SelectionStart;

                // The handler unhooks itself while replacing Text, because that assignment raises
                // TextChanged again and would rerun this method.
                textbox.TextChanged -= TextBoxBase_OnTextChanged;                
                textbox.Text = String.Join(Environment.NewLine, trimmmedstrings);
                textbox.TextChanged += TextBoxBase_OnTextChanged;

                textbox.SelectionStart = selectionstart;
                // Setting SelectionStart past the new end is clamped by the box, so a mismatch
                // steps the caret back one. For example, typing a 31st character on the last line
                // with the caret at 31 leaves 30 characters, and the caret ends at 30.
                if (textbox.SelectionStart != selectionstart)
                {
                    textbox.SelectionStart = selectionstart-1;
                }
            }
            e.Handled = true;

        }
    }


}
