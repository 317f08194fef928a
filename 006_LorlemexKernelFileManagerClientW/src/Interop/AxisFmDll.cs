/*
 * Bridges IFileManagerDll to a native file-manager library through P/Invoke, using two matching
 * sets of imports: one bound to the 32-bit DLL and one to the 64-bit DLL, both using cdecl and
 * ANSI strings. Every public method checks Environment.Is64BitProcess on each call and forwards to
 * the matching set. Because P/Invoke resolves an import on its first call, only that set's DLL is
 * ever loaded. Methods that take a string group id turn it into ASCII bytes and pin them, while
 * methods that take a ref struct hand the native side the address of the caller's storage.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.Windows.Interop
{
    /// <summary>
    /// Holds no state; every member forwards straight to a native import.
    /// </summary>
    class AxisFmDll : IFileManagerDll
    {
        /// <summary>
        /// These are plain file names, so each DLL is found by the normal Windows DLL search;
        /// loading a DLL of the wrong bitness fails with BadImageFormatException, which is why the
        /// 32-bit set is never called from a 64-bit process.
        /// </summary>
        internal const string dllstr_32 = "axisfm.dll";
        internal const string dllstr_64 = "axisfm64.dll";

        #region Connection Load/Unload

        /// <summary>
        /// The 32-bit imports; each has a twin below, bound to the 64-bit DLL, with the same entry
        /// point and signature.
        /// </summary>
        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxi_conn_load")]
        private static extern void ConnectionLoad_32();

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxi_conn_unload")]
        private static extern void ConnectionUnload_32();

        /// <summary>
        /// nint is 4 bytes in a 32-bit process and 8 in a 64-bit one, so legacy follows the pointer
        /// width of whichever set is called.
        /// </summary>
        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_attach")]
        private static extern ErrorCodes Attach_32(ushort nbufs, string svr, AttachModes mode, nint legacy, AttachFlags flags);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_detach")]
        private static extern ErrorCodes Detach_32(ushort legacy);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_sumode")]
        private static extern ErrorCodes Sumode_32(ushort on);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_checkp")]
        private static extern unsafe ErrorCodes Checkp_32(CheckPointInfo* chkpinfo);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_writel")]
        private static extern unsafe ErrorCodes Writel_32(byte* dpb);

        /// <summary>
        /// logno2 comes before logno1 in the native order; Startl passes checkpointNumber as logno2
        /// and currentGeneration as logno1.
        /// </summary>
        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_startl")]
        private static extern unsafe ErrorCodes Startl_32(byte* gid, byte mode, string vol1, string vol2, uint logno2, uint logno1);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_log")]
        private static extern unsafe ErrorCodes Log_32(Funcs func, byte* gid, byte mode);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_createl")]
        private static extern unsafe ErrorCodes Createl_32(FileLhdr* lhdr, string vol);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_logdpb")]
        private static extern unsafe ErrorCodes Logdpb_32(DP* dp, byte* gid, byte mode, uint logno);

        /// <summary>
        /// Takes a pointer to a P; both managed Func overloads reach this one entry point, and the
        /// Funcs value selects the operation.
        /// </summary>
        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_func")]
        private static extern unsafe ErrorCodes Func_32(Funcs func, P* dpb, string fname);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_reguser")]
        private static extern unsafe void RegUser_32(string userid, ClientLorlemexFunctionDetails* details);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_set_id")]
        private static extern void SetId_32(ulong Id);

        [DllImport(dllstr_32, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "fxi_proc_setdhome")]
        private static extern void SetDHome_32(string dhome);

        /// <summary>
        /// The 64-bit twins of the imports above.
        /// </summary>
        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxi_conn_load")]
        private static extern void ConnectionLoad_64();

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxi_conn_unload")]
        private static extern void ConnectionUnload_64();

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_attach")]
        private static extern ErrorCodes Attach_64(ushort nbufs, string svr, AttachModes mode, nint legacy, AttachFlags flags);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_detach")]
        private static extern ErrorCodes Detach_64(ushort legacy);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_sumode")]
        private static extern ErrorCodes Sumode_64(ushort on);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_checkp")]
        private static extern unsafe ErrorCodes Checkp_64(CheckPointInfo* chkpinfo);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_writel")]
        private static extern unsafe ErrorCodes Writel_64(byte* dpb);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_startl")]
        private static extern unsafe ErrorCodes Startl_64(byte* gid, byte mode, string vol1, string vol2, uint logno2, uint logno1);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_log")]
        private static extern unsafe ErrorCodes Log_64(Funcs func, byte* gid, byte mode);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_createl")]
        private static extern unsafe ErrorCodes Createl_64(FileLhdr* lhdr, string vol);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_logdpb")]
        private static extern unsafe ErrorCodes Logdpb_64(DP* dp, byte* gid, byte mode, uint logno);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_func")]
        private static extern unsafe ErrorCodes Func_64(Funcs func, P* dpb, string fname);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_reguser")]
        private static extern unsafe void RegUser_64(string userid, ClientLorlemexFunctionDetails* details);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "pfxm_file_set_id")]
        private static extern void SetId_64(ulong Id);

        [DllImport(dllstr_64, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "fxi_proc_setdhome")]
        private static extern void SetDHome_64(string dhome);

        #endregion Connection Load/Unload

        /// <summary>
        /// The set is chosen on every call rather than once, so the same object works in either
        /// process type without any setup.
        /// </summary>
        public void ConnectionLoad()
        {
            if (Environment.Is64BitProcess)
            {
                ConnectionLoad_64();
            }
            else
            {
                ConnectionLoad_32();
            }
        }

        public void ConnectionUnload()
        {
            if (Environment.Is64BitProcess)
            {
                ConnectionUnload_64();
            }
            else
            {
                ConnectionUnload_32();
            }
        }

        /// <summary>
        /// Returns the native error code unchanged; no failure is turned into an exception here.
        /// </summary>
        public ErrorCodes Attach(ushort nbufs, string svr, AttachModes mode, nint legacy, AttachFlags flags)
        {
            if (Environment.Is64BitProcess)
            {
                return Attach_64(nbufs, svr, mode, legacy, flags);
            }
            else
            {
                return Attach_32(nbufs, svr, mode, legacy, flags);
            }
        }

        /// <summary>
        /// Unlike Attach, this returns no result: the ErrorCodes value from the native detach is
        /// not passed back to the caller.
        /// </summary>
        public void Detatch(ushort legacy)
        {
            if (Environment.Is64BitProcess)
            {
                Detach_64(legacy);
            }
            else
            {
                Detach_32(legacy);
            }
        }

        public void SetId(ulong id)
        {
            if (Environment.Is64BitProcess)
            {
                SetId_64(id);
            }
            else
            {
                SetId_32(id);
            }
        }

        /// <summary>
        /// dhome is marshalled as an ANSI string, so characters outside the system code page may be
        /// replaced.
        /// </summary>
        public void SetDHome(string dhome)
        {
            if (Environment.Is64BitProcess)
            {
                SetDHome_64(dhome);
            }
            else
            {
                SetDHome_32(dhome);
            }
        }

        public ErrorCodes Sumode(ushort on)
        {
            if (Environment.Is64BitProcess)
            {
                return Sumode_64(on);
            }
            else
            {
                return Sumode_32(on);
            }
        }

        /// <summary>
        /// gid is passed as raw ASCII bytes through a byte pointer, while vol1 and vol2 go through
        /// the usual ANSI string marshalling.
        /// </summary>
        public unsafe ErrorCodes Startl(string gid, byte mode, string vol1, string vol2, uint checkpointNumber, uint currentGeneration)
        {
            // Characters outside ASCII become '?', and a null gid makes GetBytes throw
            // ArgumentNullException before any native call is made.
            var p = System.Text.Encoding.ASCII.GetBytes(gid);

            // The array is pinned only for the duration of the native call; an empty gid gives a
            // zero-length array, for which fixed yields a null pointer.
            fixed (byte* ptr = p)
            {
                if (Environment.Is64BitProcess)
                {
                    return Startl_64(ptr, mode, vol1, vol2, checkpointNumber, currentGeneration);
                }
                else
                {
                    return Startl_32(ptr, mode, vol1, vol2, checkpointNumber, currentGeneration);
                }
            }
        }

        public unsafe ErrorCodes Writel(ref DPB dpb)
        {
            // The address of dpb.dp.p is taken from the caller's ref, so the native call works on
            // the caller's own DPB storage.
            var ptr = (byte*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref dpb.dp.p);
            if (Environment.Is64BitProcess)
            {
                return Writel_64(ptr);
            }
            else
            {
                return Writel_32(ptr);
            }
        }

        public unsafe ErrorCodes Checkp(ref CheckPointInfo info)
        {
            // Passes the caller's CheckPointInfo by address, so any fields the native call writes
            // are visible in info afterwards.
            var ptr = (CheckPointInfo*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref info);
            if (Environment.Is64BitProcess)
            {
                return Checkp_64(ptr);
            }
            else
            {
                return Checkp_32(ptr);
            }
        }

        public unsafe ErrorCodes Createl(ref FileLhdr hdr, string volume)
        {
            // Passes hdr by address, so any changes the native side makes are seen by the caller.
            var ptr = (FileLhdr*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref hdr);
            if (Environment.Is64BitProcess)
            {
                return Createl_64(ptr, volume);
            }
            else
            {
                return Createl_32(ptr, volume);
            }
        }

        public unsafe ErrorCodes Createl(ref PFileLhdr hdr, string volume)
        {
            // The PFileLhdr's address is passed as a FileLhdr*, so the native call reads it
            // through the same entry point and layout as the overload above.
            var ptr = (FileLhdr*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref hdr);
            if (Environment.Is64BitProcess)
            {
                return Createl_64(ptr, volume);
            }
            else
            {
                return Createl_32(ptr, volume);
            }
        }

        /// <summary>
        /// gid is converted and pinned the same way as in Startl, and func is passed through as the
        /// native function selector.
        /// </summary>
        public unsafe ErrorCodes Log(Funcs func, string gid, byte mode)
        {
            var p = System.Text.Encoding.ASCII.GetBytes(gid);

            fixed (byte* ptr = p)
            {
                if (Environment.Is64BitProcess)
                {
                    return Log_64(func, ptr, mode);
                }
                else
                {
                    return Log_32(func, ptr, mode);
                }
            }
        }

        public unsafe ErrorCodes LogDpb(ref DP dp, string gid, byte mode, uint logNumber)
        {
            var p = System.Text.Encoding.ASCII.GetBytes(gid);

            fixed (byte* ptr = p)
            {
                // dp's address comes from the caller's ref and gid is pinned by the enclosing
                // fixed block, so both pointers are live for the call.
                var tmpDp = (DP*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref dp);
                if (Environment.Is64BitProcess)
                {
                    return Logdpb_64(tmpDp, ptr, mode, logNumber);
                }
                else
                {
                    return Logdpb_32(tmpDp, ptr, mode, logNumber);
                }
            }
        }

        /// <summary>
        /// functionDetails is a by-value copy, and &amp;functionDetails is the address of that
        /// copy, so anything the native side writes is lost on return and the pointer is valid only
        /// during this call.
        /// </summary>
        public unsafe void RegisterUser(string userId, ClientLorlemexFunctionDetails functionDetails)
        {
            if (Environment.Is64BitProcess)
            {
                RegUser_64(userId, &functionDetails);
            }
            else
            {
                RegUser_32(userId, &functionDetails);
            }
        }

        public unsafe ErrorCodes Func(Funcs func, ref DPB dpb, string filename)
        {
            // Hands over the address of dpb.dp.p, so the native function reads, and can update,
            // the caller's DPB; a null filename is marshalled as a null pointer, which is how
            // DataParameterPool calls FM_FLUSH and CloseDataFile.
            var ptr = (P*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref dpb.dp.p);
            return Environment.Is64BitProcess ? Func_64(func, ptr, filename) : Func_32(func, ptr, filename);
        }

        public unsafe ErrorCodes Func(Funcs func, ref IPB ipb, string filename)
        {
            // Uses the same native entry point as the DPB overload, but with the address of
            // ipb.ip.p.
            var ptr = (P*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref ipb.ip.p);
            return Environment.Is64BitProcess ? Func_64(func, ptr, filename) : Func_32(func, ptr, filename);
        }
    }
}
