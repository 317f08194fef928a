using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout pins every field to a fixed byte offset so the struct matches the 64-byte
    /// wire record exactly; offsets must stay in step with the table below.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    struct TXAC_VCG0
    {
        // Byte      #    -     Est(1)(H/S) Id - Type(2)(SID)
        // Offset  Length  For Flds  Field                  Name
        // ------  ------  --------  -------------------    --------------------------------
        //     0       1        N    VG#                     _vgd
        //     1       1        S    VG Return Flag          _vrf
        //     2       1        N    VG Close Flag           _vcd
        //     3       1        N    Flags                   _flgs
        //     4       1        S    Close VG Return Flag    _cvcd
        //     5       3        S    Status Code             _stc
        //     8       3        S    Daily Billing Limit     _dmlimit
        //    11      53           Spare                      
        //    64                Total Bytes  

        [FieldOffset(0)]
        private byte _vgd;  // VG#
        /// <summary>
        /// Only bits 0 to 6 carry meaning in the return flag; the property stores the whole byte,
        /// so callers must compose the bit value themselves.
        /// </summary>
        [FieldOffset(1)]
        private byte _vrf;  // VG Return Flag

        /* VG Return Flag
            Byte values a) - f) and 1, save the decimal equivalent to this byte
            a.        6 0 - Automatically return the voucher gate to service
            a.        6 1 - Do not return the voucher gate to service
            b.        4 0 - Automatically return all vouchers to service
            b.        4 1 - Do not Return vouchers to service
            c.        1 0 - Do not modify EPB
            c.        1 1 - Disable electronic ticket application via, EMV or PVT
            d.        0 0 - Reserved
            e.        1 0 - Do not RESET the max transit time
            e.        1 1 - RESET the Max Transit Time
            f.        2 0 - Do not RESET the Release Timer
            f.        2 1 - RESET the Release Timer
            1.        3 0 - Do not Disable Delayed Fare Collection
            1.        3 1 - Disable Delayed Fare Collection */

        [FieldOffset(2)]
        private byte _vcd;  // VG Close Flag
        // 0 - No Action
        // 1 - Close VG

        [FieldOffset(3)]
        private byte _flgs;
        // Bit 0 Spare
        // Bit 1 Global Post Paid Fare Flag
        // Bit 2 Display/Printer Online Flag
        // Bit 3 Spare
        // Bit 4 Mag-Stripe Admission Disable Flag
        // Bit 5 Spare
        // Bit 6 Spare
        // Bit 7 Spare

        [FieldOffset(4)]
        private byte _cvcd;  // Close VG Return Flag

        /* Close VG Return Flag  
            This byte follows the same rules as the above VG Return Flag_vrf but is actively
            queried when the VG sends a close message so that the Service does not have to
            follow the Event Message with a VG Return Flags in cases when the VG Return
            Flags are static. Byte values a) - f) and 1, save the decimal equivalent to this
            byte.
            a.        6 0 - Automatically return the voucher gate to service
            a.        6 1 - Do not return the voucher gate to service
            b.        4 0 - Automatically return all vouchers to service
            b.        4 1 - Do not Return vouchers to service
            c.        1 0 - Do not modify EPB 
            c.        1 1 - Disable electronic ticket application via, EMV or PVT
            d.        0 0 - Reserved
            e.        1 0 - Do not RESET the max transit time
            e.        1 1 - RESET the Max Transit Time
            f.        2 0 - Do not RESET the Release Timer
            f.        2 1 - RESET the Release Timer
            1.        3 0 - Do not Disable Delayed Fare Collection
            1.        3 1 - Disable Delayed Fare Collection */

        [FieldOffset(5)]
        private unsafe fixed byte _stc[3];     // Status Code

        [FieldOffset(8)]
        private unsafe fixed byte _dmlimit[3];    // Daily Billing limit
        /// <summary>
        /// The spare bytes pad the record from offset 11 to 64, so Size = 64 and the layout table
        /// above must change together if a field is added.
        /// </summary>
        [FieldOffset(11)]
        private unsafe fixed byte _sp1[53];    // Fill space 1

        public byte Vgd { get => _vgd; set => _vgd = value; }
        public byte Vrf { get => _vrf; set => _vrf = value; }
        public byte Vcd { get => _vcd; set => _vcd = value; }
        // Bit 0 Spare
        public bool Flgs_0 { get => _flgs.IsSet(0x01); set => _flgs.Set(0x01, value); }
        // Bit 1 Global Post Paid Fare Flag
        public bool Flgs_1 { get => _flgs.IsSet(0x02); set => _flgs.Set(0x02, value); }
        // Bit 2 Display/Printer Online Flag
        public bool Flgs_2 { get => _flgs.IsSet(0x04); set => _flgs.Set(0x04, value); }
        /// <summary>
        /// Uses the same bit meanings as the return flag and is read when the gate sends a close
        /// message.
        /// </summary>
        public byte Cvcd { get => _cvcd; set => _cvcd = value; }
        /// <summary>
        /// Each span aliases the struct's own storage, so writes through it change this record in
        /// place; a span taken from a copy changes only the copy.
        /// </summary>
        public unsafe Span<byte> Stc => MemoryMarshal.CreateSpan<byte>(ref _stc[0], 3);
        /// <summary>
        /// The daily billing limit is three raw bytes; no encoding or byte order is applied here,
        /// so callers interpret it.
        /// </summary>
        public unsafe Span<byte> Dmlimit => MemoryMarshal.CreateSpan<byte>(ref _dmlimit[0], 3);
        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 53);
    }
}
