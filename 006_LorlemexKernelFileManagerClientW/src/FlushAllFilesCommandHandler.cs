/*
 * Handles a FlushAllFilesCommand by asking the injected context to flush all files; the command's
 * contents are never read.
 */
namespace Lorlemex.Kernel.FileManager.Client.Windows
{
    using Common;
    using Lorlemex.Kernel.FileManager.Client.FmWrapper;

    public class FlushAllFilesCommandHandler : ICommandHandler<FlushAllFilesCommand>
    {
        private readonly IFilemanagerContext _filemanagerContext;

        public FlushAllFilesCommandHandler(IFilemanagerContext context)
        {
            _filemanagerContext = context;
        }

        public void Handle(FlushAllFilesCommand command)
        {
            // Only the context flush runs here. RecordManager.FlushAllFiles also clears the
            // session corruptibility flag; this handler does not.
            _filemanagerContext.FlushAllFiles();
        }
    }
}
