// Stands in for Telerik.Reporting.JsonDataSource: JSON records read from Source (a file Uri, a file
// path or inline JSON); DataSelector picks a nested value by a dotted path such as "$.lines".
namespace Telerik.Reporting
{
	public class JsonDataSource
	{
		public object Source { get; set; }

		public string DataSelector { get; set; }
	}
}
