namespace Lorlemex.Parameters
{
    public interface ISystemPackageFinder
    {
        bool HasAccountsSystem();

        /// <summary>
        /// Null when no company of the loaded group runs accounts.
        /// </summary>
        Company FindFirstAccountsSystem();
    }
}
