/*
 * Implements IAdvApi32, which declares no members, so it holds none.
 */
namespace ElsaTix.PInvoke.Windows.AdvApi32
{
    public class AdvApi32Wrapper : IAdvApi32
    {
    }
}
