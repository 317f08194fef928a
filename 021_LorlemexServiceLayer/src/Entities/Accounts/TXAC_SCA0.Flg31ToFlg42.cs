using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>Dependant Details - 2</summary>
    internal unsafe partial struct TXAC_SCA0
    {
        /// <summary>Reset Password</summary>
        public bool Flg31_1
        {
            // Each flag property reads or writes a single mask bit and leaves the other seven bits
            // of the byte unchanged. Here the mask is 1 << 1, which is 0x02.
            get => Bit.IsSet(_flg31, 1 << 1);
            set => Bit.Set(ref _flg31, 1 << 1, value);
        }

        /// <summary>Rollback Dependant</summary>
        public bool Flg31_2
        {
            get => Bit.IsSet(_flg31, 1 << 2);
            set => Bit.Set(ref _flg31, 1 << 2, value);
        }

        /// <summary>Substantive Id</summary>
        public bool Flg31_3
        {
            get => Bit.IsSet(_flg31, 1 << 3);
            set => Bit.Set(ref _flg31, 1 << 3, value);
        }

        /// <summary>Inactive Substantive</summary>
        public bool Flg31_4
        {
            get => Bit.IsSet(_flg31, 1 << 4);
            set => Bit.Set(ref _flg31, 1 << 4, value);
        }

        /// <summary>Lost Documents</summary>
        public bool Flg31_5
        {
            get => Bit.IsSet(_flg31, 1 << 5);
            set => Bit.Set(ref _flg31, 1 << 5, value);
        }

        /// <summary>Modified to COD</summary>
        public bool Flg31_6
        {
            get => Bit.IsSet(_flg31, 1 << 6);
            set => Bit.Set(ref _flg31, 1 << 6, value);
        }

        /// <summary>Pass Doc-Format Changed</summary>
        public bool Flg31_7
        {
            get => Bit.IsSet(_flg31, 1 << 7);
            set => Bit.Set(ref _flg31, 1 << 7, value);
        }

        /// <summary>Country Code2 For DL</summary>
        public Span<byte> Lcall => MemoryMarshal.CreateSpan(ref _lcall[0], 3);

        /// <summary>Client Sub Category</summary>
        public uint Ebcsc { get => _ebcsc; set => _ebcsc = value; }

        /// <summary>Stakeholder id</summary>
        public uint Stkid { get => _stkid; set => _stkid = value; }

        /// <summary>Pass Ops Code 2</summary>
        public Span<byte> Pons2 => MemoryMarshal.CreateSpan(ref _pons2[0], 7);

        /// <summary>Occ Relation</summary>
        public Span<byte> Edref => MemoryMarshal.CreateSpan(ref _edref[0], 10);

        /// <summary>Client Grp. Category</summary>
        public byte Ebcgc { get => _ebcgc; set => _ebcgc = value; }

        /// <summary>Occupation Status</summary>
        public byte Ebosc { get => _ebosc; set => _ebosc = value; }

        /// <summary>Client Scheme</summary>
        public byte Iecsm { get => _iecsm; set => _iecsm = value; }

        /// <summary>Client Scheme</summary>
        public byte Oecsm { get => _oecsm; set => _oecsm = value; }

        /// <summary>Industry</summary>
        public Span<byte> Edipr => MemoryMarshal.CreateSpan(ref _edipr[0], 10);

        /// <summary>Relation With Main Holder</summary>
        public byte Edidb { get => _edidb; set => _edidb = value; }

        /// <summary>True If Alt Addr 1 Requested</summary>
        public bool Flg32_0
        {
            get => Bit.IsSet(_flg32, 1 << 0);
            set => Bit.Set(ref _flg32, 1 << 0, value);
        }

        /// <summary>True If Alt Addr 1 Updated</summary>
        public bool Flg32_1
        {
            get => Bit.IsSet(_flg32, 1 << 1);
            set => Bit.Set(ref _flg32, 1 << 1, value);
        }

        /// <summary>True If Alt Addr 2 Requested</summary>
        public bool Flg32_2
        {
            get => Bit.IsSet(_flg32, 1 << 2);
            set => Bit.Set(ref _flg32, 1 << 2, value);
        }

        /// <summary>True If Alt Addr 2 Updated</summary>
        public bool Flg32_3
        {
            get => Bit.IsSet(_flg32, 1 << 3);
            set => Bit.Set(ref _flg32, 1 << 3, value);
        }

        /// <summary>True If Alt Addr 3 Requested</summary>
        public bool Flg32_4
        {
            get => Bit.IsSet(_flg32, 1 << 4);
            set => Bit.Set(ref _flg32, 1 << 4, value);
        }

        /// <summary>True If Alt Addr 3 Updated</summary>
        public bool Flg32_5
        {
            get => Bit.IsSet(_flg32, 1 << 5);
            set => Bit.Set(ref _flg32, 1 << 5, value);
        }

        /// <summary>True If Alt Addr 1 Won't Be Updated</summary>
        public bool Flg32_6
        {
            get => Bit.IsSet(_flg32, 1 << 6);
            set => Bit.Set(ref _flg32, 1 << 6, value);
        }

        /// <summary>True If Alt Addr 2 Won't Be Updated</summary>
        public bool Flg32_7
        {
            get => Bit.IsSet(_flg32, 1 << 7);
            set => Bit.Set(ref _flg32, 1 << 7, value);
        }

        /// <summary>Alt Address Typ In Db</summary>
        public byte Ceatd { get => _ceatd; set => _ceatd = value; }

        /// <summary>Doi Address Original</summary>
        public byte Diao { get => _diao; set => _diao = value; }

        /// <summary>Identifier Info. Status</summary>
        public byte Ittyd { get => _ittyd; set => _ittyd = value; }

        /// <summary>Stakeholder Status</summary>
        public byte Stksd { get => _stksd; set => _stksd = value; }

        /// <summary>Individual Or Admin</summary>
        public Span<byte> Mvar => MemoryMarshal.CreateSpan(ref _mvar[0], 2);

        /// <summary>Nominee Details Update Again</summary>
        public bool Flg33_0
        {
            get => Bit.IsSet(_flg33, 1 << 0);
            set => Bit.Set(ref _flg33, 1 << 0, value);
        }

        /// <summary>Dependant Aadhaar Available</summary>
        public bool Flg33_1
        {
            get => Bit.IsSet(_flg33, 1 << 1);
            set => Bit.Set(ref _flg33, 1 << 1, value);
        }

        /// <summary>Profession Is Yes Or Not?</summary>
        public bool Flg33_2
        {
            get => Bit.IsSet(_flg33, 1 << 2);
            set => Bit.Set(ref _flg33, 1 << 2, value);
        }

        /// <summary>False If View Pass For Validation</summary>
        public bool Flg33_3
        {
            get => Bit.IsSet(_flg33, 1 << 3);
            set => Bit.Set(ref _flg33, 1 << 3, value);
        }

        /// <summary>Update Of Date Of Birth In Cust</summary>
        public bool Flg33_4
        {
            get => Bit.IsSet(_flg33, 1 << 4);
            set => Bit.Set(ref _flg33, 1 << 4, value);
        }

        /// <summary>BCDD Edited Field</summary>
        public bool Flg33_5
        {
            get => Bit.IsSet(_flg33, 1 << 5);
            set => Bit.Set(ref _flg33, 1 << 5, value);
        }

        /// <summary>FIRC/Certificate Creation</summary>
        public bool Flg33_6
        {
            get => Bit.IsSet(_flg33, 1 << 6);
            set => Bit.Set(ref _flg33, 1 << 6, value);
        }

        /// <summary>Upd.of Consrld Cust,acc,Prod,Srvs</summary>
        public bool Flg33_7
        {
            get => Bit.IsSet(_flg33, 1 << 7);
            set => Bit.Set(ref _flg33, 1 << 7, value);
        }

        /// <summary>Nominee Name</summary>
        public Span<byte> Namaa => MemoryMarshal.CreateSpan(ref _namaa[0], 180);

        /// <summary>Update Dep Each[adm]</summary>
        public bool Flg34_0
        {
            get => Bit.IsSet(_flg34, 1 << 0);
            set => Bit.Set(ref _flg34, 1 << 0, value);
        }

        /// <summary>Update Dep Ind[adm]</summary>
        public bool Flg34_1
        {
            get => Bit.IsSet(_flg34, 1 << 1);
            set => Bit.Set(ref _flg34, 1 << 1, value);
        }

        /// <summary>DeL Prospect[adm]</summary>
        public bool Flg34_2
        {
            get => Bit.IsSet(_flg34, 1 << 2);
            set => Bit.Set(ref _flg34, 1 << 2, value);
        }

        /// <summary>Add Indiv Dep[adm]</summary>
        public bool Flg34_3
        {
            get => Bit.IsSet(_flg34, 1 << 3);
            set => Bit.Set(ref _flg34, 1 << 3, value);
        }

        /// <summary>Add Pass New Dep[adm]</summary>
        public bool Flg34_4
        {
            get => Bit.IsSet(_flg34, 1 << 4);
            set => Bit.Set(ref _flg34, 1 << 4, value);
        }

        /// <summary>Del Prosp If Major</summary>
        public bool Flg34_5
        {
            get => Bit.IsSet(_flg34, 1 << 5);
            set => Bit.Set(ref _flg34, 1 << 5, value);
        }

        /// <summary>Dep SNAPSHOT Update</summary>
        public bool Flg34_6
        {
            get => Bit.IsSet(_flg34, 1 << 6);
            set => Bit.Set(ref _flg34, 1 << 6, value);
        }

        /// <summary>User Is On Barnch End</summary>
        public bool Flg34_7
        {
            get => Bit.IsSet(_flg34, 1 << 7);
            set => Bit.Set(ref _flg34, 1 << 7, value);
        }

        /// <summary>Ops Grp Short</summary>
        public byte Opgrs { get => _opgrs; set => _opgrs = value; }

        /// <summary>Ops Grp Long</summary>
        public byte Opgrl { get => _opgrl; set => _opgrl = value; }

        /// <summary>Ops Invo Number</summary>
        public byte Opinv { get => _opinv; set => _opinv = value; }

        /// <summary>Dependant Nac</summary>
        public ushort Dpnac { get => _dpnac; set => _dpnac = value; }

        /// <summary>Name Or Dob Match</summary>
        public bool Nxd_0
        {
            get => Bit.IsSet(_nxd, 1 << 0);
            set => Bit.Set(ref _nxd, 1 << 0, value);
        }

        /// <summary>Show Emails</summary>
        public bool Nxd_1
        {
            get => Bit.IsSet(_nxd, 1 << 1);
            set => Bit.Set(ref _nxd, 1 << 1, value);
        }

        /// <summary>Show Phones</summary>
        public bool Nxd_2
        {
            get => Bit.IsSet(_nxd, 1 << 2);
            set => Bit.Set(ref _nxd, 1 << 2, value);
        }

        /// <summary>Dep Processed From Batch</summary>
        public bool Nxd_3
        {
            get => Bit.IsSet(_nxd, 1 << 3);
            set => Bit.Set(ref _nxd, 1 << 3, value);
        }

        /// <summary>Update Exse</summary>
        public bool Nxd_4
        {
            get => Bit.IsSet(_nxd, 1 << 4);
            set => Bit.Set(ref _nxd, 1 << 4, value);
        }

        /// <summary>Update Exsa</summary>
        public bool Nxd_5
        {
            get => Bit.IsSet(_nxd, 1 << 5);
            set => Bit.Set(ref _nxd, 1 << 5, value);
        }

        /// <summary>Update Exsail</summary>
        public bool Nxd_6
        {
            get => Bit.IsSet(_nxd, 1 << 6);
            set => Bit.Set(ref _nxd, 1 << 6, value);
        }

        /// <summary>Social Code [socialcoderg]</summary>
        public byte Sdcos { get => _sdcos; set => _sdcos = value; }

        /// <summary>Pan Id</summary>
        public uint Lpanid { get => _lpanid; set => _lpanid = value; }

        /// <summary>Iflag</summary>
        public byte Hsilf { get => _hsilf; set => _hsilf = value; }

        /// <summary>Exception List Updated</summary>
        public bool Flg35_0
        {
            get => Bit.IsSet(_flg35, 1 << 0);
            set => Bit.Set(ref _flg35, 1 << 0, value);
        }

        /// <summary>Pine</summary>
        public bool Flg35_1
        {
            get => Bit.IsSet(_flg35, 1 << 1);
            set => Bit.Set(ref _flg35, 1 << 1, value);
        }

        /// <summary>Is Minor</summary>
        public bool Flg35_2
        {
            get => Bit.IsSet(_flg35, 1 << 2);
            set => Bit.Set(ref _flg35, 1 << 2, value);
        }

        /// <summary>False If Client Has No Cms</summary>
        public bool Flg35_3
        {
            get => Bit.IsSet(_flg35, 1 << 3);
            set => Bit.Set(ref _flg35, 1 << 3, value);
        }

        /// <summary>True In Case Of COD Modifification</summary>
        public bool Flg35_4
        {
            get => Bit.IsSet(_flg35, 1 << 4);
            set => Bit.Set(ref _flg35, 1 << 4, value);
        }

        /// <summary>True In Case Of COD Modification</summary>
        public bool Flg35_5
        {
            get => Bit.IsSet(_flg35, 1 << 5);
            set => Bit.Set(ref _flg35, 1 << 5, value);
        }

        /// <summary>True In Case Of COD Modification</summary>
        public bool Flg35_6
        {
            get => Bit.IsSet(_flg35, 1 << 6);
            set => Bit.Set(ref _flg35, 1 << 6, value);
        }

        /// <summary>Duplicate Record Update</summary>
        public bool Flg35_7
        {
            get => Bit.IsSet(_flg35, 1 << 7);
            set => Bit.Set(ref _flg35, 1 << 7, value);
        }

        /// <summary>Dependant Warning</summary>
        public byte Dawarn { get => _dawarn; set => _dawarn = value; }

        /// <summary>Audit Tim</summary>
        public ushort Datime { get => _datime; set => _datime = value; }

        /// <summary>Create_city_data_yes</summary>
        public byte Mccdd { get => _mccdd; set => _mccdd = value; }

        /// <summary>Omi</summary>
        public byte Osint { get => _osint; set => _osint = value; }

        /// <summary>Check For Dependant Screening</summary>
        public bool Flg36_0
        {
            get => Bit.IsSet(_flg36, 1 << 0);
            set => Bit.Set(ref _flg36, 1 << 0, value);
        }

        /// <summary>Local Table Updation</summary>
        public bool Flg36_1
        {
            get => Bit.IsSet(_flg36, 1 << 1);
            set => Bit.Set(ref _flg36, 1 << 1, value);
        }

        /// <summary>Delete Local Table</summary>
        public bool Flg36_2
        {
            get => Bit.IsSet(_flg36, 1 << 2);
            set => Bit.Set(ref _flg36, 1 << 2, value);
        }

        /// <summary>Modified</summary>
        public bool Flg36_3
        {
            get => Bit.IsSet(_flg36, 1 << 3);
            set => Bit.Set(ref _flg36, 1 << 3, value);
        }

        /// <summary>Dependant Thumb Update</summary>
        public bool Flg36_4
        {
            get => Bit.IsSet(_flg36, 1 << 4);
            set => Bit.Set(ref _flg36, 1 << 4, value);
        }

        /// <summary>ChangesmadB</summary>
        public bool Flg36_5
        {
            get => Bit.IsSet(_flg36, 1 << 5);
            set => Bit.Set(ref _flg36, 1 << 5, value);
        }

        /// <summary>SB Flag</summary>
        public bool Flg36_6
        {
            get => Bit.IsSet(_flg36, 1 << 6);
            set => Bit.Set(ref _flg36, 1 << 6, value);
        }

        /// <summary>Org Product</summary>
        public bool Flg36_7
        {
            get => Bit.IsSet(_flg36, 1 << 7);
            set => Bit.Set(ref _flg36, 1 << 7, value);
        }

        /// <summary>Balance Due</summary>
        public uint Ebrat { get => _ebrat; set => _ebrat = value; }

        /// <summary>Info</summary>
        public Span<ushort> Csp6 => MemoryMarshal.CreateSpan(ref _csp6[0], 10);

        /// <summary>ID Proof Name</summary>
        public Span<ushort> Csp7 => MemoryMarshal.CreateSpan(ref _csp7[0], 10);

        /// <summary>ID Proof I'y</summary>
        public Span<ushort> Csp8 => MemoryMarshal.CreateSpan(ref _csp8[0], 10);

        /// <summary>ID Proof State</summary>
        public Span<ushort> Csp9 => MemoryMarshal.CreateSpan(ref _csp9[0], 10);

        /// <summary>ID Proof Country</summary>
        public Span<ushort> Csp10 => MemoryMarshal.CreateSpan(ref _csp10[0], 10);

        /// <summary>ID Issue Date</summary>
        public Span<byte> Csdt => MemoryMarshal.CreateSpan(ref _csdt[0], 150);

        /// <summary>ID Expiry Date</summary>
        public Span<byte> Cscrd => MemoryMarshal.CreateSpan(ref _cscrd[0], 10);

        /// <summary>ID PROOF AOF [ASSPI]</summary>
        public bool Flg37_0
        {
            get => Bit.IsSet(_flg37, 1 << 0);
            set => Bit.Set(ref _flg37, 1 << 0, value);
        }

        /// <summary>Check For Proposed Dep In Fnp</summary>
        public bool Flg37_1
        {
            get => Bit.IsSet(_flg37, 1 << 1);
            set => Bit.Set(ref _flg37, 1 << 1, value);
        }

        /// <summary>Edho</summary>
        public bool Flg37_2
        {
            get => Bit.IsSet(_flg37, 1 << 2);
            set => Bit.Set(ref _flg37, 1 << 2, value);
        }

        /// <summary>Do Address Is There Or Not</summary>
        public bool Flg37_3
        {
            get => Bit.IsSet(_flg37, 1 << 3);
            set => Bit.Set(ref _flg37, 1 << 3, value);
        }

        /// <summary>Full Detail From AR Updated</summary>
        public bool Flg37_4
        {
            get => Bit.IsSet(_flg37, 1 << 4);
            set => Bit.Set(ref _flg37, 1 << 4, value);
        }

        /// <summary>WedlL</summary>
        public bool Flg37_5
        {
            get => Bit.IsSet(_flg37, 1 << 5);
            set => Bit.Set(ref _flg37, 1 << 5, value);
        }

        /// <summary>Nominee Added In Pass</summary>
        public bool Flg37_6
        {
            get => Bit.IsSet(_flg37, 1 << 6);
            set => Bit.Set(ref _flg37, 1 << 6, value);
        }

        /// <summary>Display Pan Exp Date</summary>
        public bool Flg37_7
        {
            get => Bit.IsSet(_flg37, 1 << 7);
            set => Bit.Set(ref _flg37, 1 << 7, value);
        }

        /// <summary>Employer Updation Required</summary>
        public bool Flg38_0
        {
            get => Bit.IsSet(_flg38, 1 << 0);
            set => Bit.Set(ref _flg38, 1 << 0, value);
        }

        /// <summary>Pass Bank Details Exist</summary>
        public bool Flg38_1
        {
            get => Bit.IsSet(_flg38, 1 << 1);
            set => Bit.Set(ref _flg38, 1 << 1, value);
        }

        /// <summary>Av Bank-Output</summary>
        public bool Flg38_2
        {
            get => Bit.IsSet(_flg38, 1 << 2);
            set => Bit.Set(ref _flg38, 1 << 2, value);
        }

        /// <summary>Id Doc Maintained In Cms</summary>
        public bool Flg38_3
        {
            get => Bit.IsSet(_flg38, 1 << 3);
            set => Bit.Set(ref _flg38, 1 << 3, value);
        }

        /// <summary>No Change In Bank Details</summary>
        public bool Flg38_4
        {
            get => Bit.IsSet(_flg38, 1 << 4);
            set => Bit.Set(ref _flg38, 1 << 4, value);
        }

        /// <summary>No Change In Pan Details</summary>
        public bool Flg38_5
        {
            get => Bit.IsSet(_flg38, 1 << 5);
            set => Bit.Set(ref _flg38, 1 << 5, value);
        }

        /// <summary> No Change In Profession Details</summary>
        public bool Flg38_6
        {
            get => Bit.IsSet(_flg38, 1 << 6);
            set => Bit.Set(ref _flg38, 1 << 6, value);
        }

        /// <summary>Nomineeina</summary>
        public bool Flg38_7
        {
            get => Bit.IsSet(_flg38, 1 << 7);
            set => Bit.Set(ref _flg38, 1 << 7, value);
        }

        /// <summary>Parent Dep Id Data</summary>
        public ushort Poddd { get => _poddd; set => _poddd = value; }

        /// <summary>Dec Num Pi</summary>
        public ushort Dnpi { get => _dnpi; set => _dnpi = value; }

        /// <summary>IFlag Reg</summary>
        public byte Drgstk { get => _drgstk; set => _drgstk = value; }

        /// <summary>O/L Admit Wallet</summary>
        public byte Drgpwl { get => _drgpwl; set => _drgpwl = value; }

        /// <summary>Create Nominee</summary>
        public bool Flg39_0
        {
            get => Bit.IsSet(_flg39, 1 << 0);
            set => Bit.Set(ref _flg39, 1 << 0, value);
        }

        /// <summary>Reg Switch</summary>
        public bool Flg39_1
        {
            get => Bit.IsSet(_flg39, 1 << 1);
            set => Bit.Set(ref _flg39, 1 << 1, value);
        }

        /// <summary>Consider For Merge</summary>
        public bool Flg39_2
        {
            get => Bit.IsSet(_flg39, 1 << 2);
            set => Bit.Set(ref _flg39, 1 << 2, value);
        }

        /// <summary>Pass Date Of Birth Patching</summary>
        public bool Flg39_3
        {
            get => Bit.IsSet(_flg39, 1 << 3);
            set => Bit.Set(ref _flg39, 1 << 3, value);
        }

        /// <summary>Computed Text For SB Instruction</summary>
        public bool Flg39_4
        {
            get => Bit.IsSet(_flg39, 1 << 4);
            set => Bit.Set(ref _flg39, 1 << 4, value);
        }

        /// <summary>FLG FOR Show More</summary>
        public bool Flg39_5
        {
            get => Bit.IsSet(_flg39, 1 << 5);
            set => Bit.Set(ref _flg39, 1 << 5, value);
        }

        /// <summary>Dg In Janaadhar Update</summary>
        public bool Flg39_6
        {
            get => Bit.IsSet(_flg39, 1 << 6);
            set => Bit.Set(ref _flg39, 1 << 6, value);
        }

        /// <summary>Primary Key If Not Null Phase1</summary>
        public bool Flg39_7
        {
            get => Bit.IsSet(_flg39, 1 << 7);
            set => Bit.Set(ref _flg39, 1 << 7, value);
        }

        /// <summary>Ind Level</summary>
        public byte Disl { get => _disl; set => _disl = value; }

        /// <summary>Updated Residency Per</summary>
        public byte Didpt { get => _didpt; set => _didpt = value; }

        /// <summary>R Profile</summary>
        public byte Dicc { get => _dicc; set => _dicc = value; }

        /// <summary>O Relationship</summary>
        public byte Dors { get => _dors; set => _dors = value; }

        /// <summary>A Pass</summary>
        public byte Dcint { get => _dcint; set => _dcint = value; }

        /// <summary>C Pass</summary>
        public byte Ccint { get => _ccint; set => _ccint = value; }

        /// <summary>Ops Wspn</summary>
        public byte Dpwsp { get => _dpwsp; set => _dpwsp = value; }

        /// <summary>C Nac</summary>
        public ushort Ccna { get => _ccna; set => _ccna = value; }

        /// <summary>Maiden Name</summary>
        public byte Pxsvr { get => _pxsvr; set => _pxsvr = value; }

        /// <summary>Po N R Match</summary>
        public bool Flg40_0
        {
            get => Bit.IsSet(_flg40, 1 << 0);
            set => Bit.Set(ref _flg40, 1 << 0, value);
        }

        /// <summary>Nr Neutral</summary>
        public bool Flg40_1
        {
            get => Bit.IsSet(_flg40, 1 << 1);
            set => Bit.Set(ref _flg40, 1 << 1, value);
        }

        /// <summary>Duplicate Related With Rf</summary>
        public bool Flg40_2
        {
            get => Bit.IsSet(_flg40, 1 << 2);
            set => Bit.Set(ref _flg40, 1 << 2, value);
        }

        /// <summary>Duplicate Related With Pan Lookup</summary>
        public bool Flg40_3
        {
            get => Bit.IsSet(_flg40, 1 << 3);
            set => Bit.Set(ref _flg40, 1 << 3, value);
        }

        /// <summary>Consider For Merge PIN</summary>
        public bool Flg40_4
        {
            get => Bit.IsSet(_flg40, 1 << 4);
            set => Bit.Set(ref _flg40, 1 << 4, value);
        }

        /// <summary>Index</summary>
        public bool Flg40_5
        {
            get => Bit.IsSet(_flg40, 1 << 5);
            set => Bit.Set(ref _flg40, 1 << 5, value);
        }

        /// <summary>Remarks Character</summary>
        public bool Flg40_6
        {
            get => Bit.IsSet(_flg40, 1 << 6);
            set => Bit.Set(ref _flg40, 1 << 6, value);
        }

        /// <summary>Pin Process On</summary>
        public bool Flg40_7
        {
            get => Bit.IsSet(_flg40, 1 << 7);
            set => Bit.Set(ref _flg40, 1 << 7, value);
        }

        /// <summary>Alpha Name</summary>
        public byte Pxam { get => _pxam; set => _pxam = value; }

        /// <summary>Not Use</summary>
        public bool Flg41_0
        {
            get => Bit.IsSet(_flg41, 1 << 0);
            set => Bit.Set(ref _flg41, 1 << 0, value);
        }

        /// <summary>Cancellation Check</summary>
        public bool Flg41_1
        {
            get => Bit.IsSet(_flg41, 1 << 1);
            set => Bit.Set(ref _flg41, 1 << 1, value);
        }

        /// <summary>Adm Dependant Thumb Update</summary>
        public bool Flg41_2
        {
            get => Bit.IsSet(_flg41, 1 << 2);
            set => Bit.Set(ref _flg41, 1 << 2, value);
        }

        /// <summary>Flag For Parent Client Name</summary>
        public bool Flg41_3
        {
            get => Bit.IsSet(_flg41, 1 << 3);
            set => Bit.Set(ref _flg41, 1 << 3, value);
        }

        /// <summary>Is Dependant Only Client</summary>
        public bool Flg41_4
        {
            get => Bit.IsSet(_flg41, 1 << 4);
            set => Bit.Set(ref _flg41, 1 << 4, value);
        }

        /// <summary>OR Update</summary>
        public bool Flg41_5
        {
            get => Bit.IsSet(_flg41, 1 << 5);
            set => Bit.Set(ref _flg41, 1 << 5, value);
        }

        /// <summary>Multiple Dep Add</summary>
        public bool Flg41_6
        {
            get => Bit.IsSet(_flg41, 1 << 6);
            set => Bit.Set(ref _flg41, 1 << 6, value);
        }

        /// <summary>Not Use</summary>
        public bool Flg41_7
        {
            get => Bit.IsSet(_flg41, 1 << 7);
            set => Bit.Set(ref _flg41, 1 << 7, value);
        }

        /// <summary>Ppna</summary>
        public bool Flg42_0
        {
            get => Bit.IsSet(_flg42, 1 << 0);
            set => Bit.Set(ref _flg42, 1 << 0, value);
        }

        /// <summary>Credit Card Nominee</summary>
        public bool Flg42_1
        {
            get => Bit.IsSet(_flg42, 1 << 1);
            set => Bit.Set(ref _flg42, 1 << 1, value);
        }

        /// <summary>Confirmation Function</summary>
        public bool Flg42_2
        {
            get => Bit.IsSet(_flg42, 1 << 2);
            set => Bit.Set(ref _flg42, 1 << 2, value);
        }

        /// <summary>Employee Checkbox</summary>
        public bool Flg42_3
        {
            get => Bit.IsSet(_flg42, 1 << 3);
            set => Bit.Set(ref _flg42, 1 << 3, value);
        }

        /// <summary>Dependant Acin Aa Par</summary>
        public bool Flg42_4
        {
            get => Bit.IsSet(_flg42, 1 << 4);
            set => Bit.Set(ref _flg42, 1 << 4, value);
        }
    }
}
