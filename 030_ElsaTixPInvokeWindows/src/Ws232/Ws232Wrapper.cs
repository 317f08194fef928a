/*
 * Implements IWs232, which declares no members, so it holds none.
 */
namespace ElsaTix.PInvoke.Windows.Ws232
{
    public class Ws232Wrapper : IWs232
    {
    }
}
