/*
 * Names the dock panes the scheduler can identify; Unknown is the first member and so the enum's
 * default value.
 */
namespace Lorlemex.Modules.Scheduler.Dock.Events
{
    public enum PaneIdentifier
    {
        Unknown,
        Favourites,
        MenuTree,
        Updates,
        News,
        CallSearch,
        CustomerSearch,
        ProspectSearch,
        SupplierSearch,
        QuotationSearch,
        ServiceContractSearch,
        ServiceContractRequestSearch,
        SalesOrderSearch,
        CampaignSearch,
        InventorySearch,
        CallBoard
    }
}
