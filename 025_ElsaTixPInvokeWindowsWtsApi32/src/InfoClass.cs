namespace ElsaTix.PInvoke.Windows.WtsApi32
{
    /// <summary>
    /// WTS_INFO_CLASS: the session facts WTSQuerySessionInformation can give.
    /// </summary>
    internal enum InfoClass
    {
        WTSClientName = 10,
    }
}
