using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Shortcuts
{
    /// <summary>
    /// Shortcut factory
    /// </summary>
    public interface IShortcutFactory
    {
        /// <summary>
        /// Makes a shortcut model.
        /// </summary>
        /// <typeparam name="TPda">The type of the pda.</typeparam>
        /// <param name="packageId">The package identifier.</param>
        /// <param name="shortcutType">Type of the shortcut.</param>
        /// <param name="program">The program.</param>
        /// <param name="entryPoint">The entry point.</param>
        /// <param name="securityStatus">The security status.</param>
        /// <param name="title">The title.</param>
        /// <param name="pda">The PDA structure.</param>
        /// <returns>The shortcut</returns>
        ShortcutModel MakeShortcut<TPda>(Package packageId, ShortcutType shortcutType, string program,
            ushort entryPoint, char securityStatus, string title, TPda? pda) where TPda : struct;

        /// <summary>
        /// Makes a shortcut model.
        /// </summary>
        /// <param name="packageId">The package identifier.</param>
        /// <param name="shortcutType">Type of the shortcut.</param>
        /// <param name="program">The program.</param>
        /// <param name="entryPoint">The entry point.</param>
        /// <param name="securityStatus">The security status.</param>
        /// <param name="title">The title.</param>
        /// <returns>The shortcut</returns>
        ShortcutModel MakeShortcut(Package packageId, ShortcutType shortcutType, string program,
            ushort entryPoint, char securityStatus, string title);
    }
}
