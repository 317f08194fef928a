using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.Windows;
using Lorlemex.Startup.Windows.Communications.ExtensionMethods;
using ElsaTix.PInvoke.Windows.Kernel32;

namespace Lorlemex.Startup.Windows.Communications.Transport
{
    public interface IAvailablityChecker
    {
        bool IsOnline();
    }

    /// <summary>
    /// Reports a service as online when its named pipe can be opened for reading, or is there but
    /// refuses access or stays busy.
    /// </summary>
    public class PipeAvailabilityChecker : IAvailablityChecker
    {
        private const uint GenericRead = 0x80000000;
        private const uint OpenExisting = 3;
        private const uint FileAttributeNormal = 0x80;
        private const int InvalidHandleValue = -1;
        private const ulong ErrorPipeBusy = 231;
        private const uint ErrorAccessDenied = 5;
        private const uint ErrorSemTimeout = 121;
        private const int UseDefaultPipeWait = 0;

        private readonly ServerContext _serverContext;
        private readonly ServiceType _serviceType;
        private readonly IKernel32 _kernel32;

        public PipeAvailabilityChecker(
            ServerContext serverContext,
            ServiceType serviceType,
            IKernel32 kernel32)
        {
            _serverContext = serverContext;
            _serviceType = serviceType;
            _kernel32 = kernel32;
        }

        public bool IsOnline()
        {
            var fullPipe = MakeFullPipeName(_serverContext, _serviceType);

            // Retries only while the pipe is busy and WaitNamedPipe reports it became free.
            do
            {
                var fileHandle = _kernel32.CreateFile(fullPipe, GenericRead, 0, null, OpenExisting, FileAttributeNormal, 0);

                // A successful open handle is closed straight away, as it exists only to prove the
                // pipe is there.
                if (fileHandle.ToInt32() != InvalidHandleValue)
                {
                    _kernel32.CloseHandle(fileHandle);
                    return true;
                }
            } while (_kernel32.GetLastError() == ErrorPipeBusy && _kernel32.WaitNamedPipe(fullPipe, UseDefaultPipeWait)); // pipe is busy - wait for it and retry

           // A pipe that refuses access or stays busy past the wait is there, so its service runs;
           // any other error returns false.
           var lastError = _kernel32.GetLastError();
           return lastError == ErrorAccessDenied || lastError == ErrorSemTimeout;
        }
        
        /// <summary>
        /// Local servers give \\.\pipe\axis948.adr for FileManager; remote servers put their name
        /// in place of the dot.
        /// </summary>
        private static string MakeFullPipeName(ServerContext serverContext, ServiceType serviceType)
        {
            var fullPipeName = @"\\";

            fullPipeName += MakePipeServerName(serverContext);

            return fullPipeName + MakePipeName(serverContext, serviceType);
        }

		private static string MakePipeServerName(ServerContext serverContext)
        {
            if (serverContext.IsLocal is false)
            {
                return serverContext.Server;
            }

            return ".";
        }

		private static string MakePipeName(ServerContext serverContext, ServiceType serviceType)
        {
            return @"\pipe\axis" + MakeAdrFilename(serviceType) + ".adr";
        }

	    /// <summary>
	    /// Must give the same four-character name as AdrFileReader, since pipe and address file
	    /// share the axis number .adr naming.
	    /// </summary>
	    private static string MakeAdrFilename(ServiceType serviceType)
	    {
		    var buffer = new byte[4];
		    Text.ToText((ushort)serviceType, buffer, NumericTextFormat.LeftJustified);
		    return Text.ToString(buffer);
	    }
    }
}
