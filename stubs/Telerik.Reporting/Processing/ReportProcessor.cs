// Stands in for Telerik.Reporting.Processing.ReportProcessor: renders a report to PDF (the only
// format here). Each data item (the report, a table) repeats its child items once per record of its
// JSON data source; a text box outside a table is a line of its own, the text boxes of a table stand
// side by side as one row; fields are filled from the current record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Telerik.Reporting.Processing
{
	public class ReportProcessor
	{
		public RenderingResult RenderReport(string format, ReportSource reportSource, Hashtable deviceInfo)
		{
			// Only PDF is rendered and deviceInfo is ignored, while Telerik's ReportProcessor also
			// renders its other formats, such as XLSX, DOCX and CSV, and reads device settings
			// from deviceInfo.
			if(!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase)) throw new NotSupportedException("Only PDF rendering is supported, not " + format);
			// Only an InstanceReportSource holding a Report is accepted, while Telerik also
			// renders from other report sources such as UriReportSource and TypeReportSource.
			if(!(reportSource is InstanceReportSource instance) || !(instance.ReportDocument is Report report))
				throw new NotSupportedException("Only an InstanceReportSource holding a Report can be rendered.");
			var lines = new List<string[]>();
			LayOut(report, null, lines);
			return new RenderingResult(PdfDocument.Write(lines));
		}

		static void LayOut(ReportItemBase container, JsonElement? record, List<string[]> lines)
		{
			var records = container is IDataItem dataItem && dataItem.DataSource != null ? ReadRecords(dataItem.DataSource) : new List<JsonElement?> { record };
			foreach(var current in records)
			{
				var row = new List<string>();
				foreach(var item in container.Items)
				{
					if(item is TextBox textBox && container is Table) row.Add(Evaluate(textBox.Value, current));
					else if(item is TextBox line) lines.Add(new[] { Evaluate(line.Value, current) });
					else
					{
						if(row.Count > 0) lines.Add(row.ToArray());
						row.Clear();
						LayOut(item, current, lines);
					}
				}
				if(row.Count > 0) lines.Add(row.ToArray());
			}
		}

		static List<JsonElement?> ReadRecords(object dataSource)
		{
			if(!(dataSource is JsonDataSource json)) throw new NotSupportedException("Only JsonDataSource is supported.");
			string text = json.Source switch
			{
				Uri uri when uri.IsFile => File.ReadAllText(uri.LocalPath),
				string s when s.TrimStart().StartsWith("{") || s.TrimStart().StartsWith("[") => s,
				string path => File.ReadAllText(path),
				null => throw new InvalidOperationException("The JsonDataSource has no Source."),
				_ => throw new NotSupportedException("Unsupported JsonDataSource.Source: " + json.Source),
			};
			JsonElement data;
			using(var document = JsonDocument.Parse(text)) data = document.RootElement.Clone();
			string selector = json.DataSelector?.Trim() ?? "";
			if(selector.StartsWith("$")) selector = selector.Substring(1);
			foreach(var name in selector.Split('.', StringSplitOptions.RemoveEmptyEntries))
			{
				var next = Property(data, name);
				if(next == null) return new List<JsonElement?>();
				data = next.Value;
			}
			return data.ValueKind == JsonValueKind.Array ? data.EnumerateArray().Select(e => (JsonElement?)e).ToList() : new List<JsonElement?> { data };
		}

		static string Evaluate(string value, JsonElement? record)
		{
			if(value == null) return "";
			// Only field references are evaluated here, and other expression text stays as
			// written; Telerik's expression engine also evaluates functions and operators.
			var whole = Regex.Match(value, @"^=\s*Fields\.([\w.]+)\s*$");
			if(whole.Success) return Field(record, whole.Groups[1].Value);
			return Regex.Replace(value, @"\{\s*Fields\.([\w.]+)\s*\}", m => Field(record, m.Groups[1].Value));
		}

		static string Field(JsonElement? record, string path)
		{
			foreach(var name in path.Split('.'))
			{
				if(record == null) return "";
				record = Property(record.Value, name);
			}
			if(record == null) return "";
			var value = record.Value;
			return value.ValueKind switch
			{
				JsonValueKind.String => value.GetString(),
				JsonValueKind.Null or JsonValueKind.Undefined => "",
				_ => value.GetRawText(),
			};
		}

		static JsonElement? Property(JsonElement element, string name)
		{
			if(element.ValueKind != JsonValueKind.Object) return null;
			foreach(var property in element.EnumerateObject())
				if(string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase)) return property.Value;
			return null;
		}
	}
}
