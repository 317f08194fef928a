namespace ElsaTix.PInvoke.Windows.User32
{
    public interface IUser32
    {
        int GetSystemMetrics(SystemMetric metric);

        /// <summary>
        /// Zero on failure.
        /// </summary>
        int RegisterWindowMessage(string message);
    }
}
