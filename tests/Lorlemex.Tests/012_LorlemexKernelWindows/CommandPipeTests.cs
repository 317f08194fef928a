/*
 * Checks FairShare and CommandPipe against fake Kernel32 and ini services. FakeKernel32 records
 * the pipe names opened, the bytes written and whether the handle was closed. It returns its Reply
 * one byte per ReadFile call. The tests cover whether a command byte is sent, and what state
 * FairShare keeps after the server's reply.
 */
using ElsaTix.PInvoke.Windows.Kernel32;
using Lorlemex.Kernel.Ini;
using Lorlemex.Kernel.Windows;
using Lorlemex.Kernel.Windows.Config;
using Lorlemex.Kernel.Windows.Windows;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.KernelWindows
{
    public class CommandPipeTests
    {
        internal sealed class FakeKernel32 : IKernel32
        {
            /// <summary>
            /// CreateFile hands out these handles in order, and once the queue is empty it returns
            /// handle 7.
            /// </summary>
            public readonly Queue<IntPtr> Handles = new();
            public uint LastError;
            public bool WaitResult;
            /// <summary>
            /// The reply ReadFile serves, one byte at a time; by default the first byte is 1.
            /// </summary>
            public byte[] Reply = { 1, 0 };
            public readonly List<string> Opened = new();
            public readonly List<byte> Written = new();
            public bool Closed;
            /// <summary>
            /// Position of the next reply byte; ReadFile returns false once it reaches the end of
            /// Reply.
            /// </summary>
            private int _replied;

            public IntPtr CreateFile(string fileName, uint access, uint share, SECURITY_ATTRIBUTES sa, uint disposition, uint flags, uint template)
            {
                Opened.Add(fileName);
                return Handles.Count > 0 ? Handles.Dequeue() : (IntPtr)7;
            }

            public uint GetLastError() => LastError;
            public bool WaitNamedPipe(string name, uint timeout) => WaitResult;
            public bool CloseHandle(IntPtr handle) => Closed = true;
            public bool FlushFileBuffers(IntPtr handle) => true;

            // One byte per call, so the read loop must gather the reply.
            public bool ReadFile(IntPtr handle, byte[] buffer, uint count, ref uint done, uint overlapped)
            {
                if (_replied >= Reply.Length) return false;
                buffer[0] = Reply[_replied++];
                done = 1;
                return true;
            }

            public bool WriteFile(IntPtr handle, byte[] buffer, uint count, ref uint done, uint overlapped)
            {
                Written.AddRange(buffer.Take((int)count));
                done = count;
                return true;
            }
        }

        internal sealed class FakeIni : IIniServiceCached
        {
            public readonly Dictionary<IniSectionKeyDefaultValue, string> Values = new();
            /// <summary>
            /// A key that was never set falls back to that key's default value, as a real ini
            /// lookup would.
            /// </summary>
            public string GetRootIniString(IniSectionKeyDefaultValue key) => Values.TryGetValue(key, out var v) ? v : key.DefaultValue;
            public void SetRootIniString(IniSectionKeyDefaultValue key, string value) => Values[key] = value;
            public string GetEncryptedIniString(IniSectionKeyDefaultValue key) => GetRootIniString(key);
            public void SetEncryptedIniString(IniSectionKeyDefaultValue key, string value) => Values[key] = value;
            public string GetCompanyIniString(Company company, IniSectionKeyDefaultValue key) => GetRootIniString(key);
            public void SetCompanyIniString(Company company, IniSectionKeyDefaultValue key, string value) => Values[key] = value;
        }

        private sealed class PipeFactory : ICommandPipeFactory
        {
            public readonly FakeKernel32 Kernel32 = new();
            /// <summary>
            /// Every pipe shares the factory's one FakeKernel32, so the test sees what all of them
            /// wrote.
            /// </summary>
            public ICommandPipe CreateCommandPipe() => new CommandPipe(new ServerContext(""), Kernel32);
        }

        /// <summary>
        /// Byte 10 is what FairShare sends to disable; when the setting is not exactly "y", nothing
        /// is sent and the state is kept.
        /// </summary>
        [Theory]
        [InlineData("y", new byte[] { 1, 0 }, false, new byte[] { 10 })]   // allowed, server confirms
        [InlineData("y", new byte[] { 0, 0 }, true, new byte[] { 10 })]    // server refuses: state kept
        [InlineData("Y", new byte[] { 1, 0 }, true, new byte[0])]          // only a lowercase y allows it
        public void FairShareDisable_SendsOneByteOverCommandPipe(string allowed, byte[] reply, bool enabledAfter, byte[] written)
        {
            var ini = new FakeIni();
            ini.Values[IniConstants.DisableDiskFairshare] = allowed;
            var factory = new PipeFactory();
            factory.Kernel32.Reply = reply;
            var fairShare = new FairShare(new KernelConfigurationCached(ini, null, new ServerContext("")), factory);

            fairShare.Disable();

            Assert.Equal(enabledAfter, fairShare.IsEnabled);
            Assert.Equal(written, factory.Kernel32.Written);
            // The pipe name and the closing of the handle are checked only in the cases where
            // something was sent.
            if (written.Length > 0)
            {
                Assert.Equal(@"\\.\pipe\axiscmd", factory.Kernel32.Opened[0]);
                Assert.True(factory.Kernel32.Closed);
            }
        }

        /// <summary>
        /// 231 and 2 are the Win32 codes for a busy pipe and for a missing file.
        /// </summary>
        [Theory]
        [InlineData(231u, true, true)]    // busy, then free: retried
        [InlineData(231u, false, false)]  // busy and the wait fails: nothing is written to an invalid handle
        [InlineData(2u, true, false)]     // no pipe
        public void SendCommand_OpensPipeOnlyWhenAvailable(uint lastError, bool waitResult, bool sent)
        {
            var kernel32 = new FakeKernel32 { LastError = lastError, WaitResult = waitResult };
            // The first CreateFile returns an invalid handle, so SendCommand checks GetLastError;
            // a retry after a successful wait gets handle 7.
            kernel32.Handles.Enqueue(Win32Constants.InvalidHandleValue);
            using var pipe = new CommandPipe(new ServerContext(""), kernel32);

            Assert.Equal(sent, pipe.SendCommand(CommandPipeCommands.EnableDiskFairshare));
            // EnableDiskFairshare is written as the single byte 11, and only when the pipe was
            // opened.
            Assert.Equal(sent ? new byte[] { 11 } : new byte[0], kernel32.Written);
        }
    }
}
