namespace ElsaTix.PInvoke.Windows.Ws232
{
    /// <summary>
    /// The Winsock seam handed to the kernel connections (they open their sockets through
    /// System.Net.Sockets, so no call goes through it yet).
    /// </summary>
    public interface IWs232
    {
    }
}
