/*
 * Looks up a text description by feature id, separately for accounts and payroll.
 */
namespace Lorlemex.Kernel.Providers
{
    public interface IFeatureDescriptionProvider
    {
        string GetAccountsDescription(int featureId);

        string GetPayrollDescription(int featureId);
    }
}
