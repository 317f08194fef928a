// Stand-in for Telerik.Windows.Persistence.PersistenceManager (Telerik.Windows.Controls): saves the
// simple settable properties of a control (size, selection, content preservation) to an XML stream and
// restores them onto the control.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Telerik.Windows.Persistence
{
    public class PersistenceManager
    {
        private static readonly string[] PersistedProperties =
        {
            "Width", "Height", "SelectedIndex", "IsContentPreserved"
        };

        public Stream Save(object obj)
        {
            var root = new XElement("Properties", new XAttribute("Type", obj.GetType().FullName ?? string.Empty));
            foreach (var property in Properties(obj))
            {
                var value = property.GetValue(obj);
                if (value == null) continue;
                var converter = TypeDescriptor.GetConverter(property.PropertyType);
                root.Add(new XElement("Property", new XAttribute("Name", property.Name), converter.ConvertToInvariantString(value)));
            }

            var stream = new MemoryStream();
            new XDocument(root).Save(stream);
            stream.Position = 0;
            return stream;
        }

        public void Load(object obj, Stream stream)
        {
            var document = XDocument.Load(stream);
            foreach (var element in document.Root?.Elements("Property") ?? Enumerable.Empty<XElement>())
            {
                var property = Properties(obj).FirstOrDefault(p => p.Name == (string)element.Attribute("Name"));
                if (property == null) continue;
                var converter = TypeDescriptor.GetConverter(property.PropertyType);
                property.SetValue(obj, converter.ConvertFromString(null, CultureInfo.InvariantCulture, element.Value));
            }
        }

        private static System.Collections.Generic.IEnumerable<PropertyInfo> Properties(object obj)
        {
            return obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => PersistedProperties.Contains(p.Name) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .GroupBy(p => p.Name).Select(g => g.First());
        }
    }
}
