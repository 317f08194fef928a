/*
 * Gives the user, machine and environment-variable reads of IEnvironment real values, so tests can
 * put their own IEnvironment in its place.
 */
namespace System.Abstractions
{
    /// <summary>
    /// Passes every call to System.Environment.
    /// </summary>
    public class EnvironmentBase : IEnvironment
    {
        public string UserDomainName => Environment.UserDomainName;
        public string UserName => Environment.UserName;
        public string MachineName => Environment.MachineName;

        public string GetEnvironmentVariable(string variable)
        {
            // Returns null when the variable is not set, as Environment does.
            return Environment.GetEnvironmentVariable(variable);
        }
    }
}
