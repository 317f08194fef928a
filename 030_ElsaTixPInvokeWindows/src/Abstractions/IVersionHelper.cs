namespace ElsaTix.PInvoke.Windows.Abstractions
{
    public interface IVersionHelper
    {
        /// <summary>
        /// True when Windows runs Remote Desktop (Terminal) Services.
        /// </summary>
        bool IsTerminalServer();
    }
}
