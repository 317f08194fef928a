/*
 * Call categories stored as bytes, numbered from zero in order.
 */
namespace Lorlemex.Modules.Calls.Models
{
    public enum CallType : byte
    {
        Sales,
        Telesales,
        CustomerServices,
        Accounts,
        ResearchAndDevelopment,
        Project
    }
}
