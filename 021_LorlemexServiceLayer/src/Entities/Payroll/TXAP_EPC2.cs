using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

#pragma warning disable CS0649 // Field is never assigned to, and will always have its default value 0

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    /// <summary>
    /// A structure describing a TXAP_EPC2.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = Size)]
    internal unsafe struct TXAP_EPC2
    {
        /// <summary>
        /// Every record kind shares this 128-byte size. The spare field below absorbs whatever the
        /// named fields leave, so adding a field means moving the spare's offset and shrinking it
        /// by the same count.
        /// </summary>
        public const int Size = 128;

        #region Definition

        /// <summary>
        /// Offsets 0 to 8 (reference, type, link code) line up across the record kinds shown, so a
        /// reader can inspect Type before choosing which struct to overlay.
        /// </summary>
        [FieldOffset(0)] private fixed byte _ref[6];                   // 000    C   0000 -               Reference                                      REF      
        /// <summary>
        /// The column comment gives 2 as the type value for this layout. The struct never checks
        /// it, so callers must set or test it themselves.
        /// </summary>
        [FieldOffset(6)] private byte _type;                           // 006    C   0001 -               Type  TXAP_EPC2_INCOME(2)                      TYPE     
        /// <summary>
        /// Sits at odd offset 7 with no padding, as the explicit layout requires. Moving it to an
        /// aligned offset would shift every later field and break stored records.
        /// </summary>
        [FieldOffset(7)] private ushort _elc;                          // 007    N   0002 -               Element Link Code                              ELC      
        [FieldOffset(9)] private byte _flags;                          // 009    C   0003 -               Flags(1-8)                                     FLAGS    
        /// <summary>
        /// Join and leave dates each take 3 bytes here: the next offset is 10 + 3 = 13, then 13 + 3
        /// = 16.
        /// </summary>
        [FieldOffset(10)] private Date2 _jdate;                        // 010    C   0004 -               Join Date:  DDMMMY                             JDATE    
        [FieldOffset(13)] private Date2 _ldate;                        // 013    C   0005 -               Leave Date:  DDMMMY                            LDATE    
        [FieldOffset(16)] private fixed byte _eecsh[5];                // 016    N   0006 -               Employee Contributions Cash                    EECSH    
        [FieldOffset(21)] private fixed byte _ercsh[5];                // 021    N   0007 -               Employer Contributions Cash                    ERCSH    
        [FieldOffset(26)] private fixed byte _eeapr[2];                // 026    N   0008 -               Employee Auto Percentage                       EEAPR    
        [FieldOffset(28)] private fixed byte _eeded[3];                // 028    N   0009 -               Employee Auto Deduction Period                 EEDED    
        [FieldOffset(31)] private fixed byte _erapr[2];                // 031    N   0010 -               Employer Auto Percentage                       ERAPR    
        [FieldOffset(33)] private fixed byte _erded[3];                // 033    N   0011 -               Employer Auto Deduction Period                 ERDED    
        /// <summary>
        /// Both figures end exactly at 40, where the next field starts, so resizing either one
        /// changes every later offset.
        /// </summary>
        [FieldOffset(36)] private fixed byte _maxpp[4];                // 036    N   0012 -               Maximum Pay Per Period of the Lorlemex Payroll Period PAX 0013 
        [FieldOffset(40)] private fixed byte _eeper[5];                // 040    N   0014 -               Employee Contributions Period                  EEPER    
        [FieldOffset(45)] private fixed byte _erper[5];                // 045    N   0015 -               Employer Contributions Period                  ERPER    
        [FieldOffset(50)] private fixed byte _eeytd[5];                // 050    N   0016 -               Accum Employee Contributions YTD               EEYTD    
        [FieldOffset(55)] private fixed byte _erytd[5];                // 055    N   0017 -               Accum Employer Contributions YTD               ERYTD    
        /// <summary>
        /// The spare runs from offset 60 to the end, so 128 - 60 = 68 bytes. It must remain the
        /// last field so the record stays exactly Size bytes.
        /// </summary>
        [FieldOffset(60)] private fixed byte _sp1[TXAP_EPC2.Size - 60];// 060    C   0018    6xC             S P A R E                                      SP1      

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Reference field.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6);

        /// <summary>
        /// Gets or sets the Type field.
        /// </summary>
        public byte Type { get => _type; set => _type = value; }

        /// <summary>
        /// Gets or sets the Elc field.
        /// </summary>
        public ushort Elc { get => _elc; set => _elc = value; }

        /// <summary>
        /// Gets or sets bit 0 (Flags_0) of the Flags field.
        /// </summary>
        public bool Flags_0 { get => Bit.IsSet(_flags, 1); set => Bit.Set(ref _flags, 1, value); }

        /// <summary>
        /// Gets or sets bit 1 (Flags_1) of the Flags field.
        /// </summary>
        public bool Flags_1 { get => Bit.IsSet(_flags, 2); set => Bit.Set(ref _flags, 2, value); }

        /// <summary>
        /// Gets or sets the Jdate field.
        /// </summary>
        public Date2 Jdate { get => _jdate; set => _jdate = value; }

        /// <summary>
        /// Gets or sets the Ldate field.
        /// </summary>
        public Date2 Ldate { get => _ldate; set => _ldate = value; }

        /// <summary>
        /// Gets the Eecsh field.
        /// </summary>
        public Span<byte> Eecsh => MemoryMarshal.CreateSpan(ref _eecsh[0], 5);

        /// <summary>
        /// Gets the Ercsh field.
        /// </summary>
        public Span<byte> Ercsh => MemoryMarshal.CreateSpan(ref _ercsh[0], 5);

        /// <summary>
        /// Gets the Eeapr field.
        /// </summary>
        public Span<byte> Eeapr => MemoryMarshal.CreateSpan(ref _eeapr[0], 2);

        /// <summary>
        /// Gets the Eeded field.
        /// </summary>
        public Span<byte> Eeded => MemoryMarshal.CreateSpan(ref _eeded[0], 3);

        /// <summary>
        /// Gets the Erapr field.
        /// </summary>
        public Span<byte> Erapr => MemoryMarshal.CreateSpan(ref _erapr[0], 2);

        /// <summary>
        /// Gets the Erded field.
        /// </summary>
        public Span<byte> Erded => MemoryMarshal.CreateSpan(ref _erded[0], 3);

        /// <summary>
        /// Gets the Maxpp field.
        /// </summary>
        public Span<byte> Maxpp => MemoryMarshal.CreateSpan(ref _maxpp[0], 4);

        /// <summary>
        /// Gets the Eeper field.
        /// </summary>
        public Span<byte> Eeper => MemoryMarshal.CreateSpan(ref _eeper[0], 5);

        /// <summary>
        /// Gets the Erper field.
        /// </summary>
        public Span<byte> Erper => MemoryMarshal.CreateSpan(ref _erper[0], 5);

        /// <summary>
        /// Gets the Eeytd field.
        /// </summary>
        public Span<byte> Eeytd => MemoryMarshal.CreateSpan(ref _eeytd[0], 5);

        /// <summary>
        /// Gets the Erytd field.
        /// </summary>
        public Span<byte> Erytd => MemoryMarshal.CreateSpan(ref _erytd[0], 5);

        /// <summary>
        /// Gets the Sp1 field.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], TXAP_EPC2.Size - 60);

        #endregion
    }
}
