namespace ElsaTix.PInvoke.Windows.Abstractions
{
    public interface IRemoteDesktopServices
    {
        /// <summary>
        /// The name of the Remote Desktop client of this session; "" outside a remote session.
        /// </summary>
        string ClientName { get; }
    }
}
