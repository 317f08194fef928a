/*
 * Extracts display text from a WPF element by kind: TextBox and TextBlock give Text, headered
 * controls give their Header, other ContentControls give their Content, and anything else gives
 * ToString(). Headers and contents that are themselves elements recurse through
 * ConvertToPlainText.
 */
using System.Windows;
using System.Windows.Controls;

namespace Lorlemex.Modules.Scheduler.QuickLaunch.Behaviors
{
    public static class FrameworkElementExtensions
    {
        public static string GetPlainText(this FrameworkElement element)
        {
            if (element is TextBox)
            {
                return ((TextBox)element).Text;
            }

            if (element is TextBlock)
            {
                return ((TextBlock)element).Text;
            }

            // HeaderedContentControl derives from ContentControl, so this test must come before
            // the ContentControl one, or the Content would win over the Header.
            if (element is HeaderedContentControl)
            {
                return ConvertToPlainText(((HeaderedContentControl)element).Header);
            }

            if (element is HeaderedItemsControl)
            {
                return ConvertToPlainText(((HeaderedItemsControl)element).Header);
            }

            if (element is ContentControl)
            {
                return ConvertToPlainText(((ContentControl)element).Content);
            }
            return element.ToString();
        }

        internal static string ConvertToPlainText(object o)
        {
            FrameworkElement element = o as FrameworkElement;
            if (element != null)
            {
                string result = element.GetPlainText();
                if (result != null)
                {
                    return result;
                }
            }
            // Null gives an empty string, and a plain header such as "File" comes back unchanged
            // through ToString().
            if (o != null)
            {
                return o.ToString();
            }
            return string.Empty;
        }
    }
}
