/*
 * Reports the operating system type, and Get returns Dos whatever the actual host is.
 */
namespace Lorlemex.Kernel.Windows.Libraries.Lxi
{
    internal static class Os
    {
        public enum Type : ushort
        {
            Dos = 1,
            Cdos = 2,
            Mdos = 3,
            Unix = 4,
            Drdosmt = 5
        }

        public static Type Get()
        {
            return Type.Dos;
        }
    }
}
