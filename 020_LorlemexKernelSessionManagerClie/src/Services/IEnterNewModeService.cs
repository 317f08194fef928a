namespace Lorlemex.Kernel.SessionManager.Client.Services
{
    /// <summary>
    /// Switches the session between single-user and multi-user mode, or abandons a wait for one.
    /// </summary>
    public interface IEnterNewModeService
    {
        void EnterSingleUserMode();

        void EnterMultiUserMode();

        void Abandon();
    }
}
