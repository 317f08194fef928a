/*
 * Report operations on .trdp definitions and JSON data: load a definition, repoint its JSON
 * sources, render to PDF bytes.
 */
using Telerik.Reporting;

namespace Lorlemex.ReportGenerator
{
	public interface IReportService
	{
		byte[] GenerateReportAsPdf(string jsonFilespec, string reportFilespec);
		void SetDefinitonJsonPath(string definitionFilespec, string jsonFilespec);
		byte[] GenerateReportAsPdf(string jsonFilespec, Report report);
		Report ReadReportDefinition(string reportFilespec);
	}
}
