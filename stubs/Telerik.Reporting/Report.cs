// Stands in for Telerik.Reporting.Report and IReportDocument: the root of a report definition,
// with its own data source whose first record fills the fields of the items outside a table.
namespace Telerik.Reporting
{
	public interface IReportDocument
	{
	}

	public class Report : ReportItemBase, IDataItem, IReportDocument
	{
		public object DataSource { get; set; }
	}
}
