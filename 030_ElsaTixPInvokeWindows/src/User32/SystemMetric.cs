namespace ElsaTix.PInvoke.Windows.User32
{
    /// <summary>
    /// GetSystemMetrics indexes.
    /// </summary>
    public enum SystemMetric
    {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1,
    }
}
