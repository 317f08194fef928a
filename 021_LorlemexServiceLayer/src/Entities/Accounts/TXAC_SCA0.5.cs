using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>Dependant Details - 2</summary>
    internal unsafe partial struct TXAC_SCA0
    {
        /// <summary>
        /// The record is a partial struct whose fields sit at fixed byte positions, so every offset
        /// here must agree with the other part of the struct and with whatever fills the shared
        /// buffer. Moving, resizing or reordering one field shifts the bytes every later reader
        /// sees. This field covers bytes 274 to 276 and ends right where the next flag byte begins.
        /// </summary>
        [FieldOffset(274)]
        private fixed byte _lcall[3];
        /// <summary>
        /// Only bits 1 to 7 of this flag byte are mapped below. Bit 0 has no property, so anything
        /// stored there is kept but cannot be read or set through this struct.
        /// </summary>
        [FieldOffset(277)]
        private FlagsByte _flg31;

        /// <summary>Reset Password</summary>
        public bool Flg31_1
        {
            // Each flag property reads or writes a single mask bit and leaves the other seven bits
            // of the byte unchanged. Here the mask is 1 << 1, which is 0x02.
            get => Bit.IsSet(_flg31, 1 << 1);
            set => Bit.Set(_flg31, 1 << 1, value);
        }

        /// <summary>Rollback Dependant</summary>
        public bool Flg31_2
        {
            get => Bit.IsSet(_flg31, 1 << 2);
            set => Bit.Set(_flg31, 1 << 2, value);
        }

        /// <summary>Substantive Id</summary>
        public bool Flg31_3
        {
            get => Bit.IsSet(_flg31, 1 << 3);
            set => Bit.Set(_flg31, 1 << 3, value);
        }

        /// <summary>Inactive Substantive</summary>
        public bool Flg31_4
        {
            get => Bit.IsSet(_flg31, 1 << 4);
            set => Bit.Set(_flg31, 1 << 4, value);
        }

        /// <summary>Lost Documents</summary>
        public bool Flg31_5
        {
            get => Bit.IsSet(_flg31, 1 << 5);
            set => Bit.Set(_flg31, 1 << 5, value);
        }

        /// <summary>Modified to COD</summary>
        public bool Flg31_6
        {
            get => Bit.IsSet(_flg31, 1 << 6);
            set => Bit.Set(_flg31, 1 << 6, value);
        }

        /// <summary>Pass Doc-Format Changed</summary>
        public bool Flg31_7
        {
            get => Bit.IsSet(_flg31, 1 << 7);
            set => Bit.Set(_flg31, 1 << 7, value);
        }

        /// <summary>Country Code2 For DL</summary>
        public Span<byte> Lcall => MemoryMarshal.CreateSpan(ref _lcall[0], 3);

        /// <summary>
        /// Bytes 278 and 279 belong to no field in this part. This four-byte value starts at 280
        /// and ends at 283, and the next field starts directly after it.
        /// </summary>
        [FieldOffset(280)]
        private uint _ebcsc;

        /// <summary>Client Sub Category</summary>
        public uint Ebcsc { get => _ebcsc; set => _ebcsc = value; }

        [FieldOffset(284)]
        private uint _stkid;

        /// <summary>Stakeholder id</summary>
        public uint Stkid { get => _stkid; set => _stkid = value; }

        /// <summary>
        /// Seven bytes, 288 to 294, followed by one byte at 295 that no field in this part maps.
        /// </summary>
        [FieldOffset(288)]
        private fixed byte _pons2[7];

        /// <summary>Pass Ops Code 2</summary>
        public Span<byte> Pons2 => MemoryMarshal.CreateSpan(ref _pons2[0], 7);

        /// <summary>
        /// Ten bytes, 296 to 305, ending right before the single-byte codes that start at 306.
        /// </summary>
        [FieldOffset(296)]
        private fixed byte _edref[10];

        /// <summary>Occ Relation</summary>
        public Span<byte> Edref => MemoryMarshal.CreateSpan(ref _edref[0], 10);

        [FieldOffset(306)]
        private byte _ebcgc;

        /// <summary>Client Grp. Category</summary>
        public byte Ebcgc { get => _ebcgc; set => _ebcgc = value; }

        [FieldOffset(307)]
        private byte _ebosc;

        /// <summary>Occupation Status</summary>
        public byte Ebosc { get => _ebosc; set => _ebosc = value; }

        [FieldOffset(308)]
        private byte _iecsm;

        /// <summary>Client Scheme</summary>
        public byte Iecsm { get => _iecsm; set => _iecsm = value; }

        /// <summary>
        /// This field carries the same summary as the byte before it, but the two sit at different
        /// offsets and hold separate values.
        /// </summary>
        [FieldOffset(309)]
        private byte _oecsm;

        /// <summary>Client Scheme</summary>
        public byte Oecsm { get => _oecsm; set => _oecsm = value; }

        [FieldOffset(310)]
        private fixed byte _edipr[10];

        /// <summary>Industry</summary>
        public Span<byte> Edipr => MemoryMarshal.CreateSpan(ref _edipr[0], 10);

        [FieldOffset(320)]
        private byte _edidb;

        /// <summary>Relation With Main Holder</summary>
        public byte Edidb { get => _edidb; set => _edidb = value; }

        /// <summary>
        /// This flag byte uses all eight bits. The pairs for alternate addresses 1 to 3 fill bits 0
        /// to 5, and the "won't be updated" flags for addresses 1 and 2 take bits 6 and 7.
        /// </summary>
        [FieldOffset(321)]
        private FlagsByte _flg32;

        /// <summary>True If Alt Addr 1 Requested</summary>
        public bool Flg32_0
        {
            get => Bit.IsSet(_flg32, 1 << 0);
            set => Bit.Set(_flg32, 1 << 0, value);
        }

        /// <summary>True If Alt Addr 1 Updated</summary>
        public bool Flg32_1
        {
            get => Bit.IsSet(_flg32, 1 << 1);
            set => Bit.Set(_flg32, 1 << 1, value);
        }

        /// <summary>True If Alt Addr 2 Requested</summary>
        public bool Flg32_2
        {
            get => Bit.IsSet(_flg32, 1 << 2);
            set => Bit.Set(_flg32, 1 << 2, value);
        }

        /// <summary>True If Alt Addr 2 Updated</summary>
        public bool Flg32_3
        {
            get => Bit.IsSet(_flg32, 1 << 3);
            set => Bit.Set(_flg32, 1 << 3, value);
        }

        /// <summary>True If Alt Addr 3 Requested</summary>
        public bool Flg32_4
        {
            get => Bit.IsSet(_flg32, 1 << 4);
            set => Bit.Set(_flg32, 1 << 4, value);
        }

        /// <summary>True If Alt Addr 3 Updated</summary>
        public bool Flg32_5
        {
            get => Bit.IsSet(_flg32, 1 << 5);
            set => Bit.Set(_flg32, 1 << 5, value);
        }

        /// <summary>True If Alt Addr 1 Won't Be Updated</summary>
        public bool Flg32_6
        {
            get => Bit.IsSet(_flg32, 1 << 6);
            set => Bit.Set(_flg32, 1 << 6, value);
        }

        /// <summary>True If Alt Addr 2 Won't Be Updated</summary>
        public bool Flg32_7
        {
            get => Bit.IsSet(_flg32, 1 << 7);
            set => Bit.Set(_flg32, 1 << 7, value);
        }

        /// <summary>
        /// The single-byte fields from 322 to 325 sit right after the flag byte at 321, so there is
        /// no room between them to widen any of these fields.
        /// </summary>
        [FieldOffset(322)]
        private byte _ceatd;

        /// <summary>Alt Address Typ In Db</summary>
        public byte Ceatd { get => _ceatd; set => _ceatd = value; }

        [FieldOffset(323)]
        private byte _diao;

        /// <summary>Doi Address Original</summary>
        public byte Diao { get => _diao; set => _diao = value; }

        [FieldOffset(324)]
        private byte _ittyd;

        /// <summary>Identifier Info. Status</summary>
        public byte Ittyd { get => _ittyd; set => _ittyd = value; }

        [FieldOffset(325)]
        private byte _stksd;

        /// <summary>Stakeholder Status</summary>
        public byte Stksd { get => _stksd; set => _stksd = value; }

        /// <summary>
        /// Bytes 326 and 327 are not mapped in this part. This two-byte field takes 328 and 329,
        /// and bytes 330 to 336 stay unmapped until the flag byte at 337.
        /// </summary>
        [FieldOffset(328)]
        private fixed byte _mvar[2];

        /// <summary>Individual Or Admin</summary>
        public Span<byte> Mvar => MemoryMarshal.CreateSpan(ref _mvar[0], 2);

        [FieldOffset(337)]
        private FlagsByte _flg33;

        /// <summary>Nominee Details Update Again</summary>
        public bool Flg33_0
        {
            get => Bit.IsSet(_flg33, 1 << 0);
            set => Bit.Set(_flg33, 1 << 0, value);
        }

        /// <summary>Dependant Aadhaar Available</summary>
        public bool Flg33_1
        {
            get => Bit.IsSet(_flg33, 1 << 1);
            set => Bit.Set(_flg33, 1 << 1, value);
        }

        /// <summary>Profession Is Yes Or Not?</summary>
        public bool Flg33_2
        {
            get => Bit.IsSet(_flg33, 1 << 2);
            set => Bit.Set(_flg33, 1 << 2, value);
        }

        /// <summary>False If View Pass For Validation</summary>
        public bool Flg33_3
        {
            get => Bit.IsSet(_flg33, 1 << 3);
            set => Bit.Set(_flg33, 1 << 3, value);
        }

        /// <summary>Update Of Date Of Birth In Cust</summary>
        public bool Flg33_4
        {
            get => Bit.IsSet(_flg33, 1 << 4);
            set => Bit.Set(_flg33, 1 << 4, value);
        }

        /// <summary>BCDD Edited Field</summary>
        public bool Flg33_5
        {
            get => Bit.IsSet(_flg33, 1 << 5);
            set => Bit.Set(_flg33, 1 << 5, value);
        }

        /// <summary>FIRC/Certificate Creation</summary>
        public bool Flg33_6
        {
            get => Bit.IsSet(_flg33, 1 << 6);
            set => Bit.Set(_flg33, 1 << 6, value);
        }

        /// <summary>Upd.of Consrld Cust,acc,Prod,Srvs</summary>
        public bool Flg33_7
        {
            get => Bit.IsSet(_flg33, 1 << 7);
            set => Bit.Set(_flg33, 1 << 7, value);
        }

        /// <summary>
        /// A 180-byte block from 338 to 517. The span below always covers the full length, so a
        /// shorter name leaves whatever bytes already follow it in place.
        /// </summary>
        [FieldOffset(338)]
        private fixed byte _namaa[180];

        /// <summary>Nominee Name</summary>
        public Span<byte> Namaa => MemoryMarshal.CreateSpan(ref _namaa[0], 180);

        /// <summary>
        /// Bytes 519 to 521 after this flag byte are not mapped in this part.
        /// </summary>
        [FieldOffset(518)]
        private FlagsByte _flg34;

        /// <summary>Update Dep Each[adm]</summary>
        public bool Flg34_0
        {
            get => Bit.IsSet(_flg34, 1 << 0);
            set => Bit.Set(_flg34, 1 << 0, value);
        }

        /// <summary>Update Dep Ind[adm]</summary>
        public bool Flg34_1
        {
            get => Bit.IsSet(_flg34, 1 << 1);
            set => Bit.Set(_flg34, 1 << 1, value);
        }

        /// <summary>DeL Prospect[adm]</summary>
        public bool Flg34_2
        {
            get => Bit.IsSet(_flg34, 1 << 2);
            set => Bit.Set(_flg34, 1 << 2, value);
        }

        /// <summary>Add Indiv Dep[adm]</summary>
        public bool Flg34_3
        {
            get => Bit.IsSet(_flg34, 1 << 3);
            set => Bit.Set(_flg34, 1 << 3, value);
        }

        /// <summary>Add Pass New Dep[adm]</summary>
        public bool Flg34_4
        {
            get => Bit.IsSet(_flg34, 1 << 4);
            set => Bit.Set(_flg34, 1 << 4, value);
        }

        /// <summary>Del Prosp If Major</summary>
        public bool Flg34_5
        {
            get => Bit.IsSet(_flg34, 1 << 5);
            set => Bit.Set(_flg34, 1 << 5, value);
        }

        /// <summary>Dep SNAPSHOT Update</summary>
        public bool Flg34_6
        {
            get => Bit.IsSet(_flg34, 1 << 6);
            set => Bit.Set(_flg34, 1 << 6, value);
        }

        /// <summary>User Is On Barnch End</summary>
        public bool Flg34_7
        {
            get => Bit.IsSet(_flg34, 1 << 7);
            set => Bit.Set(_flg34, 1 << 7, value);
        }

        /// <summary>
        /// Three single-byte codes fill 522 to 524, directly ahead of the unaligned two-byte value
        /// at 525.
        /// </summary>
        [FieldOffset(522)]
        private byte _opgrs;

        /// <summary>Ops Grp Short</summary>
        public byte Opgrs { get => _opgrs; set => _opgrs = value; }

        [FieldOffset(523)]
        private byte _opgrl;

        /// <summary>Ops Grp Long</summary>
        public byte Opgrl { get => _opgrl; set => _opgrl = value; }

        [FieldOffset(524)]
        private byte _opinv;

        /// <summary>Ops Invo Number</summary>
        public byte Opinv { get => _opinv; set => _opinv = value; }

        /// <summary>
        /// This two-byte value starts at odd offset 525, so it is not two-byte aligned within the
        /// record. The explicit layout places it there regardless of that.
        /// </summary>
        [FieldOffset(525)]
        private ushort _dpnac;

        /// <summary>Dependant Nac</summary>
        public ushort Dpnac { get => _dpnac; set => _dpnac = value; }

        /// <summary>
        /// Only bits 0 to 6 are mapped here. Bit 7 has no property.
        /// </summary>
        [FieldOffset(527)]
        private FlagsByte _nxd;

        /// <summary>Name Or Dob Match</summary>
        public bool Nxd_0
        {
            get => Bit.IsSet(_nxd, 1 << 0);
            set => Bit.Set(_nxd, 1 << 0, value);
        }

        /// <summary>Show Emails</summary>
        public bool Nxd_1
        {
            get => Bit.IsSet(_nxd, 1 << 1);
            set => Bit.Set(_nxd, 1 << 1, value);
        }

        /// <summary>Show Phones</summary>
        public bool Nxd_2
        {
            get => Bit.IsSet(_nxd, 1 << 2);
            set => Bit.Set(_nxd, 1 << 2, value);
        }

        /// <summary>Dep Processed From Batch</summary>
        public bool Nxd_3
        {
            get => Bit.IsSet(_nxd, 1 << 3);
            set => Bit.Set(_nxd, 1 << 3, value);
        }

        /// <summary>Update Exse</summary>
        public bool Nxd_4
        {
            get => Bit.IsSet(_nxd, 1 << 4);
            set => Bit.Set(_nxd, 1 << 4, value);
        }

        /// <summary>Update Exsa</summary>
        public bool Nxd_5
        {
            get => Bit.IsSet(_nxd, 1 << 5);
            set => Bit.Set(_nxd, 1 << 5, value);
        }

        /// <summary>Update Exsail</summary>
        public bool Nxd_6
        {
            get => Bit.IsSet(_nxd, 1 << 6);
            set => Bit.Set(_nxd, 1 << 6, value);
        }

        /// <summary>
        /// One byte at 528. The four-byte value that follows starts at 532, not 529.
        /// </summary>
        [FieldOffset(528)]
        private byte _sdcos;

        /// <summary>Social Code [socialcoderg]</summary>
        public byte Sdcos { get => _sdcos; set => _sdcos = value; }

        /// <summary>
        /// Bytes 529 to 531 are not mapped in this part. This four-byte value covers 532 to 535.
        /// </summary>
        [FieldOffset(532)]
        private uint _lpanid;

        /// <summary>Pan Id</summary>
        public uint Lpanid { get => _lpanid; set => _lpanid = value; }

        [FieldOffset(536)]
        private byte _hsilf;

        /// <summary>Iflag</summary>
        public byte Hsilf { get => _hsilf; set => _hsilf = value; }

        /// <summary>
        /// Bits 4, 5 and 6 of this byte carry almost the same summary, but each is its own bit and
        /// they do not stand in for one another.
        /// </summary>
        [FieldOffset(537)]
        private FlagsByte _flg35;

        /// <summary>Exception List Updated</summary>
        public bool Flg35_0
        {
            get => Bit.IsSet(_flg35, 1 << 0);
            set => Bit.Set(_flg35, 1 << 0, value);
        }

        /// <summary>Pine</summary>
        public bool Flg35_1
        {
            get => Bit.IsSet(_flg35, 1 << 1);
            set => Bit.Set(_flg35, 1 << 1, value);
        }

        /// <summary>Is Minor</summary>
        public bool Flg35_2
        {
            get => Bit.IsSet(_flg35, 1 << 2);
            set => Bit.Set(_flg35, 1 << 2, value);
        }

        /// <summary>False If Client Has No Cms</summary>
        public bool Flg35_3
        {
            get => Bit.IsSet(_flg35, 1 << 3);
            set => Bit.Set(_flg35, 1 << 3, value);
        }

        /// <summary>True In Case Of COD Modifification</summary>
        public bool Flg35_4
        {
            get => Bit.IsSet(_flg35, 1 << 4);
            set => Bit.Set(_flg35, 1 << 4, value);
        }

        /// <summary>True In Case Of COD Modification</summary>
        public bool Flg35_5
        {
            get => Bit.IsSet(_flg35, 1 << 5);
            set => Bit.Set(_flg35, 1 << 5, value);
        }

        /// <summary>True In Case Of COD Modification</summary>
        public bool Flg35_6
        {
            get => Bit.IsSet(_flg35, 1 << 6);
            set => Bit.Set(_flg35, 1 << 6, value);
        }

        /// <summary>Duplicate Record Update</summary>
        public bool Flg35_7
        {
            get => Bit.IsSet(_flg35, 1 << 7);
            set => Bit.Set(_flg35, 1 << 7, value);
        }

        /// <summary>
        /// Bytes 538 to 543 pack a byte, a two-byte value, two bytes and a flag byte, so the record
        /// has no padding in that range.
        /// </summary>
        [FieldOffset(538)]
        private byte _dawarn;

        /// <summary>Dependant Warning</summary>
        public byte Dawarn { get => _dawarn; set => _dawarn = value; }

        /// <summary>
        /// This two-byte value starts at odd offset 539 and covers 539 to 540.
        /// </summary>
        [FieldOffset(539)]
        private ushort _datime;

        /// <summary>Audit Tim</summary>
        public ushort Datime { get => _datime; set => _datime = value; }

        [FieldOffset(541)]
        private byte _mccdd;

        /// <summary>Create_city_data_yes</summary>
        public byte Mccdd { get => _mccdd; set => _mccdd = value; }

        [FieldOffset(542)]
        private byte _osint;

        /// <summary>Omi</summary>
        public byte Osint { get => _osint; set => _osint = value; }

        [FieldOffset(543)]
        private FlagsByte _flg36;

        /// <summary>Check For Dependant Screening</summary>
        public bool Flg36_0
        {
            get => Bit.IsSet(_flg36, 1 << 0);
            set => Bit.Set(_flg36, 1 << 0, value);
        }

        /// <summary>Local Table Updation</summary>
        public bool Flg36_1
        {
            get => Bit.IsSet(_flg36, 1 << 1);
            set => Bit.Set(_flg36, 1 << 1, value);
        }

        /// <summary>Delete Local Table</summary>
        public bool Flg36_2
        {
            get => Bit.IsSet(_flg36, 1 << 2);
            set => Bit.Set(_flg36, 1 << 2, value);
        }

        /// <summary>Modified</summary>
        public bool Flg36_3
        {
            get => Bit.IsSet(_flg36, 1 << 3);
            set => Bit.Set(_flg36, 1 << 3, value);
        }

        /// <summary>Dependant Thumb Update</summary>
        public bool Flg36_4
        {
            get => Bit.IsSet(_flg36, 1 << 4);
            set => Bit.Set(_flg36, 1 << 4, value);
        }

        /// <summary>ChangesmadB</summary>
        public bool Flg36_5
        {
            get => Bit.IsSet(_flg36, 1 << 5);
            set => Bit.Set(_flg36, 1 << 5, value);
        }

        /// <summary>SB Flag</summary>
        public bool Flg36_6
        {
            get => Bit.IsSet(_flg36, 1 << 6);
            set => Bit.Set(_flg36, 1 << 6, value);
        }

        /// <summary>Org Product</summary>
        public bool Flg36_7
        {
            get => Bit.IsSet(_flg36, 1 << 7);
            set => Bit.Set(_flg36, 1 << 7, value);
        }

        /// <summary>
        /// Four bytes, 544 to 547. The ushort arrays that follow start directly after it.
        /// </summary>
        [FieldOffset(544)]
        private uint _ebrat;

        /// <summary>Balance Due</summary>
        public uint Ebrat { get => _ebrat; set => _ebrat = value; }

        /// <summary>
        /// Each of these ushort arrays holds 20 elements, which is 40 bytes. The five of them fill
        /// 548 to 747 back to back: 548 + 5 × 40 = 748, which is where the next field starts.
        /// </summary>
        [FieldOffset(548)]
        private fixed ushort _csp6[20];

        /// <summary>Info</summary>
        public Span<ushort> Csp6 => MemoryMarshal.CreateSpan(ref _csp6[0], 20);

        /// <summary>
        /// Starts at 548 + 40 = 588. The span length is counted in ushort elements, 20, not in
        /// bytes.
        /// </summary>
        [FieldOffset(588)]
        private fixed ushort _csp7[20];

        /// <summary>ID Proof Name</summary>
        public Span<ushort> Csp7 => MemoryMarshal.CreateSpan(ref _csp7[0], 20);

        [FieldOffset(628)]
        private fixed ushort _csp8[20];

        /// <summary>ID Proof I'y</summary>
        public Span<ushort> Csp8 => MemoryMarshal.CreateSpan(ref _csp8[0], 20);

        [FieldOffset(668)]
        private fixed ushort _csp9[20];

        /// <summary>ID Proof State</summary>
        public Span<ushort> Csp9 => MemoryMarshal.CreateSpan(ref _csp9[0], 20);

        [FieldOffset(708)]
        private fixed ushort _csp10[20];

        /// <summary>ID Proof Country</summary>
        public Span<ushort> Csp10 => MemoryMarshal.CreateSpan(ref _csp10[0], 20);

        /// <summary>
        /// A 150-byte block from 748 to 897. Nothing else in this part overlaps it.
        /// </summary>
        [FieldOffset(748)]
        private fixed byte _csdt[150];

        /// <summary>ID Issue Date</summary>
        public Span<byte> Csdt => MemoryMarshal.CreateSpan(ref _csdt[0], 150);

        /// <summary>
        /// Ten bytes, 898 to 907. Byte 908 is not mapped in this part, and the next field starts at
        /// 909.
        /// </summary>
        [FieldOffset(898)]
        private fixed byte _cscrd[10];

        /// <summary>ID Expiry Date</summary>
        public Span<byte> Cscrd => MemoryMarshal.CreateSpan(ref _cscrd[0], 10);

        /// <summary>
        /// This flag byte at 909 and the one at 910 are adjacent. Byte 911 is unmapped, and the
        /// two-byte fields resume at the even offset 912.
        /// </summary>
        [FieldOffset(909)]
        private FlagsByte _flg37;

        /// <summary>ID PROOF AOF [ASSPI]</summary>
        public bool Flg37_0
        {
            get => Bit.IsSet(_flg37, 1 << 0);
            set => Bit.Set(_flg37, 1 << 0, value);
        }

        /// <summary>Check For Proposed Dep In Fnp</summary>
        public bool Flg37_1
        {
            get => Bit.IsSet(_flg37, 1 << 1);
            set => Bit.Set(_flg37, 1 << 1, value);
        }

        /// <summary>Edho</summary>
        public bool Flg37_2
        {
            get => Bit.IsSet(_flg37, 1 << 2);
            set => Bit.Set(_flg37, 1 << 2, value);
        }

        /// <summary>Do Address Is There Or Not</summary>
        public bool Flg37_3
        {
            get => Bit.IsSet(_flg37, 1 << 3);
            set => Bit.Set(_flg37, 1 << 3, value);
        }

        /// <summary>Full Detail From AR Updated</summary>
        public bool Flg37_4
        {
            get => Bit.IsSet(_flg37, 1 << 4);
            set => Bit.Set(_flg37, 1 << 4, value);
        }

        /// <summary>WedlL</summary>
        public bool Flg37_5
        {
            get => Bit.IsSet(_flg37, 1 << 5);
            set => Bit.Set(_flg37, 1 << 5, value);
        }

        /// <summary>Nominee Added In Pass</summary>
        public bool Flg37_6
        {
            get => Bit.IsSet(_flg37, 1 << 6);
            set => Bit.Set(_flg37, 1 << 6, value);
        }

        /// <summary>Display Pan Exp Date</summary>
        public bool Flg37_7
        {
            get => Bit.IsSet(_flg37, 1 << 7);
            set => Bit.Set(_flg37, 1 << 7, value);
        }

        [FieldOffset(910)]
        private FlagsByte _flg38;

        /// <summary>Employer Updation Required</summary>
        public bool Flg38_0
        {
            get => Bit.IsSet(_flg38, 1 << 0);
            set => Bit.Set(_flg38, 1 << 0, value);
        }

        /// <summary>Pass Bank Details Exist</summary>
        public bool Flg38_1
        {
            get => Bit.IsSet(_flg38, 1 << 1);
            set => Bit.Set(_flg38, 1 << 1, value);
        }

        /// <summary>Av Bank-Output</summary>
        public bool Flg38_2
        {
            get => Bit.IsSet(_flg38, 1 << 2);
            set => Bit.Set(_flg38, 1 << 2, value);
        }

        /// <summary>Id Doc Maintained In Cms</summary>
        public bool Flg38_3
        {
            get => Bit.IsSet(_flg38, 1 << 3);
            set => Bit.Set(_flg38, 1 << 3, value);
        }

        /// <summary>No Change In Bank Details</summary>
        public bool Flg38_4
        {
            get => Bit.IsSet(_flg38, 1 << 4);
            set => Bit.Set(_flg38, 1 << 4, value);
        }

        /// <summary>No Change In Pan Details</summary>
        public bool Flg38_5
        {
            get => Bit.IsSet(_flg38, 1 << 5);
            set => Bit.Set(_flg38, 1 << 5, value);
        }

        /// <summary> No Change In Profession Details</summary>
        public bool Flg38_6
        {
            get => Bit.IsSet(_flg38, 1 << 6);
            set => Bit.Set(_flg38, 1 << 6, value);
        }

        /// <summary>Nomineeina</summary>
        public bool Flg38_7
        {
            get => Bit.IsSet(_flg38, 1 << 7);
            set => Bit.Set(_flg38, 1 << 7, value);
        }

        /// <summary>
        /// Together with the next field this fills 912 to 915, with each value two bytes long.
        /// </summary>
        [FieldOffset(912)]
        private ushort _poddd;

        /// <summary>Parent Dep Id Data</summary>
        public ushort Poddd { get => _poddd; set => _poddd = value; }

        [FieldOffset(914)]
        private ushort _dnpi;

        /// <summary>Dec Num Pi</summary>
        public ushort Dnpi { get => _dnpi; set => _dnpi = value; }

        [FieldOffset(916)]
        private byte _drgstk;

        /// <summary>IFlag Reg</summary>
        public byte Drgstk { get => _drgstk; set => _drgstk = value; }

        [FieldOffset(917)]
        private byte _drgpwl;

        /// <summary>O/L Admit Wallet</summary>
        public byte Drgpwl { get => _drgpwl; set => _drgpwl = value; }

        /// <summary>
        /// Byte 919, after this flag byte, is not mapped in this part.
        /// </summary>
        [FieldOffset(918)]
        private FlagsByte _flg39;

        /// <summary>Create Nominee</summary>
        public bool Flg39_0
        {
            get => Bit.IsSet(_flg39, 1 << 0);
            set => Bit.Set(_flg39, 1 << 0, value);
        }

        /// <summary>Reg Switch</summary>
        public bool Flg39_1
        {
            get => Bit.IsSet(_flg39, 1 << 1);
            set => Bit.Set(_flg39, 1 << 1, value);
        }

        /// <summary>Consider For Merge</summary>
        public bool Flg39_2
        {
            get => Bit.IsSet(_flg39, 1 << 2);
            set => Bit.Set(_flg39, 1 << 2, value);
        }

        /// <summary>Pass Date Of Birth Patching</summary>
        public bool Flg39_3
        {
            get => Bit.IsSet(_flg39, 1 << 3);
            set => Bit.Set(_flg39, 1 << 3, value);
        }

        /// <summary>Computed Text For SB Instruction</summary>
        public bool Flg39_4
        {
            get => Bit.IsSet(_flg39, 1 << 4);
            set => Bit.Set(_flg39, 1 << 4, value);
        }

        /// <summary>FLG FOR Show More</summary>
        public bool Flg39_5
        {
            get => Bit.IsSet(_flg39, 1 << 5);
            set => Bit.Set(_flg39, 1 << 5, value);
        }

        /// <summary>Dg In Janaadhar Update</summary>
        public bool Flg39_6
        {
            get => Bit.IsSet(_flg39, 1 << 6);
            set => Bit.Set(_flg39, 1 << 6, value);
        }

        /// <summary>Primary Key If Not Null Phase1</summary>
        public bool Flg39_7
        {
            get => Bit.IsSet(_flg39, 1 << 7);
            set => Bit.Set(_flg39, 1 << 7, value);
        }

        /// <summary>
        /// The single-byte codes run without gaps from 920 to 926.
        /// </summary>
        [FieldOffset(920)]
        private byte _disl;

        /// <summary>Ind Level</summary>
        public byte Disl { get => _disl; set => _disl = value; }

        [FieldOffset(921)]
        private byte _didpt;

        /// <summary>Updated Residency Per</summary>
        public byte Didpt { get => _didpt; set => _didpt = value; }

        [FieldOffset(922)]
        private byte _dicc;

        /// <summary>R Profile</summary>
        public byte Dicc { get => _dicc; set => _dicc = value; }

        [FieldOffset(923)]
        private byte _dors;

        /// <summary>O Relationship</summary>
        public byte Dors { get => _dors; set => _dors = value; }

        [FieldOffset(924)]
        private byte _dcint;

        /// <summary>A Pass</summary>
        public byte Dcint { get => _dcint; set => _dcint = value; }

        [FieldOffset(925)]
        private byte _ccint;

        /// <summary>C Pass</summary>
        public byte Ccint { get => _ccint; set => _ccint = value; }

        /// <summary>
        /// Byte 927, after this byte, is not mapped in this part, so the following two-byte value
        /// starts at even offset 928.
        /// </summary>
        [FieldOffset(926)]
        private byte _dpwsp;

        /// <summary>Ops Wspn</summary>
        public byte Dpwsp { get => _dpwsp; set => _dpwsp = value; }

        [FieldOffset(928)]
        private ushort _ccna;

        /// <summary>C Nac</summary>
        public ushort Ccna { get => _ccna; set => _ccna = value; }

        /// <summary>
        /// This one-byte field comes straight after the two-byte value at 928, so it sits at 930.
        /// </summary>
        [FieldOffset(930)]
        private byte _pxsvr;

        /// <summary>Maiden Name</summary>
        public byte Pxsvr { get => _pxsvr; set => _pxsvr = value; }

        /// <summary>
        /// Flag bytes and single-byte codes alternate tightly here: 931 is flags, 932 is a code,
        /// and 933 and 934 are flags, with no gaps between them.
        /// </summary>
        [FieldOffset(931)]
        private FlagsByte _flg40;

        /// <summary>Po N R Match</summary>
        public bool Flg40_0
        {
            get => Bit.IsSet(_flg40, 1 << 0);
            set => Bit.Set(_flg40, 1 << 0, value);
        }

        /// <summary>Nr Neutral</summary>
        public bool Flg40_1
        {
            get => Bit.IsSet(_flg40, 1 << 1);
            set => Bit.Set(_flg40, 1 << 1, value);
        }

        /// <summary>Duplicate Related With Rf</summary>
        public bool Flg40_2
        {
            get => Bit.IsSet(_flg40, 1 << 2);
            set => Bit.Set(_flg40, 1 << 2, value);
        }

        /// <summary>Duplicate Related With Pan Lookup</summary>
        public bool Flg40_3
        {
            get => Bit.IsSet(_flg40, 1 << 3);
            set => Bit.Set(_flg40, 1 << 3, value);
        }

        /// <summary>Consider For Merge PIN</summary>
        public bool Flg40_4
        {
            get => Bit.IsSet(_flg40, 1 << 4);
            set => Bit.Set(_flg40, 1 << 4, value);
        }

        /// <summary>Index</summary>
        public bool Flg40_5
        {
            get => Bit.IsSet(_flg40, 1 << 5);
            set => Bit.Set(_flg40, 1 << 5, value);
        }

        /// <summary>Remarks Character</summary>
        public bool Flg40_6
        {
            get => Bit.IsSet(_flg40, 1 << 6);
            set => Bit.Set(_flg40, 1 << 6, value);
        }

        /// <summary>Pin Process On</summary>
        public bool Flg40_7
        {
            get => Bit.IsSet(_flg40, 1 << 7);
            set => Bit.Set(_flg40, 1 << 7, value);
        }

        /// <summary>
        /// A single byte placed between the two flag bytes at 931 and 933.
        /// </summary>
        [FieldOffset(932)]
        private byte _pxam;

        /// <summary>Alpha Name</summary>
        public byte Pxam { get => _pxam; set => _pxam = value; }

        /// <summary>
        /// Bits 0 and 7 are both summarised as not in use, but they still have working get and set
        /// properties.
        /// </summary>
        [FieldOffset(933)]
        private FlagsByte _flg41;

        /// <summary>Not Use</summary>
        public bool Flg41_0
        {
            get => Bit.IsSet(_flg41, 1 << 0);
            set => Bit.Set(_flg41, 1 << 0, value);
        }

        /// <summary>Cancellation Check</summary>
        public bool Flg41_1
        {
            get => Bit.IsSet(_flg41, 1 << 1);
            set => Bit.Set(_flg41, 1 << 1, value);
        }

        /// <summary>Adm Dependant Thumb Update</summary>
        public bool Flg41_2
        {
            get => Bit.IsSet(_flg41, 1 << 2);
            set => Bit.Set(_flg41, 1 << 2, value);
        }

        /// <summary>Flag For Parent Client Name</summary>
        public bool Flg41_3
        {
            get => Bit.IsSet(_flg41, 1 << 3);
            set => Bit.Set(_flg41, 1 << 3, value);
        }

        /// <summary>Is Dependant Only Client</summary>
        public bool Flg41_4
        {
            get => Bit.IsSet(_flg41, 1 << 4);
            set => Bit.Set(_flg41, 1 << 4, value);
        }

        /// <summary>OR Update</summary>
        public bool Flg41_5
        {
            get => Bit.IsSet(_flg41, 1 << 5);
            set => Bit.Set(_flg41, 1 << 5, value);
        }

        /// <summary>Multiple Dep Add</summary>
        public bool Flg41_6
        {
            get => Bit.IsSet(_flg41, 1 << 6);
            set => Bit.Set(_flg41, 1 << 6, value);
        }

        /// <summary>Not Use</summary>
        public bool Flg41_7
        {
            get => Bit.IsSet(_flg41, 1 << 7);
            set => Bit.Set(_flg41, 1 << 7, value);
        }

        /// <summary>
        /// Only bits 0 to 4 of this last flag byte are mapped. Bits 5 to 7 have no property.
        /// </summary>
        [FieldOffset(934)]
        private FlagsByte _flg42;

        /// <summary>Ppna</summary>
        public bool Flg42_0
        {
            get => Bit.IsSet(_flg42, 1 << 0);
            set => Bit.Set(_flg42, 1 << 0, value);
        }

        /// <summary>Credit Card Nominee</summary>
        public bool Flg42_1
        {
            get => Bit.IsSet(_flg42, 1 << 1);
            set => Bit.Set(_flg42, 1 << 1, value);
        }

        /// <summary>Confirmation Function</summary>
        public bool Flg42_2
        {
            get => Bit.IsSet(_flg42, 1 << 2);
            set => Bit.Set(_flg42, 1 << 2, value);
        }

        /// <summary>Employee Checkbox</summary>
        public bool Flg42_3
        {
            get => Bit.IsSet(_flg42, 1 << 3);
            set => Bit.Set(_flg42, 1 << 3, value);
        }

        /// <summary>Dependant Acin Aa Par</summary>
        public bool Flg42_4
        {
            get => Bit.IsSet(_flg42, 1 << 4);
            set => Bit.Set(_flg42, 1 << 4, value);
        }
    }
}
