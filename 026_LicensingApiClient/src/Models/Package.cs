/*
 * Package codes are numbered from 1, so 0 is not a named member.
 */
namespace Licensing.ApiClient.Models
{
    public enum Package
    {
        Accounts = 1,
        Hire,
        Payroll,
        DataCollection
    }
}
