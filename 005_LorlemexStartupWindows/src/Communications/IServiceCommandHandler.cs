/*
 * Handles a command to make a service reachable. If its named pipe already answers, nothing is
 * done. Otherwise any old adr file is removed and the communications starter is asked to start the
 * service. The handler then requires that a new adr file exists.
 */
using System;
using Lorlemex.Common;

namespace Lorlemex.Startup.Windows.Communications
{
    public class StartServiceCommand
    {
        public ServiceType ServiceType { get; }

        public StartServiceCommand (ServiceType serviceType)
        {
            ServiceType = serviceType;
        }
    }

    public class StartServiceCommandHandler : ICommandHandler<StartServiceCommand>
    {
        private readonly Transport.IAvailablityCheckerFactory _availablityCheckerFactory;
        private readonly Transport.IAdrFileReader _adrFileReader;
        private readonly ICommunicationsStarter _communiationsStarter;

        public StartServiceCommandHandler(
            Transport.IAvailablityCheckerFactory availablityCheckerFactory,
            Transport.IAdrFileReader adrFileReader,
            ICommunicationsStarter communiationsStarter)
        {
            _availablityCheckerFactory = availablityCheckerFactory;
            _adrFileReader = adrFileReader;
            _communiationsStarter = communiationsStarter;
        }
        
        public void Handle(StartServiceCommand command)
        {
            var serviceType = command.ServiceType;
            
            var availabilityChecker = _availablityCheckerFactory.MakeServicePipe(serviceType);

            // An online service is left alone, so its existing adr file is kept rather than
            // deleted.
            if (availabilityChecker.IsOnline())
            {
                return;
            }
            
            // Delete old adr to ensure that we don't latch on to an old adr port with refreshed service
            if (_adrFileReader.Exists(serviceType))
            {
                _adrFileReader.Delete(serviceType);
            }
            
            _communiationsStarter.StartService(serviceType);
            
            // The presence of the adr file right after the start is the only success test here.
            // The starter itself throws only when it could not launch anything, so this check also
            // catches a start that produced no address file.
            if (_adrFileReader.Exists(serviceType) is false)
            {
                throw new Exception($"Could not start {serviceType} service");
            }
        }
    }
}
