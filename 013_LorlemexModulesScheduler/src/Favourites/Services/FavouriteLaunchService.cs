/*
 * Launches a saved favourite: it reads the shortcut file at the given path through the injected
 * binary reader/writer and passes the shortcut's security status, package, program, entry point,
 * title and Pda values to the scheduler function runner.
 */
using System.Linq;
using Lorlemex.Common.IO;
using Lorlemex.Kernel.Shortcuts;
using Lorlemex.Modules.Scheduler.Services;

namespace Lorlemex.Modules.Scheduler.Favourites.Services
{
    public class FavouriteLaunchService : IFavouriteLaunchService
    {
        private readonly ISchedulerFunctionRunner _functionRunner;
        readonly IBinaryFileReaderWriter<ShortcutModel> _shortcutReaderWriter;

        public FavouriteLaunchService(ISchedulerFunctionRunner functionRunner, IBinaryFileReaderWriter<ShortcutModel> shortcutReaderWriter)
        {
            _functionRunner = functionRunner;
            _shortcutReaderWriter = shortcutReaderWriter;
        }

        public void LaunchFavourite(string filespec)
        {
            var model =  ReadShortcutFile(filespec);

            // The first four characters of Program are dropped before the call, so Program must be
            // at least four characters long or Substring throws. Pda is copied into an array with
            // LINQ.
            _functionRunner.RunFunction(model.SecurityStatus,
                                        model.PackageId,
                                        model.Program.Substring(4),
                                        model.EntryPoint,
                                        model.Title,
                                        model.Pda.ToArray());
        }

        private ShortcutModel ReadShortcutFile(string filespec)
        {
            return _shortcutReaderWriter.Read(filespec);
        }
    }
}
