// Stands in for Telerik.Reporting.ReportItemBase: an item of a report that holds child items.
using System.Collections.Generic;

namespace Telerik.Reporting
{
	public abstract class ReportItemBase
	{
		public string Name { get; set; }

		public List<ReportItemBase> Items { get; } = new List<ReportItemBase>();
	}
}
