// Stands in for Telerik.Reporting.Table: repeats its child items once per record of its data source
// (or of the enclosing item's records when it has none), its text boxes side by side as one row.
namespace Telerik.Reporting
{
	public class Table : ReportItemBase, IDataItem
	{
		public object DataSource { get; set; }
	}
}
