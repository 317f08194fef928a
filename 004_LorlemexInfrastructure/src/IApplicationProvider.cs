/*
 * Exposes a WPF Application instance to code that needs it.
 */
using System.Windows;

namespace Lorlemex.Infrastructure
{
    public interface IApplicationProvider
    {
        Application Application { get; }
    }
}
