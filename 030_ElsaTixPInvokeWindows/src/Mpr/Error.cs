namespace ElsaTix.PInvoke.Windows.Mpr
{
    /// <summary>
    /// The WNet results the program tests for.
    /// </summary>
    public enum Error
    {
        NO_ERROR = 0,
        ERROR_NOT_CONNECTED = 2250,
    }
}
