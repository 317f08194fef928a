// Stands in for Telerik.Reporting.ReportSource and InstanceReportSource: hands a report object to
// the report processor.
namespace Telerik.Reporting
{
	public abstract class ReportSource
	{
	}

	public class InstanceReportSource : ReportSource
	{
		public IReportDocument ReportDocument { get; set; }
	}
}
