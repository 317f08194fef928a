/*
 * Packs a ledger byte and a 32-bit account number into a five-byte block with no padding, so the
 * account number starts at byte 1, directly after the ledger.
 */
using System.Runtime.InteropServices;

namespace Lorlemex.Pda.Accounts.Acco211d
{
    [StructLayout(LayoutKind.Explicit, Size = 5, Pack = 1)]
    public struct EntryPoint11
    {
        [FieldOffset(0)]
        private byte _ledger;
        public byte Ledger { get => _ledger; set => _ledger = value; }

        [FieldOffset(1)]
        private uint _account;
        public uint AccountNumber { get => _account; set => _account = value; }

        public EntryPoint11(byte ledger, uint accountNumber)
        {
            this._ledger = ledger;
            this._account = accountNumber;
        }
    }
}
