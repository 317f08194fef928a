/*
 * Exposes a Windows procedure handler and attaches it to a window handle.
 */
using Lorlemex.Startup.Windows;

namespace Lorlemex;

public interface IWindowProcedureTunneler
{
    IWindowsProcedureHandler WindowsProcedureHandler { get; }
    void AttachToWindow(nint windowHandle);
}
