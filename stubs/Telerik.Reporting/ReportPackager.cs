// Stands in for Telerik.Reporting.ReportPackager, which writes and reads .trdp report packages.
// This stand-in's package is its own plain format: a UTF-8 XML document whose elements are the
// report's items (Report, TextBox, Table) with their properties as attributes, and a JsonDataSource
// element inside a data item for its data source, e.g.
//   <Report Name="Statement"><JsonDataSource /><TextBox Value="Customer: {Fields.customer}" /></Report>
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Telerik.Reporting
{
	public class ReportPackager
	{
		public void Package(Report report, Stream stream)
		{
			new XDocument(ToElement(report)).Save(stream);
		}

		public Report Unpackage(Stream stream)
		{
			XDocument document;
			try
			{
				document = XDocument.Load(stream);
			}
			catch(XmlException e)
			{
				throw new InvalidDataException("Not a report package of this stand-in (an XML report definition): " + e.Message, e);
			}
			if(document.Root.Name.LocalName != "Report") throw new InvalidDataException("The package holds no Report element.");
			return (Report)FromElement(document.Root);
		}

		static XElement ToElement(ReportItemBase item)
		{
			var element = new XElement(item.GetType().Name);
			if(item.Name != null) element.SetAttributeValue("Name", item.Name);
			if(item is TextBox textBox) element.SetAttributeValue("Value", textBox.Value);
			if(item is IDataItem dataItem && dataItem.DataSource != null)
			{
				if(!(dataItem.DataSource is JsonDataSource json)) throw new NotSupportedException("Only JsonDataSource can be packaged.");
				var source = new XElement("JsonDataSource");
				if(json.Source != null) source.SetAttributeValue("Source", json.Source is Uri uri ? uri.AbsoluteUri : json.Source.ToString());
				if(json.DataSelector != null) source.SetAttributeValue("DataSelector", json.DataSelector);
				element.Add(source);
			}
			foreach(var child in item.Items) element.Add(ToElement(child));
			return element;
		}

		static ReportItemBase FromElement(XElement element)
		{
			ReportItemBase item = element.Name.LocalName switch
			{
				"Report" => new Report(),
				"Table" => new Table(),
				"TextBox" => new TextBox { Value = (string)element.Attribute("Value") },
				_ => throw new InvalidDataException("Unknown report item: " + element.Name.LocalName),
			};
			item.Name = (string)element.Attribute("Name");
			foreach(var child in element.Elements())
			{
				if(child.Name.LocalName == "JsonDataSource" && item is IDataItem dataItem)
				{
					string source = (string)child.Attribute("Source");
					dataItem.DataSource = new JsonDataSource
					{
						// An absolute file name or URI reads back as a Uri, as the program assigns it.
						Source = source != null && Uri.TryCreate(source, UriKind.Absolute, out var uri) ? uri : source,
						DataSelector = (string)child.Attribute("DataSelector"),
					};
				}
				else item.Items.Add(FromElement(child));
			}
			return item;
		}
	}
}
