/*
 * Ribbon shell window for the scheduler modules. It applies the Fluent theme, in dark form when
 * the provider asks for it, and asks for confirmation before Escape closes it. Closing it shuts
 * the application down. IShell's Show and Activate are forwarded to the window, so the
 * bootstrapper can show it through the interface.
 */
using Lorlemex.Infrastructure;
using Telerik.Windows.Controls;
using Lorlemex.Infrastructure.Providers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Lorlemex
{
    #nullable enable

    /// <summary>
    /// Interaction logic for SchedulerShellView.xaml
    /// </summary>
    public partial class SchedulerShellView : RadRibbonWindow, IShell
    {
        static SchedulerShellView()
        {
            // Set once in the static constructor, so it takes effect before any instance is built.
            RadRibbonWindow.IsWindowsThemeEnabled = false;
        }

        public SchedulerShellView(IDarkModeProvider darkModeProvider)
        {
            // The theme and dark palette are set before InitializeComponent, so they are in place
            // when the XAML controls are created.
            StyleManager.ApplicationTheme = new FluentTheme();
            if(darkModeProvider.IsDarkMode)
            {
                FluentPalette.LoadPreset(FluentPalette.ColorVariation.Dark);
            }
            InitializeComponent();
            PreviewKeyDown += HandlePreviewKeyDown;
        }

        private void HandlePreviewKeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Escape)
            {
                var asdf = MessageBox.Show("Exit axis lorlemex?", "Warning", MessageBoxButton.YesNo,MessageBoxImage.Warning);
                // Any answer other than Yes leaves the key unhandled and the window open.
                if(asdf != MessageBoxResult.Yes)
                {
                    return;
                }

                e.Handled = true;
                this.Close();
            }
        }

        private void RadRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            LoadLayout();

            // The border named IconSeparator, found inside the ribbon's template, is collapsed to
            // zero width. Nothing happens if the template has no such border.
            var iconSeparator = this.RadRibbonWindow1.ChildrenOfType<Border>()?.FirstOrDefault(b => b.Name == "IconSeparator");
            if (iconSeparator != null)
            {
                iconSeparator.Width = 0;
            }
        }

        private void RadRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            SaveLayout();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Closing this shell ends the whole application, not just the window.
            Application.Current.Shutdown();
        }

        private void LoadLayout()
        {
        }

        private string SaveLayout()
        {
            return "";
        }

        void IShell.Show()
        {
            base.Show();
        }

        bool IShell.Activate()
        {
            return base.Activate();
        }
    }
}
