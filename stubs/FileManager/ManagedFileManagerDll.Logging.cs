// Stands in for the native file manager DLL's data protection logging (pfxm_file_startl/_writel/
// _checkp/_createl/_log/_logdpb): a log file per group and mode of 128-byte records.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Stubs.FileManager
{
    /// <summary>
    /// Mode 1 is the roll-forward log and mode 2 the roll-back log of a group, each kept in
    /// &lt;data home&gt;/data/&lt;group&gt;/dplog&lt;mode&gt;.axl: record 0 is the header (PFileLhdr),
    /// then one entry (FileEhdr) per logged write ('W') or checkpoint ('C').
    /// </summary>
    public partial class ManagedFileManagerDll
    {
        private const int LogRecordLength = 128;
        private const byte WriteEntry = (byte)'W';
        private const byte CheckpointEntry = (byte)'C';
        private readonly Dictionary<string, byte> _loggingModes = new();

        private static string LogName(byte mode) => $"dplog{mode}.axl";

        private string LogPath(string gid, byte mode) => MakePath(gid, LogName(mode));

        /// <summary>
        /// Starts logging the modes given; a roll-forward log is made when missing, a roll-back log
        /// comes with Createl.
        /// </summary>
        public ErrorCodes Startl(string gid, byte mode, string vol1, string vol2, uint checkpointNumber, uint currentGeneration)
        {
            lock (_sync)
            {
                gid = gid.Trim();
                _loggingModes[gid] = (byte)(mode & 3);
                if ((mode & 1) != 0 && !File.Exists(LogPath(gid, 1)))
                {
                    var header = new PFileLhdr { hdr = { Gid = gid, Mode = 1, CheckpointNumber = checkpointNumber } };
                    NewLog(gid, 1, header);
                }
                return ErrorCodes.OK;
            }
        }

        public ErrorCodes Writel(ref DPB dpb)
        {
            var entry = MakeEntry(WriteEntry);
            Unsafe.WriteUnaligned(ref entry[3], dpb.dp.drn);
            return Append(dpb.dp.p.Gid.Trim(), entry);
        }

        public ErrorCodes Checkp(ref CheckPointInfo info)
        {
            var entry = MakeEntry(CheckpointEntry);
            MemoryMarshal.Write(entry.AsSpan(32), in info);
            return Append(info.Gid.Trim(), entry);
        }

        public ErrorCodes Createl(ref FileLhdr hdr, string volume)
        {
            var header = new PFileLhdr { hdr = hdr };
            return Createl(ref header, volume);
        }

        /// <summary>
        /// Starts a new log for the header's mode, replacing the one before.
        /// </summary>
        public ErrorCodes Createl(ref PFileLhdr hdr, string volume)
        {
            lock (_sync)
            {
                var gid = hdr.hdr.Gid.Trim();
                if (!_loggingModes.TryGetValue(gid, out var modes) || (modes & hdr.hdr.Mode) == 0)
                    return ErrorCodes.NOT_LOGGING_1;
                NewLog(gid, hdr.hdr.Mode, hdr);
                return ErrorCodes.OK;
            }
        }

        /// <summary>
        /// CLOSEL stops logging the mode given.
        /// </summary>
        public ErrorCodes Log(Funcs func, string gid, byte mode)
        {
            lock (_sync)
            {
                gid = gid.Trim();
                if (func != Funcs.CLOSEL)
                    return ErrorCodes.BAD_FUNCTION;
                if (_loggingModes.TryGetValue(gid, out var modes))
                    _loggingModes[gid] = (byte)(modes & ~mode);
                return ErrorCodes.OK;
            }
        }

        /// <summary>
        /// Hands out a block addressing record logNumber of the mode's log, or its last checkpoint
        /// entry for 0xffffffff, opened for reading with RDD.
        /// </summary>
        public ErrorCodes LogDpb(ref DP dp, string gid, byte mode, uint logNumber)
        {
            lock (_sync)
            {
                gid = gid.Trim();
                var path = LogPath(gid, mode);
                if (!File.Exists(path))
                    return ErrorCodes.NO_FILE;

                var drn = logNumber;
                if (logNumber == 0xffffffff)
                {
                    var log = File.ReadAllBytes(path);
                    drn = 0;
                    for (var i = log.Length / LogRecordLength - 1; i > 0 && drn == 0; i--)
                        if (log[i * LogRecordLength + 7] == CheckpointEntry)
                            drn = (uint)i;
                    if (drn == 0)
                        return ErrorCodes.NO_RECORD;
                }

                dp.p.Gid = gid;
                dp.p.Cid = gid;
                dp.p.Fnm = LogName(mode);
                dp.rps = 1024 / LogRecordLength;
                dp.drn = drn;
                if (!_dataFiles.ContainsKey(path))
                    OpenData(path, dp.rps, true);
                return ErrorCodes.OK;
            }
        }

        private void NewLog(string gid, byte mode, PFileLhdr header)
        {
            var path = LogPath(gid, mode);
            if (_dataFiles.Remove(path, out var open))
                open.Close();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var bytes = new byte[LogRecordLength];
            MemoryMarshal.Write(bytes, in header);
            File.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// Appends the entry to every log the group is logging to.
        /// </summary>
        private ErrorCodes Append(string gid, byte[] entry)
        {
            lock (_sync)
            {
                if (!_loggingModes.TryGetValue(gid, out var modes) || modes == 0)
                    return ErrorCodes.NOT_LOGGING_1;
                for (byte mode = 1; mode <= 2; mode++)
                {
                    var path = LogPath(gid, mode);
                    if ((modes & mode) != 0 && File.Exists(path))
                    {
                        using var stream = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                        stream.Write(entry, 0, entry.Length);
                    }
                }
                return ErrorCodes.OK;
            }
        }

        /// <summary>
        /// A log entry of the given type (offset 7) stamped with the time now (Tod at offset 8: a
        /// Date2 then an HHMM packed BCD time).
        /// </summary>
        private static byte[] MakeEntry(byte type)
        {
            var now = DateTime.Now;
            var entry = new byte[LogRecordLength];
            entry[7] = type;
            MemoryMarshal.Write(entry.AsSpan(8), new Date2(now));
            entry[11] = (byte)(now.Hour / 10 << 4 | now.Hour % 10);
            entry[12] = (byte)(now.Minute / 10 << 4 | now.Minute % 10);
            return entry;
        }
    }
}
