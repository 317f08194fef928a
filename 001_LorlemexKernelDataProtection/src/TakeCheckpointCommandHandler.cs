/*
 * Handles a checkpoint request by copying the command into a CheckPointInfo and passing it by
 * reference to the file manager's Checkp call. Only Success returns normally; every other code
 * becomes an exception.
 */
using Lorlemex.Common;
using System;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.DataProtection
{
    public class TakeCheckpointCommandHandler : ICommandHandler<TakeCheckpointCommand>
    {
        private readonly IFileManagerDll _filemanagerDll;
        private readonly IDataProtectionContext _dataProtectionContext;

        public TakeCheckpointCommandHandler(IFileManagerDll filemanagerDll, IDataProtectionContext dataProtectionContext)
        {
            _filemanagerDll = filemanagerDll;
            _dataProtectionContext = dataProtectionContext;
        }

        public void Handle(TakeCheckpointCommand command)
        {
            var checkPointInfo = new CheckPointInfo(command.GroupId, command.UserId, command.Comment, command.Flags);
            var result = _filemanagerDll.Checkp(ref checkPointInfo);

            switch (result)
            {
                case ErrorCodes.Success:
                    {
                        break;
                    }
                // These codes mean logging is not running, so the shared data protection context's
                // indicator status is updated first. The caller still receives an exception.
                case ErrorCodes.ErrorFatal:
                case ErrorCodes.ErrorDp1Dead:
                case ErrorCodes.ErrorDp2Dead:
                    {
                        _dataProtectionContext.UpdateStatusForIndicator(result);
                        throw new Exception(string.Format("Could not take checkpoint as we are not logging {0}", result));
                    }
                // Any other failure code leaves the context untouched and only throws, with the
                // code in the message.
                default:
                    throw new Exception(string.Format("Could not take checkpoint due to error {0}", result));
            }
        }
    }
}
