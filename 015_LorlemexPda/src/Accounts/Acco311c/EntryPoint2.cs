/*
 * Packs a ledger byte and a 32-bit account number into five bytes, with the account number at byte
 * 1; the explicit offsets fix the layout even without a Pack setting.
 */
using System.Runtime.InteropServices;

namespace Lorlemex.Pda.Accounts.Acco311c
{
    [StructLayout(LayoutKind.Explicit, Size = 5)]
    public struct EntryPoint2
    {
        [FieldOffset(0)]
        private byte _ledger;
        public byte Ledger { get => _ledger; set => _ledger = value; }

        [FieldOffset(1)]
        private uint _account;
        public uint AccountNumber { get => _account; set => _account = value; }

        public EntryPoint2(byte ledger, uint accountNumber)
        {
            this._ledger = ledger;
            this._account = accountNumber;
        }
    }
}
