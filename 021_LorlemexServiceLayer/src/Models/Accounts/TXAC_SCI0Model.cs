/*
 * Presents one record, paired with its record number, as settable properties for code outside the
 * assembly. Numeric, flag and Date2 members pass straight through to the wrapped record. Text
 * members are read with ToStringUnpadded and written by handing the new value and the record's
 * field to ToTextLeftJustified. The four Agrp members are handed out only as Span<byte>. Every
 * property reads and writes the single record held in _rec, so changes made through the properties
 * and through UnderlyingRecord reach the same record.
 */
using System;
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SCI0Model
    {
        private Entities.Accounts.TXAC_SCI0 _rec;
        /// <summary>
        /// Returns a reference to the field itself, so code in the assembly can read the whole
        /// record after edits made through the properties, or replace it so that every property
        /// then reads the new record.
        /// </summary>
        internal ref Entities.Accounts.TXAC_SCI0 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Internal, so only code in this assembly can create a model; the record number is stored
        /// beside the record, not inside it.
        /// </summary>
        internal TXAC_SCI0Model(uint rrn, Entities.Accounts.TXAC_SCI0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        public uint RandomRecordNumber { get; }
		public byte Pln
		{
			get => _rec.Pln;
			set => _rec.Pln = value;
		}
		public uint Sup
		{
			get => _rec.Sup;
			set => _rec.Sup = value;
		}
		public ushort No
		{
			get => _rec.No;
			set => _rec.No = value;
		}
		/// <summary>
		/// The setter discards the call's result, so any change to Cont comes from
		/// ToTextLeftJustified writing into the field it is passed.
		/// </summary>
		public string Cont
		{
			get => _rec.Cont.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Cont);
		}
		public string Telno
		{
			get => _rec.Telno.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Telno);
		}
		public string Extn
		{
			get => _rec.Extn.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Extn);
		}
		public string Faxno
		{
			get => _rec.Faxno.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Faxno);
		}
		public string Ftit
		{
			get => _rec.Ftit.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Ftit);
		}
		public string Fornm
		{
			get => _rec.Fornm.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Fornm);
		}
		public string Secnm
		{
			get => _rec.Secnm.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Secnm);
		}
		public string Surnm
		{
			get => _rec.Surnm.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Surnm);
		}
		public string Jobtp
		{
			get => _rec.Jobtp.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Jobtp);
		}
		/// <summary>
		/// No setter and no conversion: callers get whatever Span&lt;byte&gt; the record member
		/// returns, and since Span is a ref struct they cannot keep it in a class field.
		/// </summary>
		public Span<byte> Agrp1 => _rec.Agrp1;
		public Span<byte> Agrp2 => _rec.Agrp2;
		public Span<byte> Agrp3 => _rec.Agrp3;
		public Span<byte> Agrp4 => _rec.Agrp4;
		public string Mobil
		{
			get => _rec.Mobil.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Mobil);
		}
		public string Email
		{
			get => _rec.Email.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Email);
		}
		public byte Pcm
		{
			get => _rec.Pcm;
			set => _rec.Pcm = value;
		}
		public bool Flg_0
		{
			get => _rec.Flg_0;
			set => _rec.Flg_0 = value;
		}
		public bool Flg_1
		{
			get => _rec.Flg_1;
			set => _rec.Flg_1 = value;
		}
		public bool Flg_2
		{
			get => _rec.Flg_2;
			set => _rec.Flg_2 = value;
		}
		public bool Flg_3
		{
			get => _rec.Flg_3;
			set => _rec.Flg_3 = value;
		}
		public bool Flg_4
		{
			get => _rec.Flg_4;
			set => _rec.Flg_4 = value;
		}
		public string Note1
		{
			get => _rec.Note1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Note1);
		}
		public string Note2
		{
			get => _rec.Note2.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Note2);
		}
		public byte Styp
		{
			get => _rec.Styp;
			set => _rec.Styp = value;
		}
		public byte Dtyp
		{
			get => _rec.Dtyp;
			set => _rec.Dtyp = value;
		}
		public byte Atyp
		{
			get => _rec.Atyp;
			set => _rec.Atyp = value;
		}
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
		public string Salut
		{
			get => _rec.Salut.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Salut);
		}
		public Date2 Joind
		{
			get => _rec.Joind;
			set => _rec.Joind = value;
		}
		public Date2 Leftd
		{
			get => _rec.Leftd;
			set => _rec.Leftd = value;
		}
		public string Jobtp2
		{
			get => _rec.Jobtp2.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Jobtp2);
		}
		public string Sp2
		{
			get => _rec.Sp2.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp2);
		}
    }
}
