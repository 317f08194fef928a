using System.Windows.Media;

namespace Lorlemex.Modules.Scheduler.Ribbon.Helpers
{
    /// <summary>
    /// Ribbon Color Helper
    /// </summary>
    public interface IRibbonColourHelper
    {
        /// <summary>
        /// Checks if a custom background is in use
        /// </summary>
        /// <returns></returns>
        bool IsCustomBackground();

        /// <summary>
        /// Checks if a custom highlight colour is in use
        /// </summary>
        /// <returns></returns>
        bool IsCustomButtonHighlight();

        /// <summary>
        /// If the user is using a custom background, create it
        /// </summary>
        /// <returns></returns>
        LinearGradientBrush MakeBackgroundBrush();

        /// <summary>
        /// If the user is using a custom highlight color, create it
        /// </summary>
        /// <returns></returns>
        SolidColorBrush MakeButtonHighlightBrush();
    }
}
