/*
 * Maps each ServiceType to a fixed Windows service name and to an executable file name. The
 * service name is used to find the service in the service controller list. The executable name is
 * used both to find a running process and to launch one from the home directory. Any value outside
 * the two defined members throws ArgumentOutOfRangeException, so a new ServiceType member needs a
 * case in both switches.
 */
using System;

namespace Lorlemex.Startup.Windows.Communications.ExtensionMethods
{
    public static class ServiceTypeExtensionMethods
    {
        public static string WindowsServiceName(this ServiceType serviceType)
        {
            switch (serviceType)
            {
                case ServiceType.QueueManager:
                    return "AXISQM";

                case ServiceType.FileManager:
                    return "AXISFM";

                default:
                    throw new ArgumentOutOfRangeException(nameof(serviceType), serviceType, null);
            }
        }

        public static string WindowsProcessName(this ServiceType serviceType)
        {
            switch (serviceType)
            {
                case ServiceType.QueueManager:
                    return "axisqm64.exe";

                case ServiceType.FileManager:
                    return "axisfm64.exe";

                default:
                    throw new ArgumentOutOfRangeException(nameof(serviceType), serviceType, null);
            }
        }
    }
}
