namespace Lorlemex.Kernel.SessionManager.Client.Services
{
    /// <summary>
    /// Detaches the session (status 'A') while an outside program runs, and reattaches it with a
    /// status afterwards.
    /// </summary>
    public interface IAttachingDetatchingService
    {
        void Detach();

        void ReAttach(char securityStatus);
    }
}
