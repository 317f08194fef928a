/*
 * Writes import lines as one indented XML file into a per-ledger, per-account inbound folder under
 * the filestore. The folder path and file name are built first, and the folder is created if
 * missing. A single pass over the lines then writes one Product element per line, holding detail
 * fields, per-language description and specification text, and pricing. The using blocks dispose
 * the writer and then the stream, flushing the document to disk.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.IO;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Modules.Stock.EntryWizard.Models;

namespace Lorlemex.Modules.Stock.EntryWizard.services
{
    public class AxisRichDataPriceFeedService : IPriceFeedService
    {
        private readonly IFilestoreProvider _filestoreProvider;

        public AxisRichDataPriceFeedService(IFilestoreProvider filestoreProvider)
        {
            _filestoreProvider = filestoreProvider;
        }
        /// <summary>
        /// The ledger is a byte and the account a uint, so neither can be negative. Both only shape
        /// the folder path, never the XML content.
        /// </summary>
        public void CreatePriceFeedFile(byte ledger, uint account, IEnumerable<ImportLineModel> lines)
        {
            // The ledger gets a literal leading 0 without padding, so ledger 1 with account 8001
            // gives 01_8001. The subpath is appended directly to the filestore string with no
            // separator added in between.
            var path = _filestoreProvider.Filestore + String.Format("EDI\\AxisRichData\\0{0}_{1}\\in\\", ledger, account);
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            var prefix = "AxisRichData_";
            var timestamp = DateTime.Now.ToString("yyyyMMddHHmmss_");
            int sequenceNumber = 0;
            // The sequence number is always 0, so each name is AxisRichData_, then the local time
            // to the second in yyyyMMddHHmmss form, then an underscore and 000000000.xml.
            var filename = $"{prefix}{timestamp}{sequenceNumber.ToString("D9")}{".xml"}";

            // FileMode.Create replaces any existing file of the same name rather than failing.
            using (var fs = new FileStream(path + filename, FileMode.Create))
            {
                var settings = new XmlWriterSettings { Indent = true };
                // The writer is disposed before the stream, so buffered XML reaches the stream
                // before the file closes.
                using(var w = XmlWriter.Create(fs, settings))
                {
                    // Later elements are started without a namespace of their own, so they take
                    // this default namespace from the envelope.
                    w.WriteStartElement("AXISEnvelope", "http://resources.vendor.example/xml/");
                    w.WriteAttributeString("type", "RichData");

                    w.WriteStartElement("Products");

                    foreach (var line in lines)
                    {
                        w.WriteStartElement("Product");
                        w.WriteAttributeString("altref", line.Product.AltReference);

                        w.WriteStartElement("ProductDetail");

                        w.WriteElementString("TemplateAltRef", line.Product.TemplateAltReference);
                        w.WriteElementString("ManufacturerReference", line.Product.ManufacturersReference);
                        w.WriteElementString("SalesGroup", line.Product.SalesGroup.GroupCode.ToString());
                        w.WriteElementString("ProductGroup", line.Product.ProductGroup.GroupCode.ToString());
                        // bool.ToString yields True or False, capitalised.
                        w.WriteElementString("Resaleable", line.Product.Resaleable.ToString());
                        w.WriteElementString("Discontinued", line.Product.Discontinued.ToString());
                        // With "F" and the invariant culture, decimals get two fractional digits;
                        // a weight of 1.5 becomes 1.50.
                        w.WriteElementString("UnitWeight", line.Product.UnitWeight.ToString("F", CultureInfo.InvariantCulture));
                        w.WriteElementString("AxisBarCode", line.Product.AxisBarCode);
                        w.WriteElementString("StockLineAltRef", line.Product.StockLineAltReference);

                        foreach (var descriptionLineByLanguage in line.Product.DescriptionLinesByLanguage)
                        {
                            // Any key other than English is labelled fr, which covers the only
                            // other Language member.
                            var language = descriptionLineByLanguage.Key == Language.English ? "en" : "fr";
                            int descriptionSequence = 1;
                            foreach (var descriptionLine in descriptionLineByLanguage.Value)
                            {
                                // This uses break, not continue, so the first blank line ends this
                                // language's descriptions. With slots {"", "Blue"}, nothing is
                                // written for that language.
                                if (String.IsNullOrWhiteSpace(descriptionLine))
                                    break;

                                w.WriteStartElement("Description");
                                w.WriteAttributeString("line", descriptionSequence.ToString());
                                w.WriteAttributeString("language", language);
                                w.WriteString(descriptionLine);
                                w.WriteEndElement(); // Description

                                ++descriptionSequence;
                                // Caps output at two lines per language. The default arrays hold
                                // exactly two slots, so this only matters when a longer array is
                                // assigned.
                                if (descriptionSequence == 3)
                                    break;
                            }
                        }

                        foreach (var specificationLineByLanguage in line.Product.SpecificationsByLanguage)
                        {
                            var language = specificationLineByLanguage.Key == Language.English ? "en" : "fr";
                            int specificationSequence = 1;
                            foreach (var specificationLine in specificationLineByLanguage.Value)
                            {
                                if (String.IsNullOrWhiteSpace(specificationLine))
                                    continue;

                                w.WriteStartElement("Specification");
                                w.WriteAttributeString("line", specificationSequence.ToString());
                                w.WriteAttributeString("language", language);
                                w.WriteString(specificationLine);
                                w.WriteEndElement(); // Specification

                                ++specificationSequence;
                            }
                        }

                        w.WriteEndElement(); // ProductDetail

                        w.WriteStartElement("Pricing");

                        // "F" uses the invariant culture, so the decimal separator is always
                        // a point whatever the machine settings.
                        w.WriteElementString("RetailPrice", line.Product.RetailPrice.ToString("F", CultureInfo.InvariantCulture));
                        w.WriteElementString("TradePrice", line.Product.TradePrice.ToString("F", CultureInfo.InvariantCulture));
                        w.WriteElementString("CurrentCost", line.Product.CurrentCost.ToString("F", CultureInfo.InvariantCulture));
                        w.WriteElementString("StandardCost", line.Product.StandardCost.ToString("F", CultureInfo.InvariantCulture));

                        w.WriteEndElement(); // Pricing
                        w.WriteEndElement(); // Product
                    }

                    // Products and then the envelope are closed last, after every line has been
                    // written.
                    w.WriteEndElement(); // Products
                    w.WriteEndElement(); // AXISEnvelope
                }
            }
        }
    }
}
