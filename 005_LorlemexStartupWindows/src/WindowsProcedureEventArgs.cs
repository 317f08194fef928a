using System;

namespace Lorlemex.Startup.Windows
{
    /// <summary>
    /// This is a class which is used to pass messages via the <see cref="WindowsProcedureEventArgs"/>.
    /// </summary>
    public class WindowsProcedureEventArgs
    {
        /// <summary>
        /// Carries the four window-procedure arguments: window handle, message id, wParam and
        /// lParam.
        /// </summary>
        public IntPtr Handle { get; set; }

        public int Message { get; set; }

        public IntPtr WParameter { get; set; }

        public IntPtr LParameter { get; set; }
    }
}
