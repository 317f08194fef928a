/*
 * Wraps one TXAC_SOL1 record with its random record number. Its fields are exposed as properties
 * that read and write the held record: text fields through the Text helpers, Ita and Dta as raw
 * Span<byte> with no setter, and Rtl, Ptr and Ptr4 forwarded unchanged. Internal code reaches the
 * same record by reference through UnderlyingRecord, so changes made there and through the
 * properties are seen by both.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{

    public class TXAC_SOL1Model
    {
        private TXAC_SOL1 _rec;
        
        internal ref TXAC_SOL1 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only code in this assembly builds these models. rrn is kept apart from the
        /// record and cannot change afterwards.
        /// </summary>
        internal TXAC_SOL1Model(uint rrn, TXAC_SOL1 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        
        public uint RandomRecordNumber { get; }


        
        /// <summary>
        /// Sp1, Sp2, Sp3 and Ono all go through the left-justified helper; none uses the
        /// right-justified one.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1); 
            set => Text.ToTextLeftJustified(value, _rec.Sp1); 
        }
            
        public byte Rtl
        {
            get => _rec.Rtl; 
            set => _rec.Rtl = value; 
        }
            
        public Span<byte> Ita
        {
            get => _rec.Ita; 
        }
            
        public Span<byte> Dta
        {
            get => _rec.Dta; 
        }
            
        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2); 
            set => Text.ToTextLeftJustified(value, _rec.Sp2); 
        }
            
        public string Ono
        {
            get => Text.ToStringUnpadded(_rec.Ono); 
            set => Text.ToTextLeftJustified(value, _rec.Ono); 
        }
            
        public ushort Ptr
        {
            get => _rec.Ptr; 
            set => _rec.Ptr = value; 
        }
            
        public string Sp3
        {
            get => Text.ToStringUnpadded(_rec.Sp3); 
            set => Text.ToTextLeftJustified(value, _rec.Sp3); 
        }
            
        public uint Ptr4
        {
            get => _rec.Ptr4; 
            set => _rec.Ptr4 = value; 
        }
    
    }
}
