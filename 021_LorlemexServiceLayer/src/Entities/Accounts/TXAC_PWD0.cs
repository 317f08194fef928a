using Lorlemex.Kernel.Datatypes;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// 512-byte data structure for accounts file.
    /// </summary>
    [StructLayout(LayoutKind.Explicit,Size = 512)]
    internal unsafe struct TXAC_PWD0
    {
        /// <summary>
        /// Bill date.
        /// </summary>
        [FieldOffset(0)]
        private Date2 _date;

        /// <summary>
        /// Dept code.
        /// </summary>
        [FieldOffset(3)]
        private byte _dept;

        /// <summary>
        /// 1st employee code.
        /// </summary>
        [FieldOffset(4)]
        private fixed byte _emp_1[10];

        /// <summary>
        /// 2nd employee code.
        /// </summary>
        [FieldOffset(14)]
        private fixed byte _emp_2[10];

        /// <summary>
        /// 3rd employee code.
        /// </summary>
        [FieldOffset(24)]
        private fixed byte _emp_3[10];

        /// <summary>
        /// Job code.
        /// </summary>
        [FieldOffset(34)]
        private fixed byte _job[6];

        /// <summary>
        /// Stock code.
        /// </summary>
        [FieldOffset(40)]
        private fixed byte _stock[10];

        /// <summary>
        /// Stock description line I.
        /// </summary>
        [FieldOffset(50)]
        private fixed byte _stkd1[30];

        /// <summary>
        /// Stock description line II.
        /// </summary>
        [FieldOffset(80)]
        private fixed byte _stkd2[30];

        /// <summary>
        /// Specification area.
        /// </summary>
        [FieldOffset(110)]
        private fixed byte _spec[180];

        /// <summary>
        /// Quantity.
        /// </summary>
        [FieldOffset(290)]
        private fixed byte _qty[5];

        /// <summary>
        /// Net weight.
        /// </summary>
        [FieldOffset(295)]
        private fixed byte _kilos[4];

        /// <summary>
        /// Conversion rate from stock UoM to reporting UoM.
        /// </summary>
        [FieldOffset(299)]
        private fixed byte _prate[3];

        /// <summary>
        /// Defines discount or surcharge.
        /// </summary>
        [FieldOffset(302)]
        private byte _ptype;

        /// <summary>
        /// Percentage discount or surcharge.
        /// </summary>
        [FieldOffset(303)]
        private fixed byte _pper[2];

        /// <summary>
        /// Bill amount.
        /// </summary>
        [FieldOffset(305)]
        private fixed byte _amt[5];

        /// <summary>
        /// Order number when non-sequential.
        /// </summary>
        [FieldOffset(310)]
        private fixed byte _order[6];

        /// <summary>
        /// Order qty in TXSTOC_PWD0->ordqty scale.
        /// </summary>
        [FieldOffset(316)]
        private fixed byte _ordnet[5];

        /// <summary>
        /// Spare.
        /// </summary>
        [FieldOffset(321)]
        private fixed byte _sp1[191];

        /// <summary>
        /// Bill date.
        /// </summary>
        public Date2 Date { get => _date; set => _date = value; }

        /// <summary>
        /// Dept code.
        /// </summary>
        public byte Dept { get => _dept; set => _dept = value; }

        /// <summary>
        /// 1st employee code.
        /// </summary>
        public Span<byte> Emp_1 => MemoryMarshal.CreateSpan(ref _emp_1[0], 10);

        /// <summary>
        /// 2nd employee code.
        /// </summary>
        public Span<byte> Emp_2 => MemoryMarshal.CreateSpan(ref _emp_2[0], 10);

        /// <summary>
        /// 3rd employee code.
        /// </summary>
        public Span<byte> Emp_3 => MemoryMarshal.CreateSpan(ref _emp_3[0], 10);

        /// <summary>
        /// Job code.
        /// </summary>
        public Span<byte> Job => MemoryMarshal.CreateSpan(ref _job[0], 06);

        /// <summary>
        /// Stock code.
        /// </summary>
        public Span<byte> Stock => MemoryMarshal.CreateSpan(ref _stock[0], 10);

        /// <summary>
        /// Stock description line I.
        /// </summary>
        public Span<byte> Stkd1 => MemoryMarshal.CreateSpan(ref _stkd1[0], 30);

        /// <summary>
        /// Stock description line II.
        /// </summary>
        public Span<byte> Stkd2 => MemoryMarshal.CreateSpan(ref _stkd2[0], 30);

        /// <summary>
        /// Specification area.
        /// </summary>
        public Span<byte> Spec => MemoryMarshal.CreateSpan(ref _spec[0], 180);

        /// <summary>
        /// Quantity.
        /// </summary>
        public Span<byte> Qty => MemoryMarshal.CreateSpan(ref _qty[0], 05);

        /// <summary>
        /// Net weight.
        /// </summary>
        public Span<byte> Kilos => MemoryMarshal.CreateSpan(ref _kilos[0], 04);

        /// <summary>
        /// Conversion rate from stock UoM to reporting UoM.
        /// </summary>
        public Span<byte> Prate => MemoryMarshal.CreateSpan(ref _prate[0], 03);

        /// <summary>
        /// Defines discount or surcharge.
        /// </summary>
        public byte Ptype { get => _ptype; set => _ptype = value; }

        /// <summary>
        /// Percentage discount or surcharge.
        /// </summary>
        public Span<byte> Pper => MemoryMarshal.CreateSpan(ref _pper[0], 02);

        /// <summary>
        /// Bill amount.
        /// </summary>
        public Span<byte> Amt => MemoryMarshal.CreateSpan(ref _amt[0], 05);

        /// <summary>
        /// Order number when non-sequential.
        /// </summary>
        public Span<byte> Order => MemoryMarshal.CreateSpan(ref _order[0], 06);

        /// <summary>
        /// Order qty in TXSTOC_PWD0->ordqty scale.
        /// </summary>
        public Span<byte> Ordnet => MemoryMarshal.CreateSpan(ref _ordnet[0], 05);

        /// <summary>
        /// Spare.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 191);
    }
}
