/*
 * Wraps one record with its record number and exposes its members as properties over the record
 * held in _rec. Des and Sp2 are read with ToStringUnpadded and written with ToTextLeftJustified.
 * Every other member, including the integers, the bytes and the four flags, passes straight
 * through with no checks.
 */
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SCT0Model
    {
        private Entities.Accounts.TXAC_SCT0 _rec;
        internal ref Entities.Accounts.TXAC_SCT0 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Internal constructor: only code in this assembly builds these models, supplying the
        /// record number and the record together.
        /// </summary>
        internal TXAC_SCT0Model(uint rrn, Entities.Accounts.TXAC_SCT0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        public uint RandomRecordNumber { get; }
		public string Des
		{
			get => _rec.Des.ToStringUnpadded();
			// Any effect of setting Des comes from ToTextLeftJustified writing into _rec.Des,
			// since the call's result is discarded.
			set => value.ToTextLeftJustified(_rec.Des);
		}
		public uint Frt
		{
			get => _rec.Frt;
			set => _rec.Frt = value;
		}
		public uint Crt
		{
			get => _rec.Crt;
			set => _rec.Crt = value;
		}
		public uint Ifrt
		{
			get => _rec.Ifrt;
			set => _rec.Ifrt = value;
		}
		public uint Icrt
		{
			get => _rec.Icrt;
			set => _rec.Icrt = value;
		}
		public ushort Scg
		{
			get => _rec.Scg;
			set => _rec.Scg = value;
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
		public byte Minterm
		{
			get => _rec.Minterm;
			set => _rec.Minterm = value;
		}
		public byte Tnpd
		{
			get => _rec.Tnpd;
			set => _rec.Tnpd = value;
		}
		public byte Dfrq
		{
			get => _rec.Dfrq;
			set => _rec.Dfrq = value;
		}
		public byte Acp
		{
			get => _rec.Acp;
			set => _rec.Acp = value;
		}
		public uint Workflow
		{
			get => _rec.Workflow;
			set => _rec.Workflow = value;
		}
		/// <summary>
		/// Sp1 here is a plain byte passed straight through, while Sp2 is text, so the two are set
		/// in different ways.
		/// </summary>
		public byte Sp1
		{
			get => _rec.Sp1;
			set => _rec.Sp1 = value;
		}
		public ushort Dmfv
		{
			get => _rec.Dmfv;
			set => _rec.Dmfv = value;
		}
		public string Sp2
		{
			get => _rec.Sp2.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp2);
		}
    }
}
