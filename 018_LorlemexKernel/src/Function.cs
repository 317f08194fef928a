/*
 * Describes one runnable function: overlay, package, entry point, description, security status,
 * optional PDA bytes and a single-user flag, all fixed at construction. The constructors chain so
 * shorter forms fill in defaults, first no PDA and not single-user, then security status 'R'.
 */
namespace Lorlemex.Kernel
{
    public class Function
    {
        /// <summary>
        /// Stores the pda reference as given, so later writes to the caller's array show through
        /// Pda.
        /// </summary>
        public Function(string overlay, string package, ushort entryPoint, string description, char securityStatus, byte[] pda, bool singleUser)
        {
            Overlay = overlay;
            Package = package;
            EntryPoint = entryPoint;
            Description = description;
            SecurityStatus = securityStatus;
            Pda = pda;
            SingleUser = singleUser;
        }

        /// <summary>
        /// Chains with a null Pda and SingleUser false, so Pda stays null unless supplied.
        /// </summary>
        public Function(string overlay, string package, ushort entryPoint, string description, char securityStatus) : this(overlay, package, entryPoint, description, securityStatus, null, false)
        {
        }

        public const ushort PDA_ENTRY_POINT_1 = 1;
        public const ushort PDA_ENTRY_POINT_11 = 11;
        public const ushort PDA_ENTRY_POINT_12 = 12;
        public const ushort PDA_ENTRY_POINT_16 = 16;

        /// <summary>
        /// With no security status given the function runs as a report ('R'), the read-only status.
        /// </summary>
        public Function(string overlay, string package, ushort entryPoint, string description) : this(overlay, package, entryPoint, description, 'R')
        {
        }

        public string Overlay { get; }

        public string Package { get; }

        public ushort EntryPoint { get; }

        public string Description { get; }

        public char SecurityStatus { get; }

        public byte[] Pda { get; }

        public bool SingleUser { get; }
    }
}
