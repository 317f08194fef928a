using ElsaTix.PInvoke.Windows.Kernel32;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    /// <summary>
    /// Makes a new pipe on every call, each with its own Kernel32Wrapper, all aimed at the same
    /// server.
    /// </summary>
    public class CommandPipeFactory : ICommandPipeFactory
    {
        private readonly ServerContext _serverContext;

        public CommandPipeFactory(
            ServerContext serverContext)
        {
            _serverContext = serverContext;
        }

        public ICommandPipe CreateCommandPipe()
        {
            return new CommandPipe(_serverContext, new Kernel32Wrapper());
        }
    }
}
