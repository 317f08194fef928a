/*
 * Call priority levels with fixed byte values, where numeric order is Normal, High, Low.
 */
namespace Lorlemex.Modules.Calls.Models
{
    public enum CallPriority : byte
    {
        Normal = 0,
        High = 100,
        Low = 156
    }
}
