/*
 * Declares an event for window procedure messages and a Fire method that takes the same event
 * arguments.
 */
using System;

namespace Lorlemex.Startup.Windows
{
    public interface IWindowsProcedureHandler
    {
        event EventHandler<WindowsProcedureEventArgs> WindowsProcedureFired;

        void Fire(WindowsProcedureEventArgs e);
    }
}
