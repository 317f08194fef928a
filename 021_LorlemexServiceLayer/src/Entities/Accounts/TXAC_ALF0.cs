using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Physical Layout of the TXAC_ALF0 Record
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    internal unsafe struct TXAC_ALF0
    {
        /// <summary>
        /// Globally unique identifier of the asset Client: Everyone
        /// </summary>
        [FieldOffset(0)] private uint _assetID;
        /// <summary>
        /// The record is 64 bytes: 4 (asset id) + 6 (Drf) + 4 (order line id) + 50 (Sp1) = 64.
        /// Offsets must not move.
        /// </summary>
        public uint AssetID
        {
            get => _assetID;
            set => _assetID = value;
        }

        
        [FieldOffset(4)] private fixed byte _drf[6];
        /// <summary>
        /// Six bytes at 4 to 9, exposed in place. Writes through the span change the struct itself.
        /// </summary>
        public Span<byte> Drf => MemoryMarshal.CreateSpan(ref _drf[0], 6);
        
        /// <summary>
        /// Globally unique identifier of the order line Client: Everyone
        /// </summary>
        [FieldOffset(10)] private uint _orderlineID;
        /// <summary>
        /// A uint at the unaligned offset 10 (bytes 10 to 13), which explicit layout permits.
        /// </summary>
        public uint OrderlineID
        {
            get => _orderlineID; 
            set => _orderlineID = value;
        }

        /// <summary>
        /// This logical field is defined in the rfc header technology specification, but it is not in the rfc itself and is therefore, more or less, useless.
        /// </summary>
        [FieldOffset(14)] private fixed byte _sp1[50];
        /// <summary>
        /// 50 bytes, 14 to 63, filling the record up to its 64-byte Size.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 50);
    }
}
