/*
 * Immutable wrapper around a one-character security status, serialised as a single byte and
 * compared by that character. Predicates test for specific letters; byte 255 marks an inactive
 * entry and 0 a zero status. IsCompatibleWith takes the other status's row from a table of
 * excluded letters and reports a conflict when this status's letter is in that row. An other
 * status of 'A' is always compatible. MakeFromChar and Deserialize accept any char without
 * validation.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Lorlemex.Kernel.SessionManager.Client
{
    public class SecurityStatus : IEquatable<SecurityStatus>
    {
        /// <summary>
        /// Only the low byte survives Serialize, so chars above 255 do not round-trip.
        /// </summary>
        private readonly char _securityStatus;

        private SecurityStatus(char securityStatus)
        {
            _securityStatus = securityStatus;
        }

        public bool IsReport()
        {
            return _securityStatus == 'R';
        }

        public bool IsSimpleUpdate()
        {
            return _securityStatus == 'U';
        }

        public bool IsComplexUpdate()
        {
            return _securityStatus == 'X';
        }

        public bool IsWaitingForSingleUserMode()
        {
            return _securityStatus == 'N';
        }

        public bool IsInactive()
        {
            return (byte)_securityStatus == 255;
        }

        public bool IsZero()
        {
            return (byte)_securityStatus == 0;
        }

        public bool IsDetached()
        {
            return _securityStatus == 'A';
        }

        public bool IsScheduler()
        {
            return _securityStatus == 'M';
        }

        public bool IsCritical()
        {
            // Uses character order, so 'V', 'W', 'X', 'Y', 'Z' and anything higher, including the
            // inactive value 255, count as critical.
            return _securityStatus >= 'V';
        }

        public bool IsSoftwareUpdate()
        {
            return _securityStatus == 'T';
        }

        public bool IsSecurityCopy()
        {
            return _securityStatus == 'S';
        }

        public bool IsSingleUserUpdate()
        {
            return _securityStatus == 'V';
        }

        public bool IsReportCompatibleSingleUserUpdate()
        {
            return _securityStatus == 'W';
        }

        public bool IsRepeatableSingleUserUpdate()
        {
            return _securityStatus == 'Y';
        }

        public bool IsDataRecovery()
        {
            return _securityStatus == 'Z';
        }

        public bool IsWaitingForSingleUserModeOrVOrYOrIsDataRecovery()
        {
            return IsWaitingForSingleUserMode() || _securityStatus == 'V' || _securityStatus == 'Y' || IsDataRecovery();
        }

        public bool IsCompatibleWithCorruptSystems()
        {
            return IsReport() || IsScheduler() || IsDetached() || IsDataRecovery();
        }

        /// <summary>
        /// The row is chosen by other and searched for this, so the result can depend on direction.
        /// For this 'M' and other 'T', row "MNRUSVWXYZ" contains 'M', so the result is false. For
        /// this 'T' and other 'M', the row is empty, so the result is true.
        /// </summary>
        public bool IsCompatibleWith(SecurityStatus other)
        {
            if (other.IsDetached())
            {
                return true;
            }

            var us = _securityStatus;
            var them = other._securityStatus;
            // Row 'M' is empty, so when other is 'M' any status is accepted.
            var sections = new Dictionary<char, string>
            {
                { 'N', "N" },
                { 'R', "NVYZ" },
                { 'M', "" },
                { 'U', "NVWYZ" },
                { 'S', "NSVWXYZ" },
                { 'T', "MNRUSVWXYZ" },
                { 'V', "NRUSVWXYZ" },
                { 'W', "NUSVWXYZ" },
                { 'X', "NSVWYZ" },
                { 'Y', "MNRUSVWXYZ" },
                { 'Z', "MNRUSVWXYZ" }
            };

            // An other status that is neither 'A' nor a key, such as inactive 255 or 0, throws
            // instead of returning false.
            if (!sections.ContainsKey(them))
            {
                throw new InvalidDataException($"Invalid security status {them}");
            }

            return sections[them].IndexOf(us) == -1;
        }

        public static SecurityStatus MakeWaitingForSingleUser()
        {
            return new SecurityStatus('N');
        }

        /// <summary>
        /// Byte 255 is the inactive value that Session.IsVacant expects in a vacant record.
        /// </summary>
        public static SecurityStatus MakeInactive() => new SecurityStatus((char)255);

        public static SecurityStatus MakeSimpleUpdate()
        {
            return new SecurityStatus('U');
        }

        public static SecurityStatus MakeComplexUpdate()
        {
            return new SecurityStatus('X');
        }

        public static SecurityStatus MakeV()
        {
            return new SecurityStatus('V');
        }

        public static SecurityStatus MakeZ()
        {
            return new SecurityStatus('Z');
        }

        public static SecurityStatus MakeFromChar(char securityStatus)
        {
            return new SecurityStatus(securityStatus);
        }

        public static SecurityStatus Deserialize(BinaryReader reader)
        {
            // Reads one byte and accepts any value as the status character.
            return MakeFromChar((char)reader.ReadByte());
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)_securityStatus);
        }

        public bool Equals(SecurityStatus other)
        {
            if (other is null)
            {
                return false;
            }
            else if (ReferenceEquals(this, other))
            {
                return true;
            }
            else
            {
                return _securityStatus == other._securityStatus;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }
            else if (ReferenceEquals(this, obj))
            {
                return true;
            }
            else if (obj.GetType() != GetType())
            {
                return false;
            }
            else
            {
                return Equals((SecurityStatus)obj);
            }
        }

        public override int GetHashCode()
        {
            // Hashes the same character Equals compares, keeping hashing consistent with equality.
            return _securityStatus.GetHashCode();
        }
    }
}
