namespace Lorlemex.Kernel.Shortcuts
{
    /// <summary>
    /// The values are stored as the record's ushort type field, so existing numbers must not
    /// change. Invalid is 65535, the ushort maximum.
    /// </summary>
    public enum ShortcutType : ushort
    {
        Function = 0,
        Report = 1,
        Enquiry = 2,
        Stock = 3,
        Nominal = 4,
        Customer = 5,
        Call = 6,
        Supplier = 7,
        Monitor = 8,
        Invalid = 65535,

        // Names the searches use for the same record types.
        Application = Stock,
        CustomerGeneral = Customer,
        ShortcutFunction = Call,
        Accounts = Supplier
    }
}
