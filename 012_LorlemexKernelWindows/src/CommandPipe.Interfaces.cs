/*
 * Contracts for a disposable pipe that sends command codes and reads raw bytes, and a factory that
 * creates it.
 */
using System;

namespace Lorlemex.Kernel.Windows
{
    public interface ICommandPipe : IDisposable
    {
        bool SendCommand(CommandPipeCommands command, bool flush = false);

        byte[] Read(int length);
    }

    public interface ICommandPipeFactory 
    {
        public ICommandPipe CreateCommandPipe();
    }
}
