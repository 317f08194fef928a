/*
 * Builds a SQL connection string for the company passed in.
 */
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Providers
{
    public interface ISqlConnectionStringProvider
    {
        string MakeConnectionString(Company cid);
    }
}
