using System;
using ElsaTix.PInvoke.Windows.Kernel32;
using Lorlemex.Kernel.Windows.Windows;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    internal partial class CommandPipe : ICommandPipe
    {
        /// <summary>
        /// Client end of the server's command pipe; it opens lazily on the first write and holds
        /// one handle until disposed.
        /// </summary>
        private readonly IKernel32 _kernel32;
        private readonly string _pipeName;

        private IntPtr _pipeHandle;

        public CommandPipe(ServerContext serverContext, IKernel32 kernel32)
        {
            _kernel32 = kernel32;
            _pipeHandle = IntPtr.Zero;
            _pipeName = MakePipeName(GetServerAndUseDotIfLocal(serverContext));
        }

        /// <summary>
        /// A local server is addressed as "." so the pipe path resolves on this machine.
        /// </summary>
        private static string GetServerAndUseDotIfLocal(ServerContext serverContext)
        {
            return serverContext.IsLocal ? "." : serverContext.Server;
        }

        private string MakePipeName(string server)
        {
            return @"\\" + server + @"\pipe\axiscmd";
        }

        /// <summary>
        /// Loops while the pipe reports error 231 and WaitNamedPipe succeeds; any other failure
        /// returns false without storing a handle.
        /// </summary>
        private bool Open()
        {
            if (IsOpen())
            {
                return true;
            }

            var pipeHandle = IntPtr.Zero;
            for(;;)
            {
                pipeHandle = _kernel32.CreateFile(_pipeName, 3221225472u, 0u, null, 3u, 128u, 0u);
                if (pipeHandle.ToInt32() == Win32Constants.InvalidHandleValue.ToInt32())
                {
                    if (_kernel32.GetLastError() != 231)
                    {
                        return false;
                    }

                    if (_kernel32.WaitNamedPipe(_pipeName, 0))
                    {
                        continue;
                    }

                    return false;
                }

                break;
            }

            _pipeHandle = pipeHandle;
            return true;
        }

        private void Close()
        {
            if (!IsOpen())
            {
                return;
            }

            _kernel32.CloseHandle(_pipeHandle);
            _pipeHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Loops until exactly length bytes have arrived, since one ReadFile may return fewer; a
        /// failed ReadFile stops the loop and the shortfall throws.
        /// </summary>
        public byte[] Read(int length)
        {
            if (!IsOpen())
            {
                throw new Exception($"Cannot read from pipe {_pipeName} - pipe not open");
            }

            uint remaining = (uint)length;
            var result = new byte[length];
            while (remaining != 0u)
            {
                uint num = 0u;
                var numArray = new byte[remaining];
                if (!_kernel32.ReadFile(_pipeHandle, numArray, remaining, ref num, 0u))
                {
                    break;
                }

                // The destination offset is the count already received, result.Length minus
                // remaining.
                Array.Copy(numArray, 0, result, result.Length - remaining, num);
                remaining -= num;
            }

            if (remaining != 0u)
            {
                throw new Exception("Failed to read from command pipe");
            }

            return result;
        }

        /// <summary>
        /// Retries partial writes with the unsent tail until every byte has gone or WriteFile
        /// fails; returns whether all bytes were sent.
        /// </summary>
        private bool Write(byte[] data)
        {
            if (!OpenPipeIfNotAlreadyOpen())
            {
                return false;
            }

            uint totalWritten = 0u;
            while (totalWritten != data.Length)
            {
                uint written = 0u;
                var unsent = new byte[data.Length - totalWritten];
                Array.Copy(data, totalWritten, unsent, 0L, unsent.Length);
                if (!_kernel32.WriteFile(_pipeHandle, unsent, (uint)unsent.Length, ref written, 0u))
                {
                    break;
                }

                totalWritten += written;
            }

            return totalWritten == data.Length;
        }

        private bool OpenPipeIfNotAlreadyOpen()
        {
            return IsOpen() || Open();
        }

        private void FlushBuffers()
        {
            _kernel32.FlushFileBuffers(_pipeHandle);
        }

        public bool SendCommand(CommandPipeCommands command, bool flush = false)
        {
            if (!OpenPipeIfNotAlreadyOpen())
            {
                return false;
            }

            var data = SerializeCommand(command);
            if (!Write(data))
            {
                return false;
            }

            if (flush)
            {
                FlushBuffers();
            }

            return true;
        }

        /// <summary>
        /// Each command goes over the wire as a single byte holding the enum value.
        /// </summary>
        private byte[] SerializeCommand(CommandPipeCommands command)
        {
            return new []{(byte)command};
        }

        public void Dispose()
        {
            if (IsOpen())
            {
                Close();
            }
        }
    }
}
