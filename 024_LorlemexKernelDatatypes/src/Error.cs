/*
 * Holds status codes; Ok, zero, is the only one defined here.
 */
namespace Lorlemex.Kernel.Datatypes;

public static class Error
{
    public const ushort Ok = 0;
}
