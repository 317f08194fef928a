namespace Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models
{
    /// <summary>
    /// The different document types in the Sales Order Book
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Sales order document type
        /// </summary>
        SalesOrder,

        /// <summary>
        /// Quotation document type
        /// </summary>
        Quotation,

        /// <summary>
        /// Contract Order document type
        /// </summary>
        Contract,

        /// <summary>
        /// Contract Request document type
        /// </summary>
        ContractRequest
    }
}
