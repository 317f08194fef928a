/*
 * Loads packaged report definitions, repoints their JSON data sources at a data file, and renders
 * them to PDF or writes them back to disk. Repointing sets the report's own data source and then
 * walks the item tree recursively, so nested items' JSON sources are changed as well; other source
 * types are left alone. The Report object is modified in place, so later renders of the same
 * object use the latest path.
 */
using System;
using System.IO;
using System.IO.Abstractions;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Lorlemex.ReportGenerator
{
	public class ReportService : IReportService
	{
		private readonly IFileSystem _fileSystem;

		public ReportService(IFileSystem fileSystem) => _fileSystem = fileSystem;

		// IReportService.

		public byte[] GenerateReportAsPdf(string jsonFilespec, Report report)
		{
			// The report's own data source and every nested item's source are set before
			// rendering, because rendering reads them.
			SetJsonDataSourcesFilePath(report as IDataItem, jsonFilespec);
			SetJsonDataSourcesFilePath(report as ReportItemBase, jsonFilespec);

			var instanceReportSource = new InstanceReportSource();
			instanceReportSource.ReportDocument = report;
			var reportProcessor = new ReportProcessor();
			// Renders to PDF with no extra device settings.
			var renderingResult = reportProcessor.RenderReport("PDF", instanceReportSource, null);

			return renderingResult.DocumentBytes;
		}

		public byte[] GenerateReportAsPdf(string jsonFilespec, string reportFilespec)
		{
			// Reads the definition fresh each call, unlike GenerateReportCommand, which reads once
			// and reuses it.
			var report = ReadReportDefinition(reportFilespec);
			return GenerateReportAsPdf(jsonFilespec, report);
		}

		public void SetDefinitonJsonPath(string definitionFilespec, string jsonFilespec)
		{
			var report = ReadReportDefinition(definitionFilespec);
			SetJsonDataSourcesFilePath(report as IDataItem, jsonFilespec);
			SetJsonDataSourcesFilePath(report as ReportItemBase, jsonFilespec);
			// The definition is fully read and its stream closed inside ReadReportDefinition, so
			// the file can be deleted and recreated at the same path.
			_fileSystem.File.Delete(definitionFilespec);
			using(var stream = _fileSystem.File.Create(definitionFilespec))
			{
				var reportPackager = new ReportPackager();
				reportPackager.Package(report, stream);
			}
		}

		public Report ReadReportDefinition(string reportFilespec)
		{
			Report report;
			// The stream closes after unpacking; the returned report no longer needs the file.
			using(var stream = _fileSystem.File.OpenRead(reportFilespec))
			{
				var reportPackager = new ReportPackager();
				report = reportPackager.Unpackage(stream);
			}
			return report;
		}

		/// <summary>
		/// Visits each child in Items: a child that is an IDataItem has its own source set, then
		/// the walk goes into its children, down to the leaves.
		/// </summary>
		void SetJsonDataSourcesFilePath(ReportItemBase reportItem, string jsonFile)
		{
			foreach(ReportItemBase subReportItem in reportItem.Items)
			{
				if(subReportItem is IDataItem)
				{
					SetJsonDataSourcesFilePath(subReportItem as IDataItem, jsonFile);
				}
				SetJsonDataSourcesFilePath(subReportItem as ReportItemBase, jsonFile);
			}
		}
		void SetJsonDataSourcesFilePath(IDataItem dataItem, string jsonFile)
		{
			if(dataItem.DataSource is JsonDataSource)
			{
				(dataItem.DataSource as JsonDataSource).Source = new Uri(_fileSystem.Path.GetFullPath(jsonFile), UriKind.Absolute);
			}
		}
	}
}
