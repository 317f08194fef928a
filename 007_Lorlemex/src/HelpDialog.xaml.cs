/*
 * Backs the window that shows help or error text during startup. The text is stored in HelpText,
 * which raises PropertyChanged so bindings update. Both the Escape key and the close button close
 * the application's MainWindow and shut the application down with code 0.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorlemex
{
    /// <summary>
    /// Interaction logic for HelpDialog.xaml
    /// </summary>
    public partial class HelpDialog : Window, INotifyPropertyChanged
    {
        private string _content;

        public string HelpText
        {
            get => _content;
            set
            {
                _content = value;
                OnPropertyChanged(nameof(HelpText));
            }
        }

        public HelpDialog(string content)
        {
            // HelpText is assigned before InitializeComponent, so bindings created while loading
            // the XAML find the text already set.
            HelpText = content;
            InitializeComponent();
            // PreviewKeyDown is used so Escape is seen before any focused child control handles
            // the key.
            PreviewKeyDown += HandleEsc;
        }

        private void HandleEsc(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Application.Current?.MainWindow?.Close();
                Application.Current?.Shutdown(0);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void CloseBtn_OnClick(object sender, RoutedEventArgs e)
        {
            Application.Current?.MainWindow?.Close();
            Application.Current?.Shutdown(0);
        }
    }
}
