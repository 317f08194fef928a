/*
 * Boundary over the native file manager library. It loads and attaches a connection, sets identity
 * and home, and drives logging, checkpoints and log creation. It also runs file functions on data
 * or index parameter blocks. Most calls return an ErrorCodes value.
 */
namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    public interface IFileManagerDll
    {
        void ConnectionLoad();
        void ConnectionUnload();
        ErrorCodes Attach(ushort nbufs, string svr, AttachModes mode, nint legacy, AttachFlags flags);
        void Detatch(ushort legacy);
        void SetId(ulong id);
        void SetDHome(string dhome);
        ErrorCodes Sumode(ushort on);
        ErrorCodes Startl(string gid, byte mode, string vol1, string vol2, uint checkpointNumber, uint currentGeneration);
        ErrorCodes Writel(ref DPB dpb);
        ErrorCodes Checkp(ref CheckPointInfo info);
        ErrorCodes Createl(ref FileLhdr hdr, string volume);
        /// <summary>
        /// The second Createl overload takes the 128-byte padded header instead of the bare
        /// FileLhdr.
        /// </summary>
        ErrorCodes Createl(ref DataProtection.PFileLhdr hdr, string volume);
        ErrorCodes Log(Funcs func, string gid, byte mode);
        ErrorCodes LogDpb(ref DP dp, string gid, byte mode, uint logNumber);
        void RegisterUser(string userId, ClientLorlemexFunctionDetails functionDetails);
        /// <summary>
        /// Func sends one Funcs code with the parameter block passed by ref, so the library can
        /// update it in place.
        /// </summary>
        ErrorCodes Func(Funcs func, ref DPB dpb, string filename);
        ErrorCodes Func(Funcs func, ref IPB ipb, string filename);
    }
}
