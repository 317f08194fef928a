/*
 * One session-table record with an 8-byte binary form: node, virtual console, a 3-byte company id,
 * physical console, a security status byte and a flag byte. A vacant record has 255 in every byte,
 * including all eight flags set and the inactive status. The parameterless constructor builds
 * exactly that, and IsVacant tests for it. Predicates read flags and the status. IsCompatibleWith
 * returns the numeric codes Sessions uses to list incompatible entries.
 */
using System;
using System.IO;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers
{
    public class Session
    {
        public byte Node { get; set; }
        public byte VirtualConsole { get; set; }
        public byte PhysicalConsole { get; set; }

        /// <summary>
        /// Always 3 bytes. The string setter demands exactly three characters, while the byte
        /// constructor copies at most three and leaves the rest at 255.
        /// </summary>
        private byte[] _cid;
        public string CompanyId
        {
            get => Text.ToString(_cid);
            set
            {
                // Requires exactly three characters, for example "CO1". A null value throws
                // NullReferenceException when Length is read.
                if (value.Length != 3)
                {
                    throw new ArgumentException("Unexpected value for CompanyId " + value + " expected 3 characters e.g CO1");
                }

                Text.ToTextLeftJustified(value, _cid);
            }
        }

        public SessionFlags Flags { get; set; }
        public SecurityStatus SecurityStatus { get; set; }

        public Session()
        {
            Node = 255;
            VirtualConsole = 255;
            _cid = new byte[3] { 255, 255, 255 };
            PhysicalConsole = 255;
            SecurityStatus = SecurityStatus.MakeInactive();
            // All flag bits set (0xFF) is part of the vacancy sentinel checked by IsVacant, not a
            // combination of meaningful flags.
            Flags = SessionFlags.FirstUser
                | SessionFlags.InitialisingCompany
                | SessionFlags.ExternalTransaction
                | SessionFlags.MustReloadParameters
                | SessionFlags.SingleUserMode
                | SessionFlags.GhostUser
                | SessionFlags.AtErrorCodeScreen
                | SessionFlags.IsDead;
        }

        /// <summary>
        /// Chains to the parameterless constructor so _cid exists before the CompanyId setter
        /// writes into it.
        /// </summary>
        public Session(byte node, byte virtualConsole, string companyId, byte physicialConsole, char securityStatus, SessionFlags flags)
            : this()
        {
            Node = node;
            VirtualConsole = virtualConsole;
            this.CompanyId = companyId;
            PhysicalConsole = physicialConsole;
            this.SecurityStatus = SecurityStatus.MakeFromChar(securityStatus);
            Flags = flags;
        }

        public Session(byte node, byte virtualConsole, byte[] companyId, byte physicialConsole, char securityStatus, SessionFlags flags)
            : this()
        {
            Node = node;
            VirtualConsole = virtualConsole;
            // A source shorter than 3 bytes leaves the remaining bytes at 255, and a longer one is
            // cut to 3.
            Array.Copy(companyId, _cid, Math.Min(3, companyId.Length));
            PhysicalConsole = physicialConsole;
            this.SecurityStatus = SecurityStatus.MakeFromChar(securityStatus);
            Flags = flags;
        }

        public bool IsVacant()
        {
            // Vacant only while every field still holds its sentinel. Any single change, such as
            // setting Node to 0, makes the entry active.
            if (Node == 255 && VirtualConsole == 255
                && Array.TrueForAll(_cid, b => b == 255)
                && PhysicalConsole == 255
                && SecurityStatus.IsInactive()
                && Flags == (SessionFlags.FirstUser
                    | SessionFlags.InitialisingCompany
                    | SessionFlags.ExternalTransaction
                    | SessionFlags.MustReloadParameters
                    | SessionFlags.SingleUserMode
                    | SessionFlags.GhostUser
                    | SessionFlags.AtErrorCodeScreen
                    | SessionFlags.IsDead))
            {
                return true;
            }

            return false;
        }

        public bool IsActive()
        {
            return !IsVacant();
        }

        public bool IsLicensed()
        {
            // Node 255 means no licence slot. Vacant entries therefore never count as licensed.
            return Node != 255;
        }

        public bool IsSingleUser()
        {
            return (Flags & SessionFlags.SingleUserMode) != 0;
        }

        public bool IsWaitingForSingleUser()
        {
            return SecurityStatus.IsWaitingForSingleUserMode();
        }

        public bool IsExternalTransaction
        {
            get => Bit.IsSet(Flags, SessionFlags.ExternalTransaction);
            set => Flags = Bit.Set(Flags, SessionFlags.ExternalTransaction, value);
        }

        /// <summary>
        /// Returns 1310 if this entry is single-user and not detached ('A'), which takes
        /// precedence. Otherwise it returns 1305 if its own status conflicts with the requested
        /// one, else 0. For example, an entry 'V' asked about 'U' finds 'V' in row "NVWYZ" and
        /// returns 1305, while an entry 'R' returns 0.
        /// </summary>
        public ushort IsCompatibleWith(SecurityStatus securityStatus)
        {
            if (IsSingleUser() && !SecurityStatus.IsDetached())
            {
                return 1310;
            }

            if (!this.SecurityStatus.IsCompatibleWith(securityStatus))
            {
                return 1305;
            }

            return 0;
        }

        public void Deserialize(BinaryReader binaryReader)
        {
            // Reads the 8 bytes in the order Serialize writes them. The flag byte is cast to
            // SessionFlags without validation.
            Node = binaryReader.ReadByte();
            VirtualConsole = binaryReader.ReadByte();
            Array.Copy(binaryReader.ReadBytes(3), _cid, 3);
            PhysicalConsole = binaryReader.ReadByte();
            SecurityStatus = SecurityStatus.Deserialize(binaryReader);
            Flags = (SessionFlags)binaryReader.ReadByte();
        }

        public void Serialize(BinaryWriter binaryWriter)
        {
            binaryWriter.Write(Node);
            binaryWriter.Write(VirtualConsole);
            binaryWriter.Write(_cid);
            binaryWriter.Write(PhysicalConsole);
            this.SecurityStatus.Serialize(binaryWriter);
            binaryWriter.Write((byte)Flags);
        }

        public bool IsDead()
        {
            return (Flags & SessionFlags.IsDead) != 0;
        }
    }
}
