namespace Lorlemex.Kernel.Datatypes;

/// <summary>
/// Extension forms of Bit, kept apart so that "using static Bit" still sees the plain forms.
/// Set changes the byte it is called on.
/// </summary>
public static class BitExtensions
{
    public static bool IsSet(this byte bits,long flag) => Bit.IsSet(bits,flag);

    public static void Set(ref this byte bits,long flag,bool value) => Bit.Set(ref bits,flag,value);
}
