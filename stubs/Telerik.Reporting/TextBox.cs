// Stands in for Telerik.Reporting.TextBox: one piece of text. Value is plain text with embedded
// {Fields.name} expressions, or a whole expression "=Fields.name"; a dotted name reads a nested value.
namespace Telerik.Reporting
{
	public class TextBox : ReportItemBase
	{
		public string Value { get; set; }
	}
}
