/*
 * Wraps one stored TXAC_SPT0 record together with the record number it was read under, and exposes
 * the record's fields as public properties. Every property except RandomRecordNumber reads from
 * and writes to the single private _rec field. Changes made through any property, or through
 * UnderlyingRecord, are therefore seen at once by the others on the same instance. Numeric,
 * Boolean and Date2 fields pass values straight through. Text fields go through the Text helpers
 * in both directions, and byte fields are handed out as spans. No property validates or converts
 * beyond that.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
 public class TXAC_SPT0Model
  {
  /// <summary>
  /// The only state the record properties use. It is assigned once in the constructor. After that
  /// it changes only through property setters, the spans they return, the Text setters, or the
  /// reference handed out by UnderlyingRecord.
  /// </summary>
  private Entities.Accounts.TXAC_SPT0 _rec;

  /// <remarks>
  /// Access to the real underlying record. Use with caution.
  /// </remarks>
  internal ref Entities.Accounts.TXAC_SPT0 UnderlyingRecord { get { return ref _rec; } }

  /// <summary>
  /// Internal, so models can be built only inside this assembly. The record and its number are
  /// stored as given, with no checks. The number is kept apart from the record's contents.
  /// </summary>
  internal TXAC_SPT0Model(uint rrn, Entities.Accounts.TXAC_SPT0 rec)
  {
    _rec = rec;
    RandomRecordNumber = rrn;
  }

  /// <summary>
  /// Set only by the constructor and read-only afterwards. Nothing in this class writes it into the
  /// record, so a model that must stand for a different record number has to be built anew.
  /// </summary>
  public uint RandomRecordNumber { get; }

  /// <summary>
  /// Byte properties like this one accept any value from 0 to 255 and store it unchanged, with no
  /// range or code checks. The same pass-through holds for the UInt16 and UInt32 properties below.
  /// </summary>
  public System.Byte Per {
      get { return _rec.Per; }
      set { _rec.Per = value;
          }
    }
  public System.Byte Yr {
      get { return _rec.Yr; }
      set { _rec.Yr = value;
          }
    }
  public System.Byte Rtp {
      get { return _rec.Rtp; }
      set { _rec.Rtp = value;
          }
    }
  public System.Byte Typ {
      get { return _rec.Typ; }
      set { _rec.Typ = value;
          }
    }
  public System.Byte Ltyp {
      get { return _rec.Ltyp; }
      set { _rec.Ltyp = value;
          }
    }
  public System.UInt16 Nac {
      get { return _rec.Nac; }
      set { _rec.Nac = value;
          }
    }
  public System.Byte Cln {
      get { return _rec.Cln; }
      set { _rec.Cln = value;
          }
    }
  public System.UInt16 Ocac {
      get { return _rec.Ocac; }
      set { _rec.Ocac = value;
          }
    }
  public System.Byte Dep {
      get { return _rec.Dep; }
      set { _rec.Dep = value;
          }
    }
  public System.Byte Ccc {
      get { return _rec.Ccc; }
      set { _rec.Ccc = value;
          }
    }
  public System.Byte Sgc {
      get { return _rec.Sgc; }
      set { _rec.Sgc = value;
          }
    }
  public System.Byte Cgc {
      get { return _rec.Cgc; }
      set { _rec.Cgc = value;
          }
    }
  public System.Byte Osc {
      get { return _rec.Osc; }
      set { _rec.Osc = value;
          }
    }
  public System.Byte Ngc {
      get { return _rec.Ngc; }
      set { _rec.Ngc = value;
          }
    }
  public System.Byte Loc {
      get { return _rec.Loc; }
      set { _rec.Loc = value;
          }
    }
  /// <summary>
  /// Each flag property forwards to the record member of the same name. This class does no
  /// combining or masking of its own, so flags are read and written one name at a time.
  /// </summary>
  public System.Boolean Fb1_0 {
      get { return _rec.Fb1_0; }
      set { _rec.Fb1_0 = value;
          }
    }
  public System.Boolean Fb1_1 {
      get { return _rec.Fb1_1; }
      set { _rec.Fb1_1 = value;
          }
    }
  public System.Boolean Fb1_2 {
      get { return _rec.Fb1_2; }
      set { _rec.Fb1_2 = value;
          }
    }
  public System.Boolean Fb1_3 {
      get { return _rec.Fb1_3; }
      set { _rec.Fb1_3 = value;
          }
    }
  public System.Boolean Fb1_4 {
      get { return _rec.Fb1_4; }
      set { _rec.Fb1_4 = value;
          }
    }
  public System.Boolean Fb1_5 {
      get { return _rec.Fb1_5; }
      set { _rec.Fb1_5 = value;
          }
    }
  public System.Boolean Fb2_0 {
      get { return _rec.Fb2_0; }
      set { _rec.Fb2_0 = value;
          }
    }
  public System.Boolean Fb2_1 {
      get { return _rec.Fb2_1; }
      set { _rec.Fb2_1 = value;
          }
    }
  public System.Boolean Fb2_2 {
      get { return _rec.Fb2_2; }
      set { _rec.Fb2_2 = value;
          }
    }
  public System.Boolean Fb2_3 {
      get { return _rec.Fb2_3; }
      set { _rec.Fb2_3 = value;
          }
    }
  /// <summary>
  /// The Fb2 group has properties only for suffixes 0 to 3, 6 and 7. Any other Fb2 members the
  /// record has can be reached only through UnderlyingRecord.
  /// </summary>
  public System.Boolean Fb2_6 {
      get { return _rec.Fb2_6; }
      set { _rec.Fb2_6 = value;
          }
    }
  public System.Boolean Fb2_7 {
      get { return _rec.Fb2_7; }
      set { _rec.Fb2_7 = value;
          }
    }
  public System.Boolean Fb3_0 {
      get { return _rec.Fb3_0; }
      set { _rec.Fb3_0 = value;
          }
    }
  public System.Boolean Fb3_1 {
      get { return _rec.Fb3_1; }
      set { _rec.Fb3_1 = value;
          }
    }
  public System.Boolean Fb3_2 {
      get { return _rec.Fb3_2; }
      set { _rec.Fb3_2 = value;
          }
    }
  public System.Boolean Fb3_3 {
      get { return _rec.Fb3_3; }
      set { _rec.Fb3_3 = value;
          }
    }
  public System.Boolean Fb3_4 {
      get { return _rec.Fb3_4; }
      set { _rec.Fb3_4 = value;
          }
    }
  public System.Boolean Fb3_5 {
      get { return _rec.Fb3_5; }
      set { _rec.Fb3_5 = value;
          }
    }
  public System.Boolean Fb3_6 {
      get { return _rec.Fb3_6; }
      set { _rec.Fb3_6 = value;
          }
    }
  public System.Boolean Fb3_7 {
      get { return _rec.Fb3_7; }
      set { _rec.Fb3_7 = value;
          }
    }
  /// <summary>
  /// Span properties hand on whatever span the record's member yields, with no copying, length
  /// check or format check in this class. Writing through the returned span changes the memory that
  /// span views. Because Span&lt;byte&gt; is a ref struct, the result cannot be stored in a field
  /// or held across an await.
  /// </summary>
  public System.Span<System.Byte> Exr => _rec.Exr;
  public System.Span<System.Byte> Upr => _rec.Upr;
  public System.Span<System.Byte> Net => _rec.Net;
  public System.Span<System.Byte> Vat => _rec.Vat;
  public System.Byte Vcd {
      get { return _rec.Vcd; }
      set { _rec.Vcd = value;
          }
    }
  public System.Span<System.Byte> Cos => _rec.Cos;
  public System.Span<System.Byte> Dis => _rec.Dis;
  public System.Byte Dsc {
      get { return _rec.Dsc; }
      set { _rec.Dsc = value;
          }
    }
  public System.Span<System.Byte> Dpc => _rec.Dpc;
  /// <summary>
  /// The Date2 value is passed through whole. No date validation or conversion happens here, so an
  /// out-of-range date is stored as given.
  /// </summary>
  public Lorlemex.Kernel.Datatypes.Date2 Dat {
      get { return _rec.Dat; }
      set { _rec.Dat = value;
          }
    } // DISC GIVEN DATE MMDDYY
  public System.Span<System.Byte> Bno => _rec.Bno;
  /// <summary>
  /// Text properties convert on the way out with Text.ToStringUnpadded and on the way in with
  /// Text.ToTextLeftJustified. The setter passes the record's field itself and assigns nothing, so
  /// the stored text changes only through what the helper writes into that field. How null, empty
  /// or over-long values are treated is decided by those helpers.
  /// </summary>
  public System.String Drf {
      get { return Text.ToStringUnpadded(_rec.Drf); }
      set { Text.ToTextLeftJustified(value, _rec.Drf); }
    }
  public System.String Intrf {
      get { return Text.ToStringUnpadded(_rec.Intrf); }
      set { Text.ToTextLeftJustified(value, _rec.Intrf); }
    }
  public System.String Spo {
      get { return Text.ToStringUnpadded(_rec.Spo); }
      set { Text.ToTextLeftJustified(value, _rec.Spo); }
    }
  public System.Span<System.Byte> Stdup => _rec.Stdup;
  public System.Span<System.Byte> Vrt => _rec.Vrt;
  public System.Span<System.Byte> Qcr => _rec.Qcr;
  public System.Span<System.Byte> Qor => _rec.Qor;
  public System.Span<System.Byte> Qos => _rec.Qos;
  public System.Span<System.Byte> Qds => _rec.Qds;
  /// <summary>
  /// Sir is the only text property in this class written with Text.ToTextRightJustified rather than
  /// ToTextLeftJustified. Reading still uses ToStringUnpadded, so code that copies several text
  /// fields in one loop must keep this setter distinct.
  /// </summary>
  public System.String Sir {
      get { return Text.ToStringUnpadded(_rec.Sir); }
      set { Text.ToTextRightJustified(value, _rec.Sir); }
    }
  public System.String Des1 {
      get { return Text.ToStringUnpadded(_rec.Des1); }
      set { Text.ToTextLeftJustified(value, _rec.Des1); }
    }
  public System.String Des2 {
      get { return Text.ToStringUnpadded(_rec.Des2); }
      set { Text.ToTextLeftJustified(value, _rec.Des2); }
    }
  public System.String Bin {
      get { return Text.ToStringUnpadded(_rec.Bin); }
      set { Text.ToTextLeftJustified(value, _rec.Bin); }
    }
  public System.Span<System.Byte> Pgp => _rec.Pgp;
  public System.Span<System.Byte> Box => _rec.Box;
  public System.String Uom {
      get { return Text.ToStringUnpadded(_rec.Uom); }
      set { Text.ToTextLeftJustified(value, _rec.Uom); }
    }
  public System.Span<System.Byte> Ppr => _rec.Ppr;
  public System.Span<System.Byte> Nob => _rec.Nob;
  public System.String Pinv {
      get { return Text.ToStringUnpadded(_rec.Pinv); }
      set { Text.ToTextLeftJustified(value, _rec.Pinv); }
    }
  public System.String Job {
      get { return Text.ToStringUnpadded(_rec.Job); }
      set { Text.ToTextLeftJustified(value, _rec.Job); }
    }
  public System.Byte Shp {
      get { return _rec.Shp; }
      set { _rec.Shp = value;
          }
    }
  public System.Byte Exc {
      get { return _rec.Exc; }
      set { _rec.Exc = value;
          }
    }
  public System.Byte Ctc {
      get { return _rec.Ctc; }
      set { _rec.Ctc = value;
          }
    }
  public System.UInt16 Ailn {
      get { return _rec.Ailn; }
      set { _rec.Ailn = value;
          }
    }
  /// <summary>
  /// Cacno, Mrn and Ntp accept the full UInt32 range, 0 to 4,294,967,295. Nothing here relates them
  /// to each other or to RandomRecordNumber, although both are uint.
  /// </summary>
  public System.UInt32 Cacno {
      get { return _rec.Cacno; }
      set { _rec.Cacno = value;
          }
    }
  public System.String Buyref {
      get { return Text.ToStringUnpadded(_rec.Buyref); }
      set { Text.ToTextLeftJustified(value, _rec.Buyref); }
    }
  public System.UInt32 Mrn {
      get { return _rec.Mrn; }
      set { _rec.Mrn = value;
          }
    }
  public System.UInt32 Ntp {
      get { return _rec.Ntp; }
      set { _rec.Ntp = value;
          }
    }
  /// <summary>
  /// The Fb4 group has properties for suffixes 0 to 6, while Fb3 and Fb5 run from 0 to 7.
  /// </summary>
  public System.Boolean Fb4_0 {
      get { return _rec.Fb4_0; }
      set { _rec.Fb4_0 = value;
          }
    }
  public System.Boolean Fb4_1 {
      get { return _rec.Fb4_1; }
      set { _rec.Fb4_1 = value;
          }
    }
  public System.Boolean Fb4_2 {
      get { return _rec.Fb4_2; }
      set { _rec.Fb4_2 = value;
          }
    }
  public System.Boolean Fb4_3 {
      get { return _rec.Fb4_3; }
      set { _rec.Fb4_3 = value;
          }
    }
  public System.Boolean Fb4_4 {
      get { return _rec.Fb4_4; }
      set { _rec.Fb4_4 = value;
          }
    }
  public System.Boolean Fb4_5 {
      get { return _rec.Fb4_5; }
      set { _rec.Fb4_5 = value;
          }
    }
  public System.Boolean Fb4_6 {
      get { return _rec.Fb4_6; }
      set { _rec.Fb4_6 = value;
          }
    }
  public System.String Iref {
      get { return Text.ToStringUnpadded(_rec.Iref); }
      set { Text.ToTextLeftJustified(value, _rec.Iref); }
    }
  public System.String Docref {
      get { return Text.ToStringUnpadded(_rec.Docref); }
      set { Text.ToTextLeftJustified(value, _rec.Docref); }
    }
  public System.String Eccc {
      get { return Text.ToStringUnpadded(_rec.Eccc); }
      set { Text.ToTextLeftJustified(value, _rec.Eccc); }
    }
  public System.String Codis {
      get { return Text.ToStringUnpadded(_rec.Codis); }
      set { Text.ToTextLeftJustified(value, _rec.Codis); }
    }
  /// <summary>
  /// Xcodis3 is a separate byte member of the record, held apart from the Codis text. Setting one
  /// here does not update the other.
  /// </summary>
  public System.Byte Xcodis3 {
      get { return _rec.Xcodis3; }
      set { _rec.Xcodis3 = value;
          }
    }
  public System.Span<System.Byte> Xcoo => _rec.Xcoo;
  public System.String Com {
      get { return Text.ToStringUnpadded(_rec.Com); }
      set { Text.ToTextLeftJustified(value, _rec.Com); }
    }
  public System.String Dtc {
      get { return Text.ToStringUnpadded(_rec.Dtc); }
      set { Text.ToTextLeftJustified(value, _rec.Dtc); }
    }
  /// <summary>
  /// Mass and Sup, like the other span properties, come only as raw bytes. Code that needs numbers
  /// from them must interpret the bytes itself, since this model offers no numeric view.
  /// </summary>
  public System.Span<System.Byte> Mass => _rec.Mass;
  public System.Span<System.Byte> Sup => _rec.Sup;
  public System.UInt32 Iid {
      get { return _rec.Iid; }
      set { _rec.Iid = value;
          }
    } // INVOICE GIVEN
  public System.Byte Notc {
      get { return _rec.Notc; }
      set { _rec.Notc = value;
          }
    }
  public System.Boolean Fb5_0 {
      get { return _rec.Fb5_0; }
      set { _rec.Fb5_0 = value;
          }
    }
  public System.Boolean Fb5_1 {
      get { return _rec.Fb5_1; }
      set { _rec.Fb5_1 = value;
          }
    }
  public System.Boolean Fb5_2 {
      get { return _rec.Fb5_2; }
      set { _rec.Fb5_2 = value;
          }
    }
  public System.Boolean Fb5_3 {
      get { return _rec.Fb5_3; }
      set { _rec.Fb5_3 = value;
          }
    }
  public System.Boolean Fb5_4 {
      get { return _rec.Fb5_4; }
      set { _rec.Fb5_4 = value;
          }
    }
  public System.Boolean Fb5_5 {
      get { return _rec.Fb5_5; }
      set { _rec.Fb5_5 = value;
          }
    }
  public System.Boolean Fb5_6 {
      get { return _rec.Fb5_6; }
      set { _rec.Fb5_6 = value;
          }
    }
  public System.Boolean Fb5_7 {
      get { return _rec.Fb5_7; }
      set { _rec.Fb5_7 = value;
          }
    }
  public System.Span<System.Byte> Mrp => _rec.Mrp; // MAIL ORDER PRICE
  public System.Span<System.Byte> Mra => _rec.Mra;
  public System.Byte Vatadj {
      get { return _rec.Vatadj; }
      set { _rec.Vatadj = value;
          }
    }
  public System.Span<System.Byte> Crv => _rec.Crv;
  public System.Span<System.Byte> Drcv => _rec.Drcv;
  /// <summary>
  /// Sp1 is the last property this model exposes and follows the same left-justified text pattern
  /// as Des1 and the other text fields.
  /// </summary>
  public System.String Sp1 {
      get { return Text.ToStringUnpadded(_rec.Sp1); }
      set { Text.ToTextLeftJustified(value, _rec.Sp1); }
    }
  }
}
