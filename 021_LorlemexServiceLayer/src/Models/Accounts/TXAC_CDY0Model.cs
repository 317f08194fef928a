/*
 * Maps one record's fields onto properties alongside its record number. Ncd passes through as a
 * Date2, Sp1 goes through the Text helpers, and the rest are plain numbers read and written
 * directly.
 */
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
	public class TXAC_CDY0Model
	{
		private TXAC_CDY0 _rec;
		/// <summary>
		/// Returns a reference to the held record, so changes made through it show up in every
		/// property.
		/// </summary>
		internal ref TXAC_CDY0 UnderlyingRecord => ref _rec;

		internal TXAC_CDY0Model(uint rrn, TXAC_CDY0 rec)
		{
			_rec = rec;
			RandomRecordNumber = rrn;
		}

		
		public uint RandomRecordNumber { get; }


		public byte Sln
		{
			get { return _rec.Sln; }
			set { _rec.Sln = value; }
		}

		public ushort Cac
		{
			get { return _rec.Cac; }
			set { _rec.Cac = value; }
		}


		public Date2 Ncd
		{
			get { return _rec.Ncd; }
			set { _rec.Ncd = value; }
		}


		public String Sp1
		{
			get { return Text.ToStringUnpadded(_rec.Sp1); }
			set { Text.ToTextLeftJustified(value, _rec.Sp1); }
		}

		/// <summary>
		/// The six uint properties from Pfc to Pld are set independently, and the model keeps no
		/// ordering between them.
		/// </summary>
		public uint Pfc
		{
			get { return _rec.Pfc; }
			set { _rec.Pfc = value; }
		}

		public uint Plc
		{
			get { return _rec.Plc; }
			set { _rec.Plc = value; }
		}

		public uint Pfi
		{
			get { return _rec.Pfi; }
			set { _rec.Pfi = value; }
		}

		public uint Lfi
		{
			get { return _rec.Lfi; }
			set { _rec.Lfi = value; }
		}

		public uint Pfd
		{
			get { return _rec.Pfd; }
			set { _rec.Pfd = value; }
		}

		public uint Pld
		{
			get { return _rec.Pld; }
			set { _rec.Pld = value; }
		}

	}
}
