/*
 * Wraps one TXAH_RST0 record and its record number. Each entity field becomes a property over that
 * same record instance. The properties follow the entity's shape: a header, ten groups, and the
 * Qmuc tail. Text fields convert through ToStringUnpadded and ToTextLeftJustified, byte fields
 * pass through, and each 42-byte block comes out as a Span<byte> over the record's own array.
 * Because nothing is copied, edits through any property change the wrapped record directly.
 */
using Lorlemex.ServiceLayer.Entities.Hire;
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_RST0Model
    {
        /// <summary>
        /// _rec is mutable so UnderlyingRecord can return it by reference and let code in the same
        /// assembly swap the record all properties use.
        /// </summary>
        private TXAH_RST0 _rec;

        internal ref TXAH_RST0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// TXAH_RST0 is a class, so _rec refers to the caller's instance rather than a copy. rrn is
        /// kept as given.
        /// </summary>
        internal TXAH_RST0Model(uint rrn, TXAH_RST0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Des is the text field at offset 0. Its setter, like every string setter here, passes the
        /// existing Text to ToTextLeftJustified instead of assigning the field.
        /// </summary>
        public string Des
        {
            get => _rec.Des.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Des);
        }
        public byte Pcm
        {
            get => _rec.Pcm;

            set => _rec.Pcm = value;
        }
        public byte Nod
        {
            get => _rec.Nod;

            set => _rec.Nod = value;
        }
        public byte Typ
        {
            get => _rec.Typ;

            set => _rec.Typ = value;
        }
        /// <summary>
        /// Flg_0 reads bit 0 of byte 10. No other bit of that byte has a property.
        /// </summary>
        public bool Flg_0
        {
            get => _rec.Flg_0;

            set => _rec.Flg_0 = value;
        }
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp1);
        }
        /// <summary>
        /// Group 1 starts with Rds at offset 16. The same nine properties repeat for groups 2 to
        /// 10, each reaching entity fields 138 bytes further on than the group before.
        /// </summary>
        public string Rds
        {
            get => _rec.Rds.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds);
        }
        /// <summary>
        /// Upt, Lee and Pbr are views over the record's current arrays, not copies. A span taken
        /// before UnderlyingRecord is reassigned keeps pointing at the old arrays.
        /// </summary>
        public Span<byte> Upt => _rec.Upt;
        public Span<byte> Lee => _rec.Lee;
        public Span<byte> Pbr => _rec.Pbr;
        /// <summary>
        /// Aos, Sds, Woi and Opp are the four single bytes at 148 to 151 that close the group's
        /// data.
        /// </summary>
        public byte Aos
        {
            get => _rec.Aos;

            set => _rec.Aos = value;
        }
        public byte Sds
        {
            get => _rec.Sds;

            set => _rec.Sds = value;
        }
        public byte Woi
        {
            get => _rec.Woi;

            set => _rec.Woi = value;
        }
        public byte Opp
        {
            get => _rec.Opp;

            set => _rec.Opp = value;
        }
        /// <summary>
        /// Sp2 is the 2-byte gap at 152 between groups 1 and 2.
        /// </summary>
        public string Sp2
        {
            get => _rec.Sp2.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp2);
        }
        /// <summary>
        /// Group 2 starts here. Rds2 is at 16 + 138 = 154 in the entity.
        /// </summary>
        public string Rds2
        {
            get => _rec.Rds2.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds2);
        }
        public Span<byte> Upt2 => _rec.Upt2;
        public Span<byte> Lee2 => _rec.Lee2;
        public Span<byte> Pbr2 => _rec.Pbr2;
        public byte Aos2
        {
            get => _rec.Aos2;

            set => _rec.Aos2 = value;
        }
        public byte Sds2
        {
            get => _rec.Sds2;

            set => _rec.Sds2 = value;
        }
        public byte Woi2
        {
            get => _rec.Woi2;

            set => _rec.Woi2 = value;
        }
        public byte Opp2
        {
            get => _rec.Opp2;

            set => _rec.Opp2 = value;
        }
        public string Sp3
        {
            get => _rec.Sp3.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp3);
        }
        /// <summary>
        /// Group 3 starts here. Rds3 is at 16 + 2 × 138 = 292.
        /// </summary>
        public string Rds3
        {
            get => _rec.Rds3.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds3);
        }
        public Span<byte> Upt3 => _rec.Upt3;
        public Span<byte> Lee3 => _rec.Lee3;
        public Span<byte> Pbr3 => _rec.Pbr3;
        public byte Aos3
        {
            get => _rec.Aos3;

            set => _rec.Aos3 = value;
        }
        public byte Sds3
        {
            get => _rec.Sds3;

            set => _rec.Sds3 = value;
        }
        public byte Woi3
        {
            get => _rec.Woi3;

            set => _rec.Woi3 = value;
        }
        public byte Opp3
        {
            get => _rec.Opp3;

            set => _rec.Opp3 = value;
        }
        public string Sp4
        {
            get => _rec.Sp4.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp4);
        }
        /// <summary>
        /// Group 4 starts here. Rds4 is at 16 + 3 × 138 = 430.
        /// </summary>
        public string Rds4
        {
            get => _rec.Rds4.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds4);
        }
        public Span<byte> Upt4 => _rec.Upt4;
        public Span<byte> Lee4 => _rec.Lee4;
        public Span<byte> Pbr4 => _rec.Pbr4;
        public byte Aos4
        {
            get => _rec.Aos4;

            set => _rec.Aos4 = value;
        }
        public byte Sds4
        {
            get => _rec.Sds4;

            set => _rec.Sds4 = value;
        }
        public byte Woi4
        {
            get => _rec.Woi4;

            set => _rec.Woi4 = value;
        }
        public byte Opp4
        {
            get => _rec.Opp4;

            set => _rec.Opp4 = value;
        }
        public string Sp5
        {
            get => _rec.Sp5.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp5);
        }
        /// <summary>
        /// Group 5 starts here. Rds5 is at 16 + 4 × 138 = 568.
        /// </summary>
        public string Rds5
        {
            get => _rec.Rds5.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds5);
        }
        public Span<byte> Upt5 => _rec.Upt5;
        public Span<byte> Lee5 => _rec.Lee5;
        public Span<byte> Pbr5 => _rec.Pbr5;
        public byte Aos5
        {
            get => _rec.Aos5;

            set => _rec.Aos5 = value;
        }
        public byte Sds5
        {
            get => _rec.Sds5;

            set => _rec.Sds5 = value;
        }
        public byte Woi5
        {
            get => _rec.Woi5;

            set => _rec.Woi5 = value;
        }
        public byte Opp5
        {
            get => _rec.Opp5;

            set => _rec.Opp5 = value;
        }
        public string Sp6
        {
            get => _rec.Sp6.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp6);
        }
        /// <summary>
        /// Group 6 starts here. Rds6 is at 16 + 5 × 138 = 706.
        /// </summary>
        public string Rds6
        {
            get => _rec.Rds6.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds6);
        }
        public Span<byte> Upt6 => _rec.Upt6;
        public Span<byte> Lee6 => _rec.Lee6;
        public Span<byte> Pbr6 => _rec.Pbr6;
        public byte Aos6
        {
            get => _rec.Aos6;

            set => _rec.Aos6 = value;
        }
        public byte Sds6
        {
            get => _rec.Sds6;

            set => _rec.Sds6 = value;
        }
        public byte Woi6
        {
            get => _rec.Woi6;

            set => _rec.Woi6 = value;
        }
        public byte Opp6
        {
            get => _rec.Opp6;

            set => _rec.Opp6 = value;
        }
        public string Sp7
        {
            get => _rec.Sp7.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp7);
        }
        /// <summary>
        /// Group 7 starts here. Rds7 is at 16 + 6 × 138 = 844.
        /// </summary>
        public string Rds7
        {
            get => _rec.Rds7.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds7);
        }
        public Span<byte> Upt7 => _rec.Upt7;
        public Span<byte> Lee7 => _rec.Lee7;
        public Span<byte> Pbr7 => _rec.Pbr7;
        public byte Aos7
        {
            get => _rec.Aos7;

            set => _rec.Aos7 = value;
        }
        public byte Sds7
        {
            get => _rec.Sds7;

            set => _rec.Sds7 = value;
        }
        public byte Woi7
        {
            get => _rec.Woi7;

            set => _rec.Woi7 = value;
        }
        public byte Opp7
        {
            get => _rec.Opp7;

            set => _rec.Opp7 = value;
        }
        public string Sp8
        {
            get => _rec.Sp8.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp8);
        }
        /// <summary>
        /// Group 8 starts here. Rds8 is at 16 + 7 × 138 = 982.
        /// </summary>
        public string Rds8
        {
            get => _rec.Rds8.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds8);
        }
        public Span<byte> Upt8 => _rec.Upt8;
        public Span<byte> Lee8 => _rec.Lee8;
        public Span<byte> Pbr8 => _rec.Pbr8;
        public byte Aos8
        {
            get => _rec.Aos8;

            set => _rec.Aos8 = value;
        }
        public byte Sds8
        {
            get => _rec.Sds8;

            set => _rec.Sds8 = value;
        }
        public byte Woi8
        {
            get => _rec.Woi8;

            set => _rec.Woi8 = value;
        }
        public byte Opp8
        {
            get => _rec.Opp8;

            set => _rec.Opp8 = value;
        }
        public string Sp9
        {
            get => _rec.Sp9.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp9);
        }
        /// <summary>
        /// Group 9 starts here. Rds9 is at 16 + 8 × 138 = 1120.
        /// </summary>
        public string Rds9
        {
            get => _rec.Rds9.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds9);
        }
        public Span<byte> Upt9 => _rec.Upt9;
        public Span<byte> Lee9 => _rec.Lee9;
        public Span<byte> Pbr9 => _rec.Pbr9;
        public byte Aos9
        {
            get => _rec.Aos9;

            set => _rec.Aos9 = value;
        }
        public byte Sds9
        {
            get => _rec.Sds9;

            set => _rec.Sds9 = value;
        }
        public byte Woi9
        {
            get => _rec.Woi9;

            set => _rec.Woi9 = value;
        }
        public byte Opp9
        {
            get => _rec.Opp9;

            set => _rec.Opp9 = value;
        }
        public string Sp10
        {
            get => _rec.Sp10.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp10);
        }
        /// <summary>
        /// Group 10 starts here. Rds10 is at 16 + 9 × 138 = 1258, and its Opp10 byte is at 151 +
        /// 1242 = 1393.
        /// </summary>
        public string Rds10
        {
            get => _rec.Rds10.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Rds10);
        }
        public Span<byte> Upt10 => _rec.Upt10;
        public Span<byte> Lee10 => _rec.Lee10;
        public Span<byte> Pbr10 => _rec.Pbr10;
        public byte Aos10
        {
            get => _rec.Aos10;

            set => _rec.Aos10 = value;
        }
        public byte Sds10
        {
            get => _rec.Sds10;

            set => _rec.Sds10 = value;
        }
        public byte Woi10
        {
            get => _rec.Woi10;

            set => _rec.Woi10 = value;
        }
        public byte Opp10
        {
            get => _rec.Opp10;

            set => _rec.Opp10 = value;
        }
        /// <summary>
        /// Sp11 is the 2-byte gap at 1394 that closes group 10.
        /// </summary>
        public string Sp11
        {
            get => _rec.Sp11.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp11);
        }
        /// <summary>
        /// The Qmuc properties map to text fields 2 bytes apart, from 1396 to 1414. They run Qmuc1
        /// to Qmuc9 and then Qmuc0, so Qmuc0 is the last one, not the first.
        /// </summary>
        public string Qmuc1
        {
            get => _rec.Qmuc1.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc1);
        }
        public string Qmuc2
        {
            get => _rec.Qmuc2.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc2);
        }
        public string Qmuc3
        {
            get => _rec.Qmuc3.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc3);
        }
        public string Qmuc4
        {
            get => _rec.Qmuc4.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc4);
        }
        public string Qmuc5
        {
            get => _rec.Qmuc5.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc5);
        }
        public string Qmuc6
        {
            get => _rec.Qmuc6.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc6);
        }
        public string Qmuc7
        {
            get => _rec.Qmuc7.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc7);
        }
        public string Qmuc8
        {
            get => _rec.Qmuc8.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc8);
        }
        public string Qmuc9
        {
            get => _rec.Qmuc9.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc9);
        }
        public string Qmuc0
        {
            get => _rec.Qmuc0.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Qmuc0);
        }
        /// <summary>
        /// Sp12 maps to the last field, at offset 1416.
        /// </summary>
        public string Sp12
        {
            get => _rec.Sp12.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp12);
        }

    }
}
