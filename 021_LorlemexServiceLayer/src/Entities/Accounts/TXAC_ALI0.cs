/*
 * Lays out a fixed 128-byte record at hand-set byte offsets, so typed properties can read and
 * write its bytes in place. Bytes 0–3 hold a 32-bit asset number and byte 4 a type byte. Bytes
 * 5–54 are a 50-byte area that many alternative layouts overlay. The rest holds four Clock values,
 * one Date2 and 42 trailing bytes. Scalar properties copy values in and out, while byte-array
 * properties return spans that alias the record's own storage.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The offsets add up to exactly the declared size. The union fills 5–54, and the Clock fields
    /// start 7 bytes apart. Exp takes 3 bytes, so Created ends at 86 and Sp1's 42 bytes end at 128.
    /// Moving or widening any field means shifting every later offset and shrinking Sp1 to keep
    /// Size=128.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size=128, CharSet=CharSet.Ansi)]
    internal unsafe struct TXAC_ALI0
    {
        [FieldOffset(0)]
        uint _assetID;
        public uint AssetID {
            get { return _assetID; }
            set { _assetID = value; }
        }
        /// <summary>
        /// Type is a single byte right after the 4-byte AssetID, which is why the union below
        /// starts at offset 5 and not 8.
        /// </summary>
        [FieldOffset(4)]
        byte _type;
        public byte Type {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// This is a public field rather than a property so that chains such as rec.u.fea.Fea_num =
        /// 3 act on the record itself. Through a property, each access would work on a copy of the
        /// 50 bytes.
        /// </summary>
        [FieldOffset(5)]
        public TXAC_ALI0_U u;
        /// <summary>
        /// Every member sits at offset 0, so all views share the same 50 bytes. Writing through one
        /// view overwrites the leading bytes of every other, and reading a view other than the one
        /// last written reinterprets those bytes. The size equals the largest view, vm_site, and
        /// smaller views leave the bytes past their end as they were.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=50, CharSet=CharSet.Ansi)]
        public struct TXAC_ALI0_U
        {
            [FieldOffset(0)]
            public TXAC_ALI0_U_AXISCID axiscid;
            [FieldOffset(0)]
            public TXAC_ALI0_U_AXISPID axispid;
            [FieldOffset(0)]
            public TXAC_ALI0_U_CALL call;
            [FieldOffset(0)]
            public TXAC_ALI0_U_DIPL dipl;
            /// <summary>
            /// The ten uint views all cover bytes 0–3 of the area. For example, setting
            /// Gfi_check_id to 7 and then reading Dnsme_domain_id also yields 7, and it yields the
            /// first four bytes of any span view too.
            /// </summary>
            [FieldOffset(0)]
            uint _dnsme_domain_id;
            public uint Dnsme_domain_id {
                get { return _dnsme_domain_id; }
                set { _dnsme_domain_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_check_id;
            public uint Gfi_check_id {
                get { return _gfi_check_id; }
                set { _gfi_check_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_hardware_id;
            public uint Gfi_hardware_id {
                get { return _gfi_hardware_id; }
                set { _gfi_hardware_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_mobile_id;
            public uint Gfi_mobile_id {
                get { return _gfi_mobile_id; }
                set { _gfi_mobile_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_server_asset_id;
            public uint Gfi_server_asset_id {
                get { return _gfi_server_asset_id; }
                set { _gfi_server_asset_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_server_device_id;
            public uint Gfi_server_device_id {
                get { return _gfi_server_device_id; }
                set { _gfi_server_device_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_software_catalog_id;
            public uint Gfi_software_catalog_id {
                get { return _gfi_software_catalog_id; }
                set { _gfi_software_catalog_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_software_id;
            public uint Gfi_software_id {
                get { return _gfi_software_id; }
                set { _gfi_software_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_wrkstn_asset_id;
            public uint Gfi_wrkstn_asset_id {
                get { return _gfi_wrkstn_asset_id; }
                set { _gfi_wrkstn_asset_id = value; }
            }
            [FieldOffset(0)]
            uint _gfi_wrkstn_device_id;
            public uint Gfi_wrkstn_device_id {
                get { return _gfi_wrkstn_device_id; }
                set { _gfi_wrkstn_device_id = value; }
            }
            [FieldOffset(0)]
            public TXAC_ALI0_U_FEA fea;
            [FieldOffset(0)]
            public TXAC_ALI0_U_PICK pick;
            [FieldOffset(0)]
            public TXAC_ALI0_U_RSRV rsrv;
            [FieldOffset(0)]
            public TXAC_ALI0_U_SCS scs;
            [FieldOffset(0)]
            public TXAC_ALI0_U_SCT sct;
            [FieldOffset(0)]
            public TXAC_ALI0_U_SCTR sctr;
            [FieldOffset(0)]
            public TXAC_ALI0_U_VM_SITE vm_site;
            [FieldOffset(0)]
            public TXAC_ALI0_U_WRKSJB wrksjb;
            [FieldOffset(0)]
            public TXAC_ALI0_U_WRTY wrty;
            /// <summary>
            /// Twelve bytes laid end to end: Cid 0–2, Licno 3–8, Pid 9–11.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=12, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_AXISCID
            {
                [FieldOffset(0)]
                fixed byte _cid[3];
                /// <summary>
                /// CreateSpan over the fixed buffer gives a span on the struct's own bytes, not a
                /// copy, so writes through it change the record. If the struct was copied first,
                /// the span edits only the copy.
                /// </summary>
                public Span<byte> Cid {
                    get { return MemoryMarshal.CreateSpan(ref _cid[0], 3); }
                }
                [FieldOffset(3)]
                fixed byte _licno[6];
                public Span<byte> Licno {
                    get { return MemoryMarshal.CreateSpan(ref _licno[0], 6); }
                }
                [FieldOffset(9)]
                fixed byte _pid[3];
                public Span<byte> Pid {
                    get { return MemoryMarshal.CreateSpan(ref _pid[0], 3); }
                }
            }
            /// <summary>
            /// This has the same Licno/Pid pair as AXISCID but without the leading Cid. Licno
            /// therefore starts at byte 0 here and at byte 3 there, so the two views place the
            /// field at different bytes.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=9, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_AXISPID
            {
                [FieldOffset(0)]
                fixed byte _licno[6];
                public Span<byte> Licno {
                    get { return MemoryMarshal.CreateSpan(ref _licno[0], 6); }
                }
                [FieldOffset(6)]
                fixed byte _pid[3];
                public Span<byte> Pid {
                    get { return MemoryMarshal.CreateSpan(ref _pid[0], 3); }
                }
            }
            [StructLayout(LayoutKind.Explicit, Size=10, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_CALL
            {
                [FieldOffset(0)]
                fixed byte _cref[10];
                public Span<byte> Cref {
                    get { return MemoryMarshal.CreateSpan(ref _cref[0], 10); }
                }
            }
            /// <summary>
            /// Licno here covers bytes 0–5, the same bytes as Licno in AXISPID and FEA. A licence
            /// number written through any of the three reads back unchanged through the others.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=6, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_DIPL
            {
                [FieldOffset(0)]
                fixed byte _licno[6];
                public Span<byte> Licno {
                    get { return MemoryMarshal.CreateSpan(ref _licno[0], 6); }
                }
            }
            /// <summary>
            /// Declaration order differs from byte order. The real layout is Licno 0–5, Fea_num
            /// 6–9, Cid 10–12, Pid 13–15 and Spare 16–19, totalling 20 bytes.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=20, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_FEA
            {
                [FieldOffset(10)]
                fixed byte _cid[3];
                public Span<byte> Cid {
                    get { return MemoryMarshal.CreateSpan(ref _cid[0], 3); }
                }
                [FieldOffset(0)]
                fixed byte _licno[6];
                public Span<byte> Licno {
                    get { return MemoryMarshal.CreateSpan(ref _licno[0], 6); }
                }
                [FieldOffset(13)]
                fixed byte _pid[3];
                public Span<byte> Pid {
                    get { return MemoryMarshal.CreateSpan(ref _pid[0], 3); }
                }
                /// <summary>
                /// Fea_num occupies bytes 6–9, the same bytes PICK, RSRV, SCT, SCTR and WRKSJB use
                /// for Sol_iid, so the two values overwrite each other.
                /// </summary>
                [FieldOffset(6)]
                uint _fea_num;
                public uint Fea_num {
                    get { return _fea_num; }
                    set { _fea_num = value; }
                }
                [FieldOffset(16)]
                fixed byte _spare[4];
                public Span<byte> Spare {
                    get { return MemoryMarshal.CreateSpan(ref _spare[0], 4); }
                }
            }
            /// <summary>
            /// PICK, SCT, SCTR and WRKSJB share one 10-byte shape: Drf at 0–5 and Sol_iid at 6–9. A
            /// value written through one reads back identically through the others.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=10, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_PICK
            {
                [FieldOffset(0)]
                fixed byte _drf[6];
                public Span<byte> Drf {
                    get { return MemoryMarshal.CreateSpan(ref _drf[0], 6); }
                }
                [FieldOffset(6)]
                uint _sol_iid;
                public uint Sol_iid {
                    get { return _sol_iid; }
                    set { _sol_iid = value; }
                }
            }
            /// <summary>
            /// RSRV keeps the same Drf/Sol_iid prefix as PICK and adds a 30-byte Serialno at 10–39,
            /// for 40 bytes in all.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=40, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_RSRV
            {
                [FieldOffset(0)]
                fixed byte _drf[6];
                public Span<byte> Drf {
                    get { return MemoryMarshal.CreateSpan(ref _drf[0], 6); }
                }
                [FieldOffset(6)]
                uint _sol_iid;
                public uint Sol_iid {
                    get { return _sol_iid; }
                    set { _sol_iid = value; }
                }
                [FieldOffset(10)]
                fixed byte _serialno[30];
                public Span<byte> Serialno {
                    get { return MemoryMarshal.CreateSpan(ref _serialno[0], 30); }
                }
            }
            /// <summary>
            /// Component covers bytes 0–29, the same bytes RSRV uses for Drf, Sol_iid and the first
            /// 20 bytes of Serialno.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=30, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_SCS
            {
                [FieldOffset(0)]
                fixed byte _component[30];
                public Span<byte> Component {
                    get { return MemoryMarshal.CreateSpan(ref _component[0], 30); }
                }
            }
            [StructLayout(LayoutKind.Explicit, Size=10, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_SCT
            {
                [FieldOffset(0)]
                fixed byte _drf[6];
                public Span<byte> Drf {
                    get { return MemoryMarshal.CreateSpan(ref _drf[0], 6); }
                }
                [FieldOffset(6)]
                uint _sol_iid;
                public uint Sol_iid {
                    get { return _sol_iid; }
                    set { _sol_iid = value; }
                }
            }
            [StructLayout(LayoutKind.Explicit, Size=10, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_SCTR
            {
                [FieldOffset(0)]
                fixed byte _drf[6];
                public Span<byte> Drf {
                    get { return MemoryMarshal.CreateSpan(ref _drf[0], 6); }
                }
                [FieldOffset(6)]
                uint _sol_iid;
                public uint Sol_iid {
                    get { return _sol_iid; }
                    set { _sol_iid = value; }
                }
            }
            /// <summary>
            /// Licence's 50 bytes span the whole area, so it overlaps every other view completely.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=50, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_VM_SITE
            {
                [FieldOffset(0)]
                fixed byte _licence[50];
                public Span<byte> Licence {
                    get { return MemoryMarshal.CreateSpan(ref _licence[0], 50); }
                }
            }
            [StructLayout(LayoutKind.Explicit, Size=10, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_WRKSJB
            {
                [FieldOffset(0)]
                fixed byte _drf[6];
                public Span<byte> Drf {
                    get { return MemoryMarshal.CreateSpan(ref _drf[0], 6); }
                }
                [FieldOffset(6)]
                uint _sol_iid;
                public uint Sol_iid {
                    get { return _sol_iid; }
                    set { _sol_iid = value; }
                }
            }
            /// <summary>
            /// Asset_id at 0–3 lies inside the union and is separate from the record's own AssetID
            /// at offset 0 of the outer struct. The two dates follow 3 bytes apart, ending at byte
            /// 9.
            /// </summary>
            [StructLayout(LayoutKind.Explicit, Size=10, CharSet=CharSet.Ansi)]
            public struct TXAC_ALI0_U_WRTY
            {
                [FieldOffset(0)]
                uint _asset_id;
                public uint Asset_id {
                    get { return _asset_id; }
                    set { _asset_id = value; }
                }
                [FieldOffset(4)]
                Date2 _start_date;
                public Date2 Start_date {
                    get { return _start_date; }
                    set { _start_date = value; }
                }
                [FieldOffset(7)]
                Date2 _end_date;
                public Date2 End_date {
                    get { return _end_date; }
                    set { _end_date = value; }
                }
            }
        }
        /// <summary>
        /// Clock and Date2 values are returned and assigned by value. To change part of Lupa, read
        /// it, modify the local copy and assign it back, because changes made to the returned value
        /// never reach the record.
        /// </summary>
        [FieldOffset(55)]
        Clock _lupa;
        public Clock Lupa {
            get { return _lupa; }
            set { _lupa = value; }
        }
        [FieldOffset(62)]
        Clock _lups;
        public Clock Lups {
            get { return _lups; }
            set { _lups = value; }
        }
        [FieldOffset(69)]
        Clock _lupw;
        public Clock Lupw {
            get { return _lupw; }
            set { _lupw = value; }
        }
        /// <summary>
        /// Exp is the only Date2 among the trailing fields, taking 3 bytes between Lupw (ending at
        /// 75) and Created (starting at 79).
        /// </summary>
        [FieldOffset(76)]
        Date2 _exp;
        public Date2 Exp {
            get { return _exp; }
            set { _exp = value; }
        }
        [FieldOffset(79)]
        Clock _created;
        public Clock Created {
            get { return _created; }
            set { _created = value; }
        }
        /// <summary>
        /// Sp1 pads bytes 86–127 so the record fills its 128 bytes. Any field added at the end must
        /// take its bytes from Sp1 to keep the total size.
        /// </summary>
        [FieldOffset(86)]
        fixed byte _sp1[42];
        public Span<byte> Sp1 {
            get { return MemoryMarshal.CreateSpan(ref _sp1[0], 42); }
        }
    }
}
