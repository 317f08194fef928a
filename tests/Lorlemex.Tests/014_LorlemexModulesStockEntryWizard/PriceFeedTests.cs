/*
 * Checks the stock entry wizard's price feed writer, which turns import lines into one XML file
 * under the filestore's EDI folder. Each test builds lines with Line and calls CreatePriceFeedFile
 * with two numbers that name the target folder: 1 and 8001 give 01_8001. It then finds the single
 * .xml file written and reads it back with XDocument. A fresh temporary filestore per test keeps
 * that search down to the one file, and Dispose deletes it.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Lorlemex.Kernel.Windows.Providers;
using Lorlemex.Modules.Stock.EntryWizard.Models;
using Lorlemex.Modules.Stock.EntryWizard.services;
using Xunit;

namespace Lorlemex.Tests.StockEntryWizard
{
    public class PriceFeedTests : IDisposable
    {
        private readonly string _filestore = Directory.CreateTempSubdirectory("stock-fs").FullName + Path.DirectorySeparatorChar;

        public void Dispose() => Directory.Delete(_filestore, true);

        private sealed class FakeFilestore : IFilestoreProvider
        {
            /// <summary>
            /// FilestoreGroup returns the same path, so both lookups lead to the temporary folder.
            /// </summary>
            public string Filestore { get; init; }
            public string FilestoreGroup => Filestore;
        }

        private static ImportLineModel Line(string altRef, int productGroup, int salesGroup, decimal retail, string[] english, string[] frenchSpecs)
        {
            var line = new ImportLineModel();
            var p = line.Product;
            (p.AltReference, p.TemplateAltReference, p.ManufacturersReference) = (altRef, "NEWPRODUCT", "M-" + altRef);
            (p.ProductGroup.GroupCode, p.SalesGroup.GroupCode, p.RetailPrice, p.Resaleable) = (productGroup, salesGroup, retail, true);
            // Descriptions are given in English and specifications in French, so the output tags
            // them en and fr.
            p.DescriptionLinesByLanguage[Language.English] = english;
            p.SpecificationsByLanguage[Language.French] = frenchSpecs;
            return line;
        }

        [Fact]
        public void WritesOneFeedFileWithEachProductsValues()
        {
            var lines = new[]
            {
                Line("A1", 3, 7, 12.5m, new[] { "Red widget", "Large" }, new[] { "Rouge", null, "", "Grand", null, null }),
                Line("B2", 4, 8, 99m, new[] { null, "hidden by the blank first line" }, new string[6]),
            };

            new AxisRichDataPriceFeedService(new FakeFilestore { Filestore = _filestore }).CreatePriceFeedFile(1, 8001, lines);

            var file = Assert.Single(Directory.GetFiles(_filestore, "*.xml", SearchOption.AllDirectories));
            // The first number is padded to two digits in the folder name, and the file name holds
            // fourteen digits followed by nine zeros.
            Assert.Matches(@"EDI/AxisRichData/01_8001/in/AxisRichData_\d{14}_000000000\.xml$", file.Replace('\\', '/'));
            XNamespace ns = "http://resources.vendor.example/xml/";
            var root = XDocument.Load(file).Root;
            // The root is AXISEnvelope with type RichData, and the products keep their input
            // order.
            Assert.Equal(("AXISEnvelope", "RichData"), (root.Name.LocalName, (string)root.Attribute("type")));
            var products = root.Element(ns + "Products").Elements(ns + "Product").ToList();
            Assert.Equal(new[] { "A1", "B2" }, products.Select(e => (string)e.Attribute("altref")));

            var a = products[0].Element(ns + "ProductDetail");
            Assert.Equal(("NEWPRODUCT", "M-A1", "7", "3", "True"),
                (a.Element(ns + "TemplateAltRef").Value, a.Element(ns + "ManufacturerReference").Value, a.Element(ns + "SalesGroup").Value,
                 a.Element(ns + "ProductGroup").Value, a.Element(ns + "Resaleable").Value));
            Assert.Equal(new[] { "1 en Red widget", "2 en Large" },
                a.Elements(ns + "Description").Select(d => $"{d.Attribute("line").Value} {d.Attribute("language").Value} {d.Value}"));
            Assert.Equal(new[] { "1 fr Rouge", "2 fr Grand" },
                a.Elements(ns + "Specification").Select(d => $"{d.Attribute("line").Value} {d.Attribute("language").Value} {d.Value}"));
            // Prices are written with two decimals: 12.5 gives 12.50 and 99 gives 99.00.
            Assert.Equal("12.50", products[0].Element(ns + "Pricing").Element(ns + "RetailPrice").Value);

            var b = products[1].Element(ns + "ProductDetail");
            Assert.Equal(("M-B2", "8", "4"), (b.Element(ns + "ManufacturerReference").Value, b.Element(ns + "SalesGroup").Value, b.Element(ns + "ProductGroup").Value));
            Assert.Empty(b.Elements(ns + "Description"));
            Assert.Equal("99.00", products[1].Element(ns + "Pricing").Element(ns + "RetailPrice").Value);
        }

        [Fact]
        public void WritesPricesAndWeightWithAPointWhereTheCultureUsesAComma()
        {
            var line = Line("A1", 3, 7, 12.5m, new[] { "Red widget", null }, new string[6]);
            line.Product.UnitWeight = 1.25m;
            // A copy of the invariant culture with a comma as decimal separator. It is made
            // current, so any number formatting that followed the current culture would show the
            // comma.
            var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = comma;
            try
            {
                new AxisRichDataPriceFeedService(new FakeFilestore { Filestore = _filestore }).CreatePriceFeedFile(1, 8001, new[] { line });
            }
            finally
            {
                // Restored in finally, so a failure cannot leave the comma culture on the thread
                // for later tests.
                CultureInfo.CurrentCulture = culture;
            }

            XNamespace ns = "http://resources.vendor.example/xml/";
            var product = XDocument.Load(Directory.GetFiles(_filestore, "*.xml", SearchOption.AllDirectories).Single()).Root.Element(ns + "Products").Element(ns + "Product");
            // Both numbers keep a point, so the writer formats them without using the current
            // culture.
            Assert.Equal(("1.25", "12.50"), (product.Element(ns + "ProductDetail").Element(ns + "UnitWeight").Value, product.Element(ns + "Pricing").Element(ns + "RetailPrice").Value));
        }
    }
}
