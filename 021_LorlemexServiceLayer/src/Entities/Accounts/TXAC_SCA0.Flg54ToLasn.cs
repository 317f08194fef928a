namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using System;
    using System.Runtime.InteropServices;
    using Lorlemex.Kernel.Datatypes;

    internal partial struct TXAC_SCA0
    {
        /// <summary>
        /// Each FlgNN_k property maps bit k of the byte _flgNN to the mask 1 &lt;&lt; k. For
        /// example, k = 5 gives 1 &lt;&lt; 5 = 32 (H'20'). The mask is the only link between a
        /// property and its bit, so two properties that share a byte must never use the same mask.
        /// </summary>
        public bool Flg54_5                              // BIT(32,H'20') / Table subfields can be updated
        {
            get => Bit.IsSet(_flg54, 32);
            set => Bit.Set(ref _flg54, 32, value);
        }

        /// <summary>
        /// Bit 6 of _flg54 is mask 1 &lt;&lt; 6 = 64 (H'40'). The other seven bits of the byte are
        /// left untouched by this property.
        /// </summary>
        public bool Flg54_6                              // BIT(32,H'40')
        {
            get => Bit.IsSet(_flg54, 64);
            set => Bit.Set(ref _flg54, 64, value);
        }

        /// <summary>
        /// Bit 7 is the top bit of the byte, mask 1 &lt;&lt; 7 = 128 (H'80'). A mask above 128
        /// would not fit in a single flag byte.
        /// </summary>
        public bool Flg54_7                              // BIT(32,H'80')
        {
            get => Bit.IsSet(_flg54, 128);
            set => Bit.Set(ref _flg54, 128, value);
        }

        /// <summary>
        /// The N(4) field holds up to four decimal digits, so it ranges from 0 to 9999, which fits
        /// in a ushort (maximum 65535). The layout runs 8 + 4 = 12, where Rswdth starts.
        /// </summary>
        public ushort Rshgt                                 // 8  N(4)  SCREEN HEIGHT
        {
            get => _rshgt;
            set => _rshgt = value;
        }

        /// <summary>
        /// The N(4) field holds 0 to 9999 in a ushort. The layout runs 12 + 4 = 16, where the
        /// six-byte background colour starts.
        /// </summary>
        public ushort Rswdth                                // 12  N(4)  SCREEN WIDTH
        {
            get => _rswdth;
            set => _rswdth = value;
        }

        /// <summary>
        /// The span aliases the six bytes stored inside this struct, so writing through it changes
        /// the record itself. On a copy of the struct, the span points at the copy.
        /// MemoryMarshal.CreateSpan does no bounds check, so the length 6 must match the X(6) width
        /// in the layout comment; a larger number would expose the next field's bytes.
        /// </summary>
        public Span<byte> Rsbgc                             // 16  X(6)  BACKGROUND COLOR
            => MemoryMarshal.CreateSpan(ref _rsbgc.FixedElementField, 6);

        /// <summary>
        /// The N(4) field holds 0 to 9999 in a ushort. The title sizes at offsets 22 and 26 mirror
        /// the screen sizes at 8 and 12.
        /// </summary>
        public ushort Rsthgt                                // 22  N(4)  TITLE HEIGHT
        {
            get => _rsthgt;
            set => _rsthgt = value;
        }

        public ushort Rstwdth                               // 26  N(4)  TITLE WIDTH
        {
            get => _rstwdth;
            set => _rstwdth = value;
        }

        /// <summary>
        /// Like Rsbgc, this span writes straight into the record. The length 6 must stay equal to
        /// the X(6) width, because CreateSpan does not check it against the buffer.
        /// </summary>
        public Span<byte> Rstbgc                            // 30  X(6)  TITLE BACKGROUND COLOR
            => MemoryMarshal.CreateSpan(ref _rstbgc.FixedElementField, 6);

        /// <summary>
        /// The N(4) field holds 0 to 9999 in a ushort. The layout runs 36 + 4 = 40, where Rewdth
        /// starts.
        /// </summary>
        public ushort Rehgt                                 // 36  N(4)  ROWS HEIGHT
        {
            get => _rehgt;
            set => _rehgt = value;
        }

        public ushort Rewdth                                // 40  N(4)  ROWS WIDTH
        {
            get => _rewdth;
            set => _rewdth = value;
        }

        /// <summary>
        /// The span aliases the record's storage, with a length fixed at 6 to match X(6). The
        /// layout runs 44 + 6 = 50, which is where Rethgt starts.
        /// </summary>
        public Span<byte> Rebgc                             // 44  X(6)  ROWS BACKGROUND COLOR
            => MemoryMarshal.CreateSpan(ref _rebgc.FixedElementField, 6);

        public ushort Rethgt                                // 50  N(4)  ROWS TITLE HEIGHT
        {
            get => _rethgt;
            set => _rethgt = value;
        }

        public ushort Retwdth                               // 54  N(4)  ROWS TITLE WIDTH
        {
            get => _retwdth;
            set => _retwdth = value;
        }

        /// <summary>
        /// The span aliases the record's storage, with a length fixed at 6 to match X(6). The
        /// layout runs 58 + 6 = 64, which is where Reghgt starts.
        /// </summary>
        public Span<byte> Retbgc                            // 58  X(6)  ROWS TITLE BACKGROUND COLOR
            => MemoryMarshal.CreateSpan(ref _retbgc.FixedElementField, 6);

        /// <summary>
        /// The N(4) field holds 0 to 9999 in a ushort. The layout runs 64 + 4 = 68, where Regwdth
        /// starts.
        /// </summary>
        public ushort Reghgt                                // 64  N(4)  REGION HEIGHT
        {
            get => _reghgt;
            set => _reghgt = value;
        }

        public ushort Regwdth                               // 68  N(4)  REGION WIDTH
        {
            get => _regwdth;
            set => _regwdth = value;
        }

        /// <summary>
        /// The span aliases the record's storage, with a length fixed at 6 to match X(6). The
        /// layout runs 72 + 6 = 78, which is where Regthgt starts.
        /// </summary>
        public Span<byte> Regbgc                            // 72  X(6)  REGION BACKGROUND COLOR
            => MemoryMarshal.CreateSpan(ref _regbgc.FixedElementField, 6);

        public ushort Regthgt                               // 78  N(4)  REGION TITLE HEIGHT
        {
            get => _regthgt;
            set => _regthgt = value;
        }

        public ushort Regtwdth                              // 82  N(4)  REGION TITLE WIDTH
        {
            get => _regtwdth;
            set => _regtwdth = value;
        }

        // 86  X(6)  REGION TITLE BACKGROUND COLOR
        public Span<byte> Regtbgc => MemoryMarshal.CreateSpan(ref _regtbgc.FixedElementField, 6);

        /// <summary>
        /// The six panel sizes from offset 92 to 112 are each N(4) stored in a ushort. Each one
        /// sits 4 bytes after the previous: 92, 96, 100, 104, 108, 112.
        /// </summary>
        public ushort Rsphgt                                // 92  N(4)  SCREEN PANEL HEIGHT
        {
            get => _rsphgt;
            set => _rsphgt = value;
        }

        public ushort Rspwdth                               // 96  N(4)  SCREEN PANEL WIDTH
        {
            get => _rspwdth;
            set => _rspwdth = value;
        }

        public ushort Rephgt                                // 100  N(4)  ROWS PANEL HEIGHT
        {
            get => _rephgt;
            set => _rephgt = value;
        }

        public ushort Repwdth                               // 104  N(4)  ROWS PANEL WIDTH
        {
            get => _repwdth;
            set => _repwdth = value;
        }

        public ushort Regphgt                               // 108  N(4)  REGION PANEL HEIGHT
        {
            get => _regphgt;
            set => _regphgt = value;
        }

        public ushort Regpwdth                              // 112  N(4)  REGION PANEL WIDTH
        {
            get => _regpwdth;
            set => _regpwdth = value;
        }

        /// <summary>
        /// N(2) allows 0 to 99, which fits in a byte. A value above 99 can be stored here but lies
        /// outside the declared width.
        /// </summary>
        public byte Sdrlen                                  // 113  N(2)  SERED LENGTH
        {
            get => _sdrlen;
            set => _sdrlen = value;
        }

        /// <summary>
        /// The _flg55 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Bit 0 is
        /// mask 1.
        /// </summary>
        public bool Flg55_0                              // BIT(64,H'1') / YES - UnitOfMeasure
        {
            get => Bit.IsSet(_flg55, 1);
            set => Bit.Set(ref _flg55, 1, value);
        }

        public bool Flg55_1                              // BIT(64,H'2') / ALPHA - Last Name First
        {
            get => Bit.IsSet(_flg55, 2);
            set => Bit.Set(ref _flg55, 2, value);
        }

        public bool Flg55_2                              // BIT(64,H'4') / Invalid Account Lookup Allowed
        {
            get => Bit.IsSet(_flg55, 4);
            set => Bit.Set(ref _flg55, 4, value);
        }

        public bool Flg55_3                              // BIT(64,H'8') / Timed PTA
        {
            get => Bit.IsSet(_flg55, 8);
            set => Bit.Set(ref _flg55, 8, value);
        }

        public bool Flg55_4                              // BIT(64,H'10') / DEFAULT ADDRESS IN SHELL
        {
            get => Bit.IsSet(_flg55, 16);
            set => Bit.Set(ref _flg55, 16, value);
        }

        public bool Flg55_5                              // BIT(64,H'20') / PUSH/POP TO AVAILABLE
        {
            get => Bit.IsSet(_flg55, 32);
            set => Bit.Set(ref _flg55, 32, value);
        }

        /// <summary>
        /// Bits 6 and 7 of _flg55 carry no description beyond their masks. They are still read and
        /// written, and so are kept in the record.
        /// </summary>
        public bool Flg55_6                              // BIT(64,H'40') / BIT(64,H'40')
        {
            get => Bit.IsSet(_flg55, 64);
            set => Bit.Set(ref _flg55, 64, value);
        }

        public bool Flg55_7                              // BIT(64,H'80') / BIT(64,H'80')
        {
            get => Bit.IsSet(_flg55, 128);
            set => Bit.Set(ref _flg55, 128, value);
        }

        /// <summary>
        /// The span covers the four X(4) bytes in place. The length 4 must equal the declared
        /// width, or CreateSpan would reach past the field with no bounds check. The layout runs
        /// 117 + 4 = 121, where Amna starts.
        /// </summary>
        public Span<byte> Uom                               // 117  X(4)  UNIT OF MEASURE
            => MemoryMarshal.CreateSpan(ref _uom.FixedElementField, 4);

        /// <summary>
        /// N(4) allows 0 to 9999 days, held in a ushort. The layout runs 121 + 4 = 125.
        /// </summary>
        public ushort Amna                                  // 121  N(4)  A/R PROCESSING DAYS
        {
            get => _amna;
            set => _amna = value;
        }

        /// <summary>
        /// The _flg56 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Only bits 0
        /// and 1 are described.
        /// </summary>
        public bool Flg56_0                              // BIT(64,H'1') / PTS USING A/R 301
        {
            get => Bit.IsSet(_flg56, 1);
            set => Bit.Set(ref _flg56, 1, value);
        }

        public bool Flg56_1                              // BIT(64,H'2') / ALLOW TIED ACCTS
        {
            get => Bit.IsSet(_flg56, 2);
            set => Bit.Set(ref _flg56, 2, value);
        }

        public bool Flg56_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg56, 4);
            set => Bit.Set(ref _flg56, 4, value);
        }

        public bool Flg56_3                              // BIT(64,H'8') / BIT(64,H'8')
        {
            get => Bit.IsSet(_flg56, 8);
            set => Bit.Set(ref _flg56, 8, value);
        }

        public bool Flg56_4                              // BIT(64,H'10') / BIT(64,H'10')
        {
            get => Bit.IsSet(_flg56, 16);
            set => Bit.Set(ref _flg56, 16, value);
        }

        public bool Flg56_5                              // BIT(64,H'20') / BIT(64,H'20')
        {
            get => Bit.IsSet(_flg56, 32);
            set => Bit.Set(ref _flg56, 32, value);
        }

        public bool Flg56_6                              // BIT(64,H'40') / BIT(64,H'40')
        {
            get => Bit.IsSet(_flg56, 64);
            set => Bit.Set(ref _flg56, 64, value);
        }

        public bool Flg56_7                              // BIT(64,H'80') / BIT(64,H'80')
        {
            get => Bit.IsSet(_flg56, 128);
            set => Bit.Set(ref _flg56, 128, value);
        }

        /// <summary>
        /// X(1) is a single raw byte, so any value from 0 to 255 can be stored here.
        /// </summary>
        public byte Delchgrelopt                            // 123  X(1)  DELETE CHANGE RELATED OPTIONS
        {
            get => _delchgrelopt;
            set => _delchgrelopt = value;
        }

        /// <summary>
        /// N(1) allows a single digit, 0 to 9, stored in a byte.
        /// </summary>
        public byte Ebv                                     // 124  N(1)  FORMERLY COSTODIAN TYPE
        {
            get => _ebv;
            set => _ebv = value;
        }

        /// <summary>
        /// The _flg57 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Bits 1 and 2
        /// share the same description, yet they are separate masks, 2 and 4.
        /// </summary>
        public bool Flg57_0                              // BIT(64,H'1') / NAME IDENTIFIER
        {
            get => Bit.IsSet(_flg57, 1);
            set => Bit.Set(ref _flg57, 1, value);
        }

        public bool Flg57_1                              // BIT(64,H'2') / EARLIEST SEVEN DAY
        {
            get => Bit.IsSet(_flg57, 2);
            set => Bit.Set(ref _flg57, 2, value);
        }

        public bool Flg57_2                              // BIT(64,H'4') / EARLIEST SEVEN DAY
        {
            get => Bit.IsSet(_flg57, 4);
            set => Bit.Set(ref _flg57, 4, value);
        }

        public bool Flg57_3                              // BIT(64,H'8') / Allow for checking the balance growth on an account
        {
            get => Bit.IsSet(_flg57, 8);
            set => Bit.Set(ref _flg57, 8, value);
        }

        /// <summary>
        /// Bits 3 to 6 of _flg57, masks 8, 16, 32 and 64, describe related balance-growth options.
        /// Each is set and cleared on its own, and no other bit changes when one does.
        /// </summary>
        public bool Flg57_4                              // BIT(64,H'10') / Do not allow balance minus deposits growth to exceed set amount
        {
            get => Bit.IsSet(_flg57, 16);
            set => Bit.Set(ref _flg57, 16, value);
        }

        public bool Flg57_5                              // BIT(64,H'20') / Balance minus deposits will include hold balances
        {
            get => Bit.IsSet(_flg57, 32);
            set => Bit.Set(ref _flg57, 32, value);
        }

        public bool Flg57_6                              // BIT(64,H'40') /  balance minus deposits will include current balance plus prepay balance
        {
            get => Bit.IsSet(_flg57, 64);
            set => Bit.Set(ref _flg57, 64, value);
        }

        public bool Flg57_7                              // BIT(64,H'80') / home phone number for an individual account has been set to a 555 number
        {
            get => Bit.IsSet(_flg57, 128);
            set => Bit.Set(ref _flg57, 128, value);
        }

        /// <summary>
        /// The _flg58 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. None of its
        /// bits has a description beyond its mask.
        /// </summary>
        public bool Flg58_0                              // BIT(64,H'1') / BIT(64,H'1')
        {
            get => Bit.IsSet(_flg58, 1);
            set => Bit.Set(ref _flg58, 1, value);
        }

        public bool Flg58_1                              // BIT(64,H'2') / BIT(64,H'2')
        {
            get => Bit.IsSet(_flg58, 2);
            set => Bit.Set(ref _flg58, 2, value);
        }

        public bool Flg58_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg58, 4);
            set => Bit.Set(ref _flg58, 4, value);
        }

        public bool Flg58_3                              // BIT(64,H'8') / BIT(64,H'8')
        {
            get => Bit.IsSet(_flg58, 8);
            set => Bit.Set(ref _flg58, 8, value);
        }

        public bool Flg58_4                              // BIT(64,H'10') / BIT(64,H'10')
        {
            get => Bit.IsSet(_flg58, 16);
            set => Bit.Set(ref _flg58, 16, value);
        }

        public bool Flg58_5                              // BIT(64,H'20') / BIT(64,H'20')
        {
            get => Bit.IsSet(_flg58, 32);
            set => Bit.Set(ref _flg58, 32, value);
        }

        public bool Flg58_6                              // BIT(64,H'40') / BIT(64,H'40')
        {
            get => Bit.IsSet(_flg58, 64);
            set => Bit.Set(ref _flg58, 64, value);
        }

        public bool Flg58_7                              // BIT(64,H'80') / BIT(64,H'80')
        {
            get => Bit.IsSet(_flg58, 128);
            set => Bit.Set(ref _flg58, 128, value);
        }

        /// <summary>
        /// N(1) allows 0 to 9, stored in a byte.
        /// </summary>
        public byte Scostat                                 // 126  N(1)  CURRENT SHARE ELIGIBLE
        {
            get => _scostat;
            set => _scostat = value;
        }

        public byte Rscstat                                 // 127  N(1)  CURRENT RESTRICTED SHARE
        {
            get => _rscstat;
            set => _rscstat = value;
        }

        /// <summary>
        /// N(2) allows 0 to 99, stored here in a ushort. The layout runs 128 + 2 = 130.
        /// </summary>
        public ushort Ppis4                                 // 128  N(2)  PRIOR YEAR SHARE ELG DISTRIBUTION
        {
            get => _ppis4;
            set => _ppis4 = value;
        }

        /// <summary>
        /// The _flg59 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Only bit 0
        /// is described.
        /// </summary>
        public bool Flg59_0                              // BIT(64,H'1') / BOOLEAN TO INDICATE IF LANGUAGE ISO CODES ARE VALID
        {
            get => Bit.IsSet(_flg59, 1);
            set => Bit.Set(ref _flg59, 1, value);
        }

        public bool Flg59_1                              // BIT(64,H'2') / BIT(64,H'2')
        {
            get => Bit.IsSet(_flg59, 2);
            set => Bit.Set(ref _flg59, 2, value);
        }

        public bool Flg59_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg59, 4);
            set => Bit.Set(ref _flg59, 4, value);
        }

        public bool Flg59_3                              // BIT(64,H'8') / BIT(64,H'8')
        {
            get => Bit.IsSet(_flg59, 8);
            set => Bit.Set(ref _flg59, 8, value);
        }

        public bool Flg59_4                              // BIT(64,H'10') / BIT(64,H'10')
        {
            get => Bit.IsSet(_flg59, 16);
            set => Bit.Set(ref _flg59, 16, value);
        }

        public bool Flg59_5                              // BIT(64,H'20') / BIT(64,H'20')
        {
            get => Bit.IsSet(_flg59, 32);
            set => Bit.Set(ref _flg59, 32, value);
        }

        public bool Flg59_6                              // BIT(64,H'40') / BIT(64,H'40')
        {
            get => Bit.IsSet(_flg59, 64);
            set => Bit.Set(ref _flg59, 64, value);
        }

        public bool Flg59_7                              // BIT(64,H'80') / BIT(64,H'80')
        {
            get => Bit.IsSet(_flg59, 128);
            set => Bit.Set(ref _flg59, 128, value);
        }

        /// <summary>
        /// The field is typed N(2) but is exposed as raw bytes rather than a number, so callers see
        /// two bytes and no parsed value. The length 2 must match the width.
        /// </summary>
        public Span<byte> Eccc                              // 132  N(2)  ECONOMIC CENSUS CLASS CODE
            => MemoryMarshal.CreateSpan(ref _eccc.FixedElementField, 2);

        /// <summary>
        /// X(1) is a single raw byte, 0 to 255.
        /// </summary>
        public byte Rswc                                    // 134  X(1)  RESIDENTIAL SERVICE CHARGE
        {
            get => _rswc;
            set => _rswc = value;
        }

        /// <summary>
        /// The _flg60 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Only bit 0
        /// is described.
        /// </summary>
        public bool Flg60_0                              // BIT(64,H'1') /  use the reporting service charges programming on this member. - used by Hierarchy Cost Study
        {
            get => Bit.IsSet(_flg60, 1);
            set => Bit.Set(ref _flg60, 1, value);
        }

        public bool Flg60_1                              // BIT(64,H'2') / BIT(64,H'2')
        {
            get => Bit.IsSet(_flg60, 2);
            set => Bit.Set(ref _flg60, 2, value);
        }

        public bool Flg60_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg60, 4);
            set => Bit.Set(ref _flg60, 4, value);
        }

        public bool Flg60_3                              // BIT(64,H'8') / BIT(64,H'8')
        {
            get => Bit.IsSet(_flg60, 8);
            set => Bit.Set(ref _flg60, 8, value);
        }

        public bool Flg60_4                              // BIT(64,H'10') / BIT(64,H'10')
        {
            get => Bit.IsSet(_flg60, 16);
            set => Bit.Set(ref _flg60, 16, value);
        }

        public bool Flg60_5                              // BIT(64,H'20') / BIT(64,H'20')
        {
            get => Bit.IsSet(_flg60, 32);
            set => Bit.Set(ref _flg60, 32, value);
        }

        public bool Flg60_6                              // BIT(64,H'40') / BIT(64,H'40')
        {
            get => Bit.IsSet(_flg60, 64);
            set => Bit.Set(ref _flg60, 64, value);
        }

        public bool Flg60_7                              // BIT(64,H'80') / BIT(64,H'80')
        {
            get => Bit.IsSet(_flg60, 128);
            set => Bit.Set(ref _flg60, 128, value);
        }

        /// <summary>
        /// N(2) allows 0 to 99, held in a ushort. The layout runs 136 + 2 = 138, where B1rlbl
        /// starts.
        /// </summary>
        public ushort Parse                                 // 136  N(2)  PERISHABLE ABILITY SCORE
        {
            get => _parse;
            set => _parse = value;
        }

        public byte B1rlbl                                  // 138  X(1)  CHARACTERISTIC CODES
        {
            get => _b1rlbl;
            set => _b1rlbl = value;
        }

        /// <summary>
        /// The _flg61 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Bits 0, 1
        /// and 7 are described.
        /// </summary>
        public bool Flg61_0                              // BIT(64,H'1') /  Bad debt 3 - Bad debt 6 months
        {
            get => Bit.IsSet(_flg61, 1);
            set => Bit.Set(ref _flg61, 1, value);
        }

        public bool Flg61_1                              // BIT(64,H'2') / FLG61_1 REQUIRED ID ON
        {
            get => Bit.IsSet(_flg61, 2);
            set => Bit.Set(ref _flg61, 2, value);
        }

        public bool Flg61_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg61, 4);
            set => Bit.Set(ref _flg61, 4, value);
        }

        public bool Flg61_3                              // BIT(64,H'8') / BIT(64,H'8')
        {
            get => Bit.IsSet(_flg61, 8);
            set => Bit.Set(ref _flg61, 8, value);
        }

        public bool Flg61_4                              // BIT(64,H'10') / BIT(64,H'10')
        {
            get => Bit.IsSet(_flg61, 16);
            set => Bit.Set(ref _flg61, 16, value);
        }

        public bool Flg61_5                              // BIT(64,H'20') / BIT(64,H'20')
        {
            get => Bit.IsSet(_flg61, 32);
            set => Bit.Set(ref _flg61, 32, value);
        }

        public bool Flg61_6                              // BIT(64,H'40') / BIT(64,H'40')
        {
            get => Bit.IsSet(_flg61, 64);
            set => Bit.Set(ref _flg61, 64, value);
        }

        // BIT(64,H'80') / Do not search on a Company Group Number by the One of the Account Numbers within the Company Group
        public bool Flg61_7
        {
            // Bit 7 of _flg61 is mask 128, the top bit of the byte.
            get => Bit.IsSet(_flg61, 128);
            set => Bit.Set(ref _flg61, 128, value);
        }

        /// <summary>
        /// The _flg62 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Bits 0, 5
        /// and 7 are described.
        /// </summary>
        public bool Flg62_0                              // BIT(64,H'1') / TELEPHONE-IN INBOUND
        {
            get => Bit.IsSet(_flg62, 1);
            set => Bit.Set(ref _flg62, 1, value);
        }

        public bool Flg62_1                              // BIT(64,H'2') / BIT(64,H'2')
        {
            get => Bit.IsSet(_flg62, 2);
            set => Bit.Set(ref _flg62, 2, value);
        }

        public bool Flg62_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg62, 4);
            set => Bit.Set(ref _flg62, 4, value);
        }

        public bool Flg62_3                              // BIT(64,H'8') / BIT(64,H'8')
        {
            get => Bit.IsSet(_flg62, 8);
            set => Bit.Set(ref _flg62, 8, value);
        }

        public bool Flg62_4                              // BIT(64,H'10') / BIT(64,H'10')
        {
            get => Bit.IsSet(_flg62, 16);
            set => Bit.Set(ref _flg62, 16, value);
        }

        /// <summary>
        /// Bit 5 is mask 1 &lt;&lt; 5 = 32 (H'20').
        /// </summary>
        public bool Flg62_5                              // BIT(64,H'20') / 2004 FORMAT SWITCH - WHEN ON, ALLOW NON-REQUIRED FIELDS TO BE BLANK IN TIED ACCOUNTS
        {
            get => Bit.IsSet(_flg62, 32);
            set => Bit.Set(ref _flg62, 32, value);
        }

        public bool Flg62_6                              // BIT(64,H'40') / BIT(64,H'40')
        {
            get => Bit.IsSet(_flg62, 64);
            set => Bit.Set(ref _flg62, 64, value);
        }

        public bool Flg62_7                              // BIT(64,H'80') / BIT(64,H'80') RESERVED - TROUBLE CODE COUNT LIMIT FLAG
        {
            get => Bit.IsSet(_flg62, 128);
            set => Bit.Set(ref _flg62, 128, value);
        }

        /// <summary>
        /// The _flg63 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Bits 0 to 4
        /// are described.
        /// </summary>
        public bool Flg63_0                              // BIT(64,H'1') / TELEPHONE-IN OUTBOUND
        {
            get => Bit.IsSet(_flg63, 1);
            set => Bit.Set(ref _flg63, 1, value);
        }

        public bool Flg63_1                              // BIT(64,H'2') / IN-SHOP
        {
            get => Bit.IsSet(_flg63, 2);
            set => Bit.Set(ref _flg63, 2, value);
        }

        public bool Flg63_2                              // BIT(64,H'4') / REFER CUSTOMER TO AGENCY
        {
            get => Bit.IsSet(_flg63, 4);
            set => Bit.Set(ref _flg63, 4, value);
        }

        public bool Flg63_3                              // BIT(64,H'8') / BIT(64,H'8') DPA FINALLY PAID
        {
            get => Bit.IsSet(_flg63, 8);
            set => Bit.Set(ref _flg63, 8, value);
        }

        public bool Flg63_4                              // BIT(64,H'10') / II
        {
            get => Bit.IsSet(_flg63, 16);
            set => Bit.Set(ref _flg63, 16, value);
        }

        public bool Flg63_5                              // BIT(64,H'20') / BIT(64,H'20')
        {
            get => Bit.IsSet(_flg63, 32);
            set => Bit.Set(ref _flg63, 32, value);
        }

        public bool Flg63_6                              // BIT(64,H'40') / BIT(64,H'40')
        {
            get => Bit.IsSet(_flg63, 64);
            set => Bit.Set(ref _flg63, 64, value);
        }

        public bool Flg63_7                              // BIT(64,H'80') / BIT(64,H'80')
        {
            get => Bit.IsSet(_flg63, 128);
            set => Bit.Set(ref _flg63, 128, value);
        }

        /// <summary>
        /// The four N(1) type codes at offsets 142 to 145 each hold one digit, 0 to 9, in a byte.
        /// </summary>
        public byte Slstyp                                  // 142  N(1)  S/L BILLING TYPE
        {
            get => _slstyp;
            set => _slstyp = value;
        }

        public byte Sldtyp                                  // 143  N(1)  S/L DELIVERY TYPE
        {
            get => _sldtyp;
            set => _sldtyp = value;
        }

        public byte Plstyp                                  // 144  N(1)  P/L BILLING TYPE
        {
            get => _plstyp;
            set => _plstyp = value;
        }

        /// <summary>
        /// P/L DELIVERY TYPE
        /// </summary>
        public byte Pldtyp                                  // 145  N(1)  P/L DELIVERY TYPE
        {
            get => _pldtyp;
            set => _pldtyp = value;
        }

        /// <summary>
        /// N(2) allows 0 to 99, held in a ushort. The layout runs 146 + 2 = 148, where Sdmc starts.
        /// </summary>
        public ushort Kdmc                                  // 146  N(2)  KNOWN DEALER MARKET CODE
        {
            get => _kdmc;
            set => _kdmc = value;
        }

        public ushort Sdmc                                  // 148  N(2)  SECONDARY DEALER MARKET CODE
        {
            get => _sdmc;
            set => _sdmc = value;
        }

        public byte Slsite                                  // 150  N(1)  SETTLING SITE
        {
            get => _slsite;
            set => _slsite = value;
        }

        public byte Dfm_ptype                               // 151  X(1)  DFM PARAMETER TYPE
        {
            get => _dfm_ptype;
            set => _dfm_ptype = value;
        }

        /// <summary>
        /// The three DFM parameters are N(2) values in ushorts, at offsets 152, 154 and 156, each 2
        /// bytes apart.
        /// </summary>
        public ushort Dfm_npback                            // 152  N(2)  DFM PARAMETER FOR NP-PDBKORD
        {
            get => _dfm_npback;
            set => _dfm_npback = value;
        }

        public ushort Dfm_npfwd                             // 154  N(2)  DFM PARAMETER FOR NP-PDFORWARD
        {
            get => _dfm_npfwd;
            set => _dfm_npfwd = value;
        }

        public ushort Dfm_npxcus                            // 156  N(2)  DFM PARAMETER FOR NP-PDXCUSOR
        {
            get => _dfm_npxcus;
            set => _dfm_npxcus = value;
        }

        /// <summary>
        /// N(1) allows 0 to 9, stored in a byte.
        /// </summary>
        public byte Dpst                                    // 158  N(1)  DEFERRED POD STATUS CODE
        {
            get => _dpst;
            set => _dpst = value;
        }

        /// <summary>
        /// The _flg64 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Bits 0 and 6
        /// are described.
        /// </summary>
        public bool Flg64_0                              // BIT(64,H'1') / BIT(64,H'1') TO INDICATE IN-MARK ACT DGSUPP SOURCE
        {
            get => Bit.IsSet(_flg64, 1);
            set => Bit.Set(ref _flg64, 1, value);
        }

        public bool Flg64_1                              // BIT(64,H'2') / BIT(64,H'2')
        {
            get => Bit.IsSet(_flg64, 2);
            set => Bit.Set(ref _flg64, 2, value);
        }

        public bool Flg64_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg64, 4);
            set => Bit.Set(ref _flg64, 4, value);
        }

        public bool Flg64_3                              // BIT(64,H'8') / BIT(64,H'8')
        {
            get => Bit.IsSet(_flg64, 8);
            set => Bit.Set(ref _flg64, 8, value);
        }

        public bool Flg64_4                              // BIT(64,H'10') / BIT(64,H'10')
        {
            get => Bit.IsSet(_flg64, 16);
            set => Bit.Set(ref _flg64, 16, value);
        }

        public bool Flg64_5                              // BIT(64,H'20') / BIT(64,H'20')
        {
            get => Bit.IsSet(_flg64, 32);
            set => Bit.Set(ref _flg64, 32, value);
        }

        public bool Flg64_6                              // BIT(64,H'40') / BIT(64,H'40') Allow conversion of new relationship
        {
            get => Bit.IsSet(_flg64, 64);
            set => Bit.Set(ref _flg64, 64, value);
        }

        public bool Flg64_7                              // BIT(64,H'80') / BIT(64,H'80')
        {
            get => Bit.IsSet(_flg64, 128);
            set => Bit.Set(ref _flg64, 128, value);
        }

        /// <summary>
        /// The span covers the two X(2) bytes in place, and writes through it change the record.
        /// The length 2 must equal the declared width.
        /// </summary>
        public Span<byte> Home_iata                         // 160  X(2)  HOME IATA STATION
            => MemoryMarshal.CreateSpan(ref _home_iata.FixedElementField, 2);

        /// <summary>
        /// The _flg65 byte follows the same mapping, with bit k equal to 1 &lt;&lt; k. Bits 0, 1, 3
        /// and 6 are described.
        /// </summary>
        public bool Flg65_0                              // BIT(64,H'1') / BIT(64,H'1') GET INFORMATION EFFECTIVE 89138 NO SDREC IN ACTIVITY
        {
            get => Bit.IsSet(_flg65, 1);
            set => Bit.Set(ref _flg65, 1, value);
        }

        public bool Flg65_1                              // BIT(64,H'2') / ALLOW VENDOR STATUS ON GENERAL ACCOUNTS
        {
            get => Bit.IsSet(_flg65, 2);
            set => Bit.Set(ref _flg65, 2, value);
        }

        public bool Flg65_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg65, 4);
            set => Bit.Set(ref _flg65, 4, value);
        }

        public bool Flg65_3                              // BIT(64,H'8') / SPECIAL... FDSPECIAL FOR A SPECIAL CUSTOMER, TESTING ONLY
        {
            get => Bit.IsSet(_flg65, 8);
            set => Bit.Set(ref _flg65, 8, value);
        }

        public bool Flg65_4                              // BIT(64,H'10') / BIT(64,H'10')
        {
            get => Bit.IsSet(_flg65, 16);
            set => Bit.Set(ref _flg65, 16, value);
        }

        public bool Flg65_5                              // BIT(64,H'20') / BIT(64,H'20')
        {
            get => Bit.IsSet(_flg65, 32);
            set => Bit.Set(ref _flg65, 32, value);
        }

        public bool Flg65_6                              // BIT(64,H'40') / BIT(64,H'40') UPDATED NEW TRADEMARK DISCOUNT SIGN UP FLAG
        {
            get => Bit.IsSet(_flg65, 64);
            set => Bit.Set(ref _flg65, 64, value);
        }

        public bool Flg65_7                              // BIT(64,H'80') / BIT(64,H'80')
        {
            get => Bit.IsSet(_flg65, 128);
            set => Bit.Set(ref _flg65, 128, value);
        }

        /// <summary>
        /// N(1) allows 0 to 9, stored in a byte.
        /// </summary>
        public byte Stk_repliref                            // 162  N(1)  HIERARCHY REPORTING/REPLENISHMENT REFER
        {
            get => _stk_repliref;
            set => _stk_repliref = value;
        }

        // BIT(64,H'1') / BIT(64,H'1') USE 0001 TYPE RULE EXCEPTION (NPA)
        public bool Flg66_0
        {
            // The _flg66 byte follows the same mapping, with bit k equal to 1 << k. Bit 0 is mask
            // 1.
            get => Bit.IsSet(_flg66, 1);
            set => Bit.Set(ref _flg66, 1, value);
        }

        public bool Flg66_1                              // BIT(64,H'2') / BIT(64,H'2')
        {
            get => Bit.IsSet(_flg66, 2);
            set => Bit.Set(ref _flg66, 2, value);
        }

        public bool Flg66_2                              // BIT(64,H'4') / BIT(64,H'4')
        {
            get => Bit.IsSet(_flg66, 4);
            set => Bit.Set(ref _flg66, 4, value);
        }

        // BIT(64,H'8') / PRISM OWNED - ACCOUNT CAN NOT BE PROCESSED BY LEGACY SYSTM
        public bool Flg66_3
        {
            // Bit 3 of _flg66 is mask 1 << 3 = 8 (H'08').
            get => Bit.IsSet(_flg66, 8);
            set => Bit.Set(ref _flg66, 8, value);
        }

        public bool Flg66_4                              // BIT(64,H'10') / ALLOW GET INFORMATION BE EITHER BILLING OR SHIP TO ADDRESS ALTERNATIVE TO MAILING ADDRESS
        {
            get => Bit.IsSet(_flg66, 16);
            set => Bit.Set(ref _flg66, 16, value);
        }

        public bool Flg66_5                              // BIT(64,H'20')
        {
            get => Bit.IsSet(_flg66, 32);
            set => Bit.Set(ref _flg66, 32, value);
        }

        public bool Flg66_6                              // BIT(64,H'40') / BIT(64,H'40')  CIM OVERRIDE ON PUSGS (NPA)
        {
            get => Bit.IsSet(_flg66, 64);
            set => Bit.Set(ref _flg66, 64, value);
        }

        public bool Flg66_7                              // BIT(64,H'80') / BIT(64,H'80')  CHECK IN/OUT THUS NEW MODULE
        {
            get => Bit.IsSet(_flg66, 128);
            set => Bit.Set(ref _flg66, 128, value);
        }

        /// <summary>
        /// N(4) allows 0 to 9999, held here in a uint.
        /// </summary>
        public uint Lasn                                    // 171  N(4)  LAST ACTIVITY SEQ NBR
        {
            get => _lasn;
            set => _lasn = value;
        }
    }
}
