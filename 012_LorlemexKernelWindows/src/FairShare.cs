using System;
using Lorlemex.Kernel.Config;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    /// <summary>
    /// Tracks the disk fair-share state and asks the server to switch it; the state starts as
    /// enabled.
    /// </summary>
    public class FairShare : IFairShare
    {
        private object _lockObject;
        private readonly ICommandPipeFactory _commandPipeFactory;
        private readonly bool _isDisablingDiskFairshareAllowed;

        public bool IsEnabled { get; private set; }

        public FairShare(IKernelConfigurationCached kernelConfiguration, ICommandPipeFactory commandPipeFactory)
        {
            IsEnabled = true;
            _lockObject = new object();
            _commandPipeFactory = commandPipeFactory;
            _isDisablingDiskFairshareAllowed = kernelConfiguration.IsDisablingDiskFairshareAllowed;
        }

        public void Enable()
        {
            EnableDisableFairshare(true);
        }

        public void Disable()
        {
            EnableDisableFairshare(false);
        }

        private void EnableDisableFairshare(bool enable)
        {
            lock (_lockObject)
            {
                // A request for the current state sends nothing.
                if(IsEnabled == enable)
                {
                    return;
                }

                // When configuration forbids disabling, neither direction is sent, so IsEnabled
                // stays true.
                if (!_isDisablingDiskFairshareAllowed)
                {
                    return;
                }
                using (var commandPipe = _commandPipeFactory.CreateCommandPipe())
                {
                    var command = enable ? CommandPipeCommands.EnableDiskFairshare : CommandPipeCommands.DisableDiskFairshare;
                    if (!commandPipe.SendCommand(command))
                    {
                        return;
                    }
                    try
                    {
                        // The reply is two bytes; IsEnabled changes only on a reply of 1, and a
                        // failed send, short read or error keeps the old state.
                        var response = commandPipe.Read(2);
                        if (BitConverter.ToUInt16(response, 0) == (ushort)1)
                            IsEnabled = enable;
                    }
                    catch(Exception)
                    {
                    }
                }

            }
        }
    }
}
