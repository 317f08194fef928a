namespace Lorlemex.Modules.Scheduler.Searches.Suppliers
{
    /// <summary>
    /// Entry points of the supplier program (ACCO311C) that the supplier search starts; Operator takes
    /// the EntryPoint2 block (ledger and account).
    /// </summary>
    public enum EntryPoint : ushort
    {
        Operator = 2
    }
}
