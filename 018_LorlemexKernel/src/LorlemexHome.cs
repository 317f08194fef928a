/*
 * Wraps a home directory path in its own type; the path is fixed at construction.
 */
namespace Lorlemex.Kernel
{
    public class LorlemexHome
    {
        public string Path { get; }

        public LorlemexHome(string path)
        {
            Path = path;
        }
    }
}
