/*
 * Holds the saved window rectangle of each module in a dictionary that writes and reads itself as
 * XML. Each entry becomes one Module element, with the name as an attribute and the serialized
 * WindowConfig inside. WindowConfig raises change events so that bindings follow each edit.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Lorlemex
{
    /// <summary>
    /// Saved window placement of every module, keyed by module name.
    /// </summary>
    public class WindowSettings
    {
        public WindowConfigDictionary WindowConfig { get; set; }

        public WindowSettings()
        {
            WindowConfig = new WindowConfigDictionary();
        }
    }

    /// <summary>
    /// Module name to window placement; written as XML because a plain dictionary cannot be.
    /// </summary>
    public class WindowConfigDictionary : Dictionary<string, WindowConfig>, IXmlSerializable
    {
        /// <summary>
        /// Static, so the WindowConfig serializer is built once and shared by every dictionary.
        /// </summary>
        private static readonly XmlSerializer ConfigSerializer = new XmlSerializer(typeof(WindowConfig));

        public XmlSchema GetSchema() => null;

        public void ReadXml(XmlReader reader)
        {
            // This is read before ReadStartElement, which moves the reader past the element; an
            // empty wrapper has no end element to read.
            var isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (isEmpty)
            {
                return;
            }

            // MoveToContent skips whitespace, and the loop stops at the first node that is not a
            // Module element, normally the wrapper's end tag.
            while (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "Module")
            {
                var name = reader.GetAttribute("Name");
                reader.ReadStartElement("Module");
                // A repeated name overwrites the earlier entry, and a missing Name attribute gives
                // a null key, which the dictionary rejects with an exception.
                this[name] = (WindowConfig)ConfigSerializer.Deserialize(reader);
                reader.ReadEndElement();
            }

            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (var (name, config) in this)
            {
                writer.WriteStartElement("Module");
                writer.WriteAttributeString("Name", name);
                ConfigSerializer.Serialize(writer, config);
                writer.WriteEndElement();
            }
        }
    }

    /// <summary>
    /// One module's window rectangle, bound two-way to the shell window.
    /// </summary>
    public class WindowConfig : INotifyPropertyChanged
    {
        /// <summary>
        /// A new placement starts at 100,100 with a size of 1280 by 800.
        /// </summary>
        private int _left = 100;
        private int _top = 100;
        private int _width = 1280;
        private int _height = 800;

        public int Left { get => _left; set => Set(ref _left, value); }
        public int Top { get => _top; set => Set(ref _top, value); }
        public int Width { get => _width; set => Set(ref _width, value); }
        public int Height { get => _height; set => Set(ref _height, value); }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Set(ref int field, int value, [CallerMemberName] string propertyName = null)
        {
            // An equal value raises no PropertyChanged; CallerMemberName makes each setter report
            // its own property name.
            if (field == value)
            {
                return;
            }

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
