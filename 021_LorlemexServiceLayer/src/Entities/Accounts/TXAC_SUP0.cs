using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit offsets fix the byte layout, so the 1024 bytes map one-to-one onto raw storage;
    /// moving any field shifts every later one. Blocks run 0–258 plus 766 at 258, which sums to
    /// 1024.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_SUP0
    {
        // ocupa 1024 bytes

        [FieldOffset(  0)] private fixed byte _opb[  8]; //OFICINA PRINCIPAL (pRODUCTO)
        [FieldOffset(  8)] private fixed byte _iyd[  7]; //INDICATIVO I.C.R. DESCUBIERTO      
        [FieldOffset( 15)] private fixed byte _cyd[  7]; //CUENTA I.C.R. DESCUBIERTO            
        [FieldOffset( 22)] private fixed byte _cjy[  7]; //CENTRO DE COSTOS I.C.R. DESCUBIERTO
        [FieldOffset( 29)] private fixed byte _djy[  7]; //DETALLE I.C.R. DESCUBIERTO         
        [FieldOffset( 36)] private fixed byte _ccy[  7]; //CENTRO DE COSTOS I.C.R. DESCUBIERTO
        [FieldOffset( 43)] private fixed byte _pcy[  7]; //PROPOSITO DE COSTOS I.C.R. DESCUBIERTO
        [FieldOffset( 50)] private fixed byte _bsp[  8]; //CUENTA ACH    
        [FieldOffset( 58)] private fixed byte _cip[  7]; //CUENTA INVERSION CHEQUE PREF
        [FieldOffset( 65)] private fixed byte _dip[  7]; //DETALLE INVERSION CHEQUE PREF
        [FieldOffset( 72)] private fixed byte _cjp[  7]; //CENTRO DE COSTOS INVERSION CHEQUE PREF
        [FieldOffset( 79)] private fixed byte _djp[  7]; //DETALLE INVERSION CHEQUE PREF
        [FieldOffset( 86)] private fixed byte _ccp[  7]; //CENTRO DE COSTOS INVERSION CHEQUE GEREN
        [FieldOffset( 93)] private fixed byte _dcp[  7]; //DETALLE INVERSION CHEQUE PREF
        [FieldOffset(100)] private fixed byte _blp[  8]; //CUENTA LIBRETA POSTAL
        [FieldOffset(108)] private fixed byte _ilp[  7]; //INDICATIVO POSTAL ACUMULATIVO             
        [FieldOffset(115)] private fixed byte _clp[  7]; //CUENTA POSTAL ACUMULATIVO                    
        [FieldOffset(122)] private fixed byte _cjl[  7]; //CENTRO DE COSTOS POSTAL ACUMULATIVO   
        [FieldOffset(129)] private fixed byte _djl[  7]; //DETALLE POSTAL ACUMULATIVO            
        [FieldOffset(136)] private fixed byte _ccl[  7]; //CENTRO DE COSTOS POSTAL ACUMULATIVO   
        [FieldOffset(143)] private fixed byte _dcl[  7]; //DETALLE POSTAL ACUMULATIVO            
        [FieldOffset(150)] private fixed byte _bal[  8]; //CUENTA BASE               
        [FieldOffset(158)] private fixed byte _tyd[  7]; //CUENTA TAXI DECRETO                
        [FieldOffset(165)] private fixed byte _tly[  7]; //CUENTA TAXI LEY  
        [FieldOffset(172)] private byte _oldtfn; //NI×O TRABAJADOR
        [FieldOffset(173)] private byte _oldttn; //TITULO TRABAJADOR
        [FieldOffset(174)] private byte _oldsnn; //SEQUENAL TRABJADOR
        /// <summary>
        /// Filler from 175 up to 188 keeps the ushort block on an even offset; its width must stay
        /// 13 while the fields around it keep their offsets.
        /// </summary>
        [FieldOffset(175)] private fixed byte _sp1[ 13];
        /// <summary>
        /// Two-byte values are read in the machine's byte order, so a record from a system with
        /// another order needs swapping.
        /// </summary>
        [FieldOffset(188)] private ushort _nca; //CUENTA CONVENIO   
        [FieldOffset(190)] private ushort _xcsh; //CAJA CONVENIO     
        [FieldOffset(192)] private ushort _sda; //SUCURSAL CONVENIO 
        [FieldOffset(194)] private ushort _vac; //CONVENIO VACACIONES
        [FieldOffset(196)] private fixed byte _xrt[  4]; //TARJETA DE CLIENTE 
        [FieldOffset(200)] private byte _dps; //DATOS ESPECIALES
        [FieldOffset(201)] private fixed byte _sym[  3];
        /// <summary>
        /// Four-byte values follow the same byte-order rule as the ushorts above.
        /// </summary>
        [FieldOffset(204)] private uint _pt14; //PAGO RENTA FIJA (PRODUCTO)
        [FieldOffset(208)] private uint _pt24; //PREMIO RENTA FIJA (PRODUCTO)
        [FieldOffset(212)] private fixed byte _ccode[  3]; //UGL (Unidad Gestion Local)
        /// <summary>
        /// Offset 215 is not a multiple of 4, so this uint is unaligned; reads go through explicit
        /// layout and must stay that way rather than being packed or realigned.
        /// </summary>
        [FieldOffset(215)] private uint _ptput; //PUT OPTION
        /// <summary>
        /// Filler from 219 to 256 (37 bytes) so Sfrom lands at 256.
        /// </summary>
        [FieldOffset(219)] private fixed byte _sp2[ 37];
        [FieldOffset(256)] private ushort _sfrom; //ID AGENTE BANCO DEPOSITARIO
        /// <summary>
        /// Filler from 258 to 1024 (766 bytes) fills out the declared size; resize it with any new
        /// field after Sfrom.
        /// </summary>
        [FieldOffset(258)] private fixed byte _sp3[766];

        /// <summary>
        /// Each span aliases the struct's own bytes, so writes change the record in place. Take it
        /// only from a struct held by reference (pinned or in a buffer); on a copy the writes are
        /// lost.
        /// </summary>
        public Span<byte> Opb   => MemoryMarshal.CreateSpan(ref _opb[0],   8);
        public Span<byte> Iyd   => MemoryMarshal.CreateSpan(ref _iyd[0],   7);
        public Span<byte> Cyd   => MemoryMarshal.CreateSpan(ref _cyd[0],   7);
        public Span<byte> Cjy   => MemoryMarshal.CreateSpan(ref _cjy[0],   7);
        public Span<byte> Djy   => MemoryMarshal.CreateSpan(ref _djy[0],   7);
        public Span<byte> Ccy   => MemoryMarshal.CreateSpan(ref _ccy[0],   7);
        public Span<byte> Pcy   => MemoryMarshal.CreateSpan(ref _pcy[0],   7);
        public Span<byte> Bsp   => MemoryMarshal.CreateSpan(ref _bsp[0],   8);
        public Span<byte> Cip   => MemoryMarshal.CreateSpan(ref _cip[0],   7);
        public Span<byte> Dip   => MemoryMarshal.CreateSpan(ref _dip[0],   7);
        public Span<byte> Cjp   => MemoryMarshal.CreateSpan(ref _cjp[0],   7);
        public Span<byte> Djp   => MemoryMarshal.CreateSpan(ref _djp[0],   7);
        public Span<byte> Ccp   => MemoryMarshal.CreateSpan(ref _ccp[0],   7);
        public Span<byte> Dcp   => MemoryMarshal.CreateSpan(ref _dcp[0],   7);
        public Span<byte> Blp   => MemoryMarshal.CreateSpan(ref _blp[0],   8);
        public Span<byte> Ilp   => MemoryMarshal.CreateSpan(ref _ilp[0],   7);
        public Span<byte> Clp   => MemoryMarshal.CreateSpan(ref _clp[0],   7);
        public Span<byte> Cjl   => MemoryMarshal.CreateSpan(ref _cjl[0],   7);
        public Span<byte> Djl   => MemoryMarshal.CreateSpan(ref _djl[0],   7);
        public Span<byte> Ccl   => MemoryMarshal.CreateSpan(ref _ccl[0],   7);
        public Span<byte> Dcl   => MemoryMarshal.CreateSpan(ref _dcl[0],   7);
        public Span<byte> Bal   => MemoryMarshal.CreateSpan(ref _bal[0],   8);
        public Span<byte> Tyd   => MemoryMarshal.CreateSpan(ref _tyd[0],   7);
        public Span<byte> Tly   => MemoryMarshal.CreateSpan(ref _tly[0],   7);
        public byte Oldtfn      { get => _oldtfn;  set => _oldtfn  = value; }
        public byte Oldttn      { get => _oldttn;  set => _oldttn  = value; }
        public byte Oldsnn      { get => _oldsnn;  set => _oldsnn  = value; }
        /// <summary>
        /// Filler regions are exposed too, so copies of the whole record carry their bytes
        /// unchanged.
        /// </summary>
        public Span<byte> Sp1   => MemoryMarshal.CreateSpan(ref _sp1[0],  13);
        public ushort Nca       { get => _nca;     set => _nca     = value; }
        public ushort Xcsh      { get => _xcsh;    set => _xcsh    = value; }
        public ushort Sda       { get => _sda;     set => _sda     = value; }
        public ushort Vac       { get => _vac;     set => _vac     = value; }
        public Span<byte> Xrt   => MemoryMarshal.CreateSpan(ref _xrt[0],   4);
        public byte Dps         { get => _dps;     set => _dps     = value; }
        public Span<byte> Sym   => MemoryMarshal.CreateSpan(ref _sym[0],   3);
        public uint Pt14        { get => _pt14;    set => _pt14    = value; }
        public uint Pt24        { get => _pt24;    set => _pt24    = value; }
        /// <summary>
        /// Ccode is three bytes and ends at 215, right where Ptput starts; widening it would
        /// overlap that value.
        /// </summary>
        public Span<byte> Ccode => MemoryMarshal.CreateSpan(ref _ccode[0], 3);
        public uint Ptput       { get => _ptput;   set => _ptput   = value; }
        public Span<byte> Sp2   => MemoryMarshal.CreateSpan(ref _sp2[0],  37);
        public ushort Sfrom     { get => _sfrom;   set => _sfrom   = value; }
        public Span<byte> Sp3   => MemoryMarshal.CreateSpan(ref _sp3[0], 766);
    }
}
