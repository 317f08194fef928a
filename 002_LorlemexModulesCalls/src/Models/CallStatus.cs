/*
 * Call states, numbered implicitly from zero in declaration order.
 */
namespace Lorlemex.Modules.Calls.Models
{
    public enum CallStatus
    {
        Outstanding,
        Completed,
        CallBack,
        InProgress
    }
}
