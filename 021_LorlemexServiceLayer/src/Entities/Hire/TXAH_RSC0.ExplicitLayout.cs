using System;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;


namespace Lorlemex.ServiceLayer.Entities.Hire
{
    /// <summary>
    /// Both record types are exactly 256 bytes, and every field is placed by hand. The offsets
    /// below must stay contiguous and inside this size, or fields overlap or the record's on-disk
    /// size changes.
    /// </summary>
    [StructLayout (LayoutKind.Explicit, Size = 256)]
    internal unsafe struct TXAH_RSC0
    {
        /// <summary>
        /// Bytes 0-9 hold the same ten-byte Pno as TXAH_RAF0, at the same offset, so both record
        /// types start with that key.
        /// </summary>
        [FieldOffset (0)]
        private fixed byte _pno[10];

        /// <summary>
        /// The offset 10 is written as sizeof(byte) * 10, so it lands straight after the ten Pno
        /// bytes. It must match the literal offsets that follow.
        /// </summary>
        [FieldOffset (sizeof(byte) * 10)]
        private byte _ind;

        /// <summary>
        /// Bytes 11-13.
        /// </summary>
        [FieldOffset (11)]
        private fixed byte _sno[3];

        /// <summary>
        /// Bytes 14-19. Together with Ind and Sno, this is the tail of the Ordiz\Ind\Sno\Ano key
        /// described below.
        /// </summary>
        [FieldOffset (14)]
        private fixed byte _ano[6];

        /// <summary>
        /// This ushort takes bytes 20-21 in host byte order, so files exchanged between machines of
        /// different endianness would read it differently.
        /// </summary>
        [FieldOffset (20)]
        private ushort _pdg;

        /// <summary>
        /// Bytes 22-49 are a free 28-byte area. The comments further down describe its meaning per
        /// Ind value.
        /// </summary>
        [FieldOffset (22)]
        private fixed byte _sp1[28];

        /// <summary>
        /// Ten pairs start here: a five-byte R and a four-byte H, nine bytes per pair. Pair n
        /// starts at 50 + 9 * (n - 1). For example, pair 10 starts at 50 + 81 = 131, and the last
        /// pair ends at byte 139.
        /// </summary>
        [FieldOffset (50)]
        private fixed byte _r01[5];

        [FieldOffset (55)]
        private fixed byte _h01[4];

        [FieldOffset (59)]
        private fixed byte _r02[5];

        [FieldOffset (64)]
        private fixed byte _h02[4];

        [FieldOffset (68)]
        private fixed byte _r03[5];

        [FieldOffset (73)]
        private fixed byte _h03[4];

        [FieldOffset (77)]
        private fixed byte _r04[5];

        [FieldOffset (82)]
        private fixed byte _h04[4];

        [FieldOffset (86)]
        private fixed byte _r05[5];

        [FieldOffset (91)]
        private fixed byte _h05[4];

        [FieldOffset (95)]
        private fixed byte _r06[5];

        [FieldOffset (100)]
        private fixed byte _h06[4];

        [FieldOffset (104)]
        private fixed byte _r07[5];

        [FieldOffset (109)]
        private fixed byte _h07[4];

        [FieldOffset (113)]
        private fixed byte _r08[5];

        [FieldOffset (118)]
        private fixed byte _h08[4];

        [FieldOffset (122)]
        private fixed byte _r09[5];

        [FieldOffset (127)]
        private fixed byte _h09[4];

        [FieldOffset (131)]
        private fixed byte _r10[5];

        [FieldOffset (136)]
        private fixed byte _h10[4];

        /// <summary>
        /// Bytes 140-255 fill out the record: 140 + 116 = 256.
        /// </summary>
        [FieldOffset (140)]
        private fixed byte _sp2[116];



        /*  Full security module auth-ref number.
        */
        public Span<byte> Pno
        { get => MemoryMarshal.CreateSpan (ref _pno[0], sizeof(byte) * 10); }

        /*   0 - Number of the member file record requested.
             9 - Patient, 10 - Contact, 11 - Service Provider
        */
        public byte Ind
        {
            // Ind selects the record kind (0, 1-8, 9, 10 or 11), and that kind decides how Sp1,
            // the R/H pairs and Sp2 are read. The setter does not check the range.
            get => _ind;
            set { _ind = value; }
        }

        /*  Sequence Number - Each member file record has
            a sequence number for unique access.
        */
        public Span<byte> Sno
        { get => MemoryMarshal.CreateSpan (ref _sno[0], sizeof(byte) * 3); }

        /*  The unique auth number from master file ordiz.
        */
        public Span<byte> Ano
        { get => MemoryMarshal.CreateSpan (ref _ano[0], sizeof(byte) * 6); }

        /*  The resource data clear text file's record number.
        */
        public ushort Pdg
        {
            // The setter accepts any ushort without checking it.
            get => _pdg;
            set { _pdg = value; }
        }




        /*   0 - Ind 0, 1 - Ind 1-8, 9 - Ind 9, 10 - Ind 10, 11 - Ind 11
             There are 11 TXAH_RSC0_type of records in the members' file,
             as follows:
                Ind Type    Optional Field    Members in Record Key

                ind = 0     None              0    Start of file record
                ind = 1-8   N1                1    Nth next of kin
                ind = 9     NOK               1    Patient
                ind = 10    PROVINT           1    Internal service provider
                ind = 11    PROV              2    Contact at external service provider

                Contact at external service provider is only NOK clear text.
                All the members are used in generating the master key ordiz
                from the following combination:
                    Ordiz\Ind\Sno\Ano
                In addition there are ten (10) other keys
                (Primary, Secondary and up to 8 Next of Kin) for
                each resource master record, known as the following key
                combination:
                    Ordiz\Ind\Pno\Ano  ==> E.g. Ordiz\9\WE6 49\123AC, etc.
        */
        /*  (21 to 40) - Ind 0, Type 0 - Start of file record
        */
        /*  (21 to 40) - Ind 1-8, Type 1 - Nth next of kin
        */
        /*  (21 to 40) - Ind 9, Type 1 - Patient
        */
        /*  (21 to 40) - Ind 10, Type 1 - Internal service provider
        */
        /*  (21 to 40) - Ind 11, Type 2 - Contact at external service provider
        */
        /* patient nok details */
        /*  the patient's record details :
                   1. sex                      M = Male   F = Female
                   2. race code                1 = white
                                               2 = black
                                               3 = asian
                                               4 = n american
                                               5 = eskimo
                                               6 = s american
                                               7 = other
                                               8 = non-permanent resident
                                               9 = non-resident
                                               * = not specified
                   3. no. of dependant         six stores valid res no
                                               entries for this patient
        */
        public Span<byte> Sp1
        { get => MemoryMarshal.CreateSpan (ref _sp1[0], sizeof(byte) * 28); }



        /*
            10 Times (Actual or Pointer) depending on Ind.
        */
        /* residence number entries 1 to 5 */
        public Span<byte> R01
        { get => MemoryMarshal.CreateSpan (ref _r01[0], sizeof(byte) * 5); }

        /// <summary>
        /// Each span returned here points into this struct's own storage, not into a copy. Writes
        /// change the record bytes, and the span must not outlive the struct instance it came from.
        /// </summary>
        public Span<byte> H01
        { get => MemoryMarshal.CreateSpan (ref _h01[0], sizeof(byte) * 4); }


        /// <summary>
        /// The second pair starts at offset 59, which is 50 + 9.
        /// </summary>
        public Span<byte> R02
        { get => MemoryMarshal.CreateSpan (ref _r02[0], sizeof(byte) * 5); }

        public Span<byte> H02
        { get => MemoryMarshal.CreateSpan (ref _h02[0], sizeof(byte) * 4); }


        public Span<byte> R03
        { get => MemoryMarshal.CreateSpan (ref _r03[0], sizeof(byte) * 5); }

        public Span<byte> H03
        { get => MemoryMarshal.CreateSpan (ref _h03[0], sizeof(byte) * 4); }


        public Span<byte> R04
        { get => MemoryMarshal.CreateSpan (ref _r04[0], sizeof(byte) * 5); }

        public Span<byte> H04
        { get => MemoryMarshal.CreateSpan (ref _h04[0], sizeof(byte) * 4); }


        public Span<byte> R05
        { get => MemoryMarshal.CreateSpan (ref _r05[0], sizeof(byte) * 5); }

        public Span<byte> H05
        { get => MemoryMarshal.CreateSpan (ref _h05[0], sizeof(byte) * 4); }

        /* residence number entries for more than 5 valid numbers */
        public Span<byte> R06
        { get => MemoryMarshal.CreateSpan (ref _r06[0], sizeof(byte) * 5); }

        public Span<byte> H06
        { get => MemoryMarshal.CreateSpan (ref _h06[0], sizeof(byte) * 4); }


        public Span<byte> R07
        { get => MemoryMarshal.CreateSpan (ref _r07[0], sizeof(byte) * 5); }

        public Span<byte> H07
        { get => MemoryMarshal.CreateSpan (ref _h07[0], sizeof(byte) * 4); }


        public Span<byte> R08
        { get => MemoryMarshal.CreateSpan (ref _r08[0], sizeof(byte) * 5); }

        public Span<byte> H08
        { get => MemoryMarshal.CreateSpan (ref _h08[0], sizeof(byte) * 4); }


        public Span<byte> R09
        { get => MemoryMarshal.CreateSpan (ref _r09[0], sizeof(byte) * 5); }

        public Span<byte> H09
        { get => MemoryMarshal.CreateSpan (ref _h09[0], sizeof(byte) * 4); }


        public Span<byte> R10
        { get => MemoryMarshal.CreateSpan (ref _r10[0], sizeof(byte) * 5); }

        /// <summary>
        /// This is the last H entry. It ends at byte 139, right before Sp2.
        /// </summary>
        public Span<byte> H10
        { get => MemoryMarshal.CreateSpan (ref _h10[0], sizeof(byte) * 4); }

        /*  (56 to 171) - Ind 10, Type 1 - Internal service provider
        */
        /*  (21 to 171) - Ind 11, Type 2 - Contact at external service provider
        */
        public Span<byte> Sp2
        { get => MemoryMarshal.CreateSpan (ref _sp2[0], sizeof(byte) * 116); }
    }
}
