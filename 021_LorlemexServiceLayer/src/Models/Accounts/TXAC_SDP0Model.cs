/*
 * Wraps one record with its record number. Type, Pmf_no and Vgd pass straight through to _rec,
 * while Stk_ref and Sp1 are read with ToStringUnpadded and written through ToTextLeftJustified.
 */
using System;
using System.Linq.Expressions;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
#nullable enable

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SDP0Model
    {
        private Entities.Accounts.TXAC_SDP0 _rec;
        internal ref Entities.Accounts.TXAC_SDP0 UnderlyingRecord => ref _rec;
        internal TXAC_SDP0Model(uint rrn, Entities.Accounts.TXAC_SDP0 rec)
        {
            _rec = rec;
            RandomRecordNumber=rrn;
        }
        public uint RandomRecordNumber { get; }
		public byte Type
		{
			get => _rec.Type;
			set => _rec.Type = value;
		}
		public uint Pmf_no
		{
			get => _rec.Pmf_no;
			set => _rec.Pmf_no = value;
		}
		public uint Vgd
		{
			get => _rec.Vgd;
			set => _rec.Vgd = value;
		}
		public string Stk_ref
		{
			get => _rec.Stk_ref.ToStringUnpadded();
			// Stk_ref here is written left-justified, whereas the Stkref setters in TXAC_SCM0Model
			// and TXAC_SDC0Model use ToTextRightJustified.
			set => value.ToTextLeftJustified(_rec.Stk_ref);
		}
		public string Sp1
		{
			get => _rec.Sp1.ToStringUnpadded();
			set => value.ToTextLeftJustified(_rec.Sp1);
		}
    }
}
