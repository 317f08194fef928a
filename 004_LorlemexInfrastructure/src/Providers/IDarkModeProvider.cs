/*
 * Exposes a single settable bool for dark mode.
 */
namespace Lorlemex.Infrastructure.Providers
{
    public interface IDarkModeProvider
    {
        bool IsDarkMode { get; set; }
    }
}
