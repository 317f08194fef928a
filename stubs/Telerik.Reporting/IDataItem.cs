// Stands in for Telerik.Reporting.IDataItem: a report item that takes its records from a data source.
namespace Telerik.Reporting
{
	public interface IDataItem
	{
		object DataSource { get; set; }
	}
}
