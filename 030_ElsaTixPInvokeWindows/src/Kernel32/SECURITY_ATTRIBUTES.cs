/*
 * Managed SECURITY_ATTRIBUTES for CreateFile; nLength presets the marshalled size Windows expects.
 */
using System;
using System.Runtime.InteropServices;

namespace ElsaTix.PInvoke.Windows.Kernel32
{
    [StructLayout(LayoutKind.Sequential)]
    public class SECURITY_ATTRIBUTES
    {
        public int nLength = Marshal.SizeOf<SECURITY_ATTRIBUTES>();
        public IntPtr lpSecurityDescriptor;
        public bool bInheritHandle;
    }
}
