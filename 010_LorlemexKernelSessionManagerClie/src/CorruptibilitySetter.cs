/*
 * Marks the current session as corruptible, or clears that mark, through the user service. The
 * session number is resolved afresh on each call from the injected resolver. Clearing can also run
 * an automatic checkpoint. When multiple checkpoints are in use, the mark is cleared a second time
 * after that checkpoint has run.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    using Lorlemex.Kernel.FileManager.Client;
    using Lorlemex.Kernel.FileManager.Client.DataProtection;
    using Lorlemex.ServiceLayer;
    using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
    using System;

    public class CorruptibilitySetter : ICorruptibilitySetter
    {
        private readonly IServiceFactory _serviceFactory;
        /// <summary>
        /// Called on every method call rather than once at construction, so each call acts on
        /// whatever session context the resolver returns at that moment.
        /// </summary>
        private readonly Func<SessionContext> _sessionContextResolver;
        private readonly IDataProtectionContext _dataProtectionContext;
        /// <summary>
        /// Holds a factory rather than a handler, so a fresh command handler is obtained each time
        /// a checkpoint is requested.
        /// </summary>
        private readonly Func<Lorlemex.Common.ICommandHandler<AutoCheckpointCommand>> _autoCheckpointCommandHandlerFactory;

        public CorruptibilitySetter(
            IServiceFactory serviceFactory,
            Func<SessionContext> sessionContextResolver,
            Func<Lorlemex.Common.ICommandHandler<AutoCheckpointCommand>> autoCheckpointCommandHandlerFactory,
            IDataProtectionContext dataProtectionContext)
        {
            _serviceFactory = serviceFactory;
            _sessionContextResolver = sessionContextResolver;
            _autoCheckpointCommandHandlerFactory = autoCheckpointCommandHandlerFactory;
            _dataProtectionContext = dataProtectionContext;
        }

        public void SetCurrentSessionCorruptible()
        {
            // The service is disposed when the block ends, so it lives for this single update
            // only.
            using (var userService = _serviceFactory.MakeService<IUserService>())
            {
                userService.SetCorruptible(_sessionContextResolver().UserNumber, true);
            }
        }

        public void ClearCurrentSessionCorruptible(bool checkpoint)
        {
            using (var userService = _serviceFactory.MakeService<IUserService>())
            {
                var sessionId = _sessionContextResolver().UserNumber;
                userService.SetCorruptible(sessionId, false);

                if (checkpoint)
                {
                    // Any exception from the checkpoint or from the second clear is caught and
                    // discarded. The method then returns normally, and the first clear stays in
                    // effect even when the checkpoint fails.
                    try
                    {
                        _autoCheckpointCommandHandlerFactory().Handle(new AutoCheckpointCommand(false));
                        if (_dataProtectionContext.IsMultipleCheckpoints())
                        {
                            // Clears the flag again after the checkpoint has run, so the session
                            // ends marked non-corruptible in the multiple-checkpoint case.
                            userService.SetCorruptible(sessionId, false);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
