/*
 * Reads and writes single settings in three stores: a root INI file, a per-company INI file and
 * the scrambled XML file, each located by the location provider. Getters load the whole file on
 * every call and look up one value, falling back to the key's default. Setters hand ReadWrite a
 * callback that adds or replaces the value in the loaded data. INI data is addressed by section
 * and key, the XML by the element path AXISEnvelope/section/key, and nothing is kept between
 * calls.
 */
using System.Xml;
using Lorlemex.Common.IO;
using Lorlemex.Kernel.Windows.Providers;
using IniParser.Model;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Ini.Windows
{
    public class IniService : IIniService
    {
        readonly IAxisIniLocationProvider _locationProvider;
        readonly ITextFileReaderWriter<IniData> _iniReaderWriter;
        private readonly IBinaryFileReaderWriter<XmlDocument> _encryptedIniReaderWriter;

        public IniService(
            IAxisIniLocationProvider locationProvider,
            ITextFileReaderWriter<IniData> iniReaderWriter,
            IBinaryFileReaderWriter<XmlDocument> encryptedIniReaderWriter
            )
        {
            _locationProvider = locationProvider;
            _iniReaderWriter = iniReaderWriter;
            _encryptedIniReaderWriter = encryptedIniReaderWriter;
        }

        public void SetRootIniString(IniSectionKeyDefaultValue key, string value)
        {
            _iniReaderWriter.ReadWrite(_locationProvider.AxisIniLocation,d=>SetKey(key,d,value));
        }

        public void SetCompanyIniString(Company companyId, IniSectionKeyDefaultValue key, string value)
        {
            // The company's string form picks which group INI file is changed.
            _iniReaderWriter.ReadWrite(_locationProvider.AxisIniLocationGroup(companyId.ToString()), d=>SetKey(key,d,value));
        }

        public void SetEncryptedIniString(IniSectionKeyDefaultValue key, string value)
        {
            _encryptedIniReaderWriter.ReadWrite(_locationProvider.AxisEncryptedIniLocation,d=>SetKey(key,d,value));
        }

        public string GetRootIniString(IniSectionKeyDefaultValue key)
        {
            return ReadPlaintextValue(_locationProvider.AxisIniLocation, key);
        }

        public string GetCompanyIniString(Company companyId, IniSectionKeyDefaultValue key)
        {
            return ReadPlaintextValue(_locationProvider.AxisIniLocationGroup(companyId.ToString()), key);
        }

        public string GetEncryptedIniString(IniSectionKeyDefaultValue key)
        {
            return ReadEncryptedValue(_locationProvider.AxisEncryptedIniLocation, key);
        }

        private string ReadPlaintextValue(string filePath, IniSectionKeyDefaultValue key)
        {
            var contents = _iniReaderWriter.Read(filePath);
            return GetKey(key, contents);
        }

        string ReadEncryptedValue(string filePath, IniSectionKeyDefaultValue key)
        {
			var contents = _encryptedIniReaderWriter.Read(filePath);
			return GetKey(key, contents);
		}

        /// <summary>
        /// A missing section or key yields the default, but a key that is present with an empty
        /// value returns that empty string, unlike the XML lookup.
        /// </summary>
        string GetKey(IniSectionKeyDefaultValue k, IniData d)
        {
            if (!d.Sections.ContainsSection(k.Section))
            {
                return k.DefaultValue;
            }
            if (!d.Sections[k.Section].ContainsKey(k.Key))
            {
                return k.DefaultValue;
            }
            return d.Sections[k.Section][k.Key];
        }

        void SetKey(IniSectionKeyDefaultValue k, IniData d, string value)
        {
            if (!d.Sections.ContainsSection(k.Section))
            {
                d.Sections.AddSection(k.Section);
            }
            // An existing key is removed first, so AddKey stores the new value instead of meeting
            // a duplicate entry.
            if (d[k.Section].ContainsKey(k.Key))
            {
                d[k.Section].RemoveKey(k.Key);
            }
            d[k.Section].AddKey(k.Key, value);
        }

        string GetKey(IniSectionKeyDefaultValue k, XmlDocument d)
        {
            // The path is relative to the document node. For example, section Db and key Server
            // select AXISEnvelope/Db/Server, and a missing node or one with empty text returns the
            // default.
            var node = d.SelectSingleNode("AXISEnvelope/" + k.Section + "/" + k.Key);
            if (node == null || string.IsNullOrEmpty(node.InnerText))
            {
                return k.DefaultValue;
            }
            return node.InnerText;
        }

        void SetKey(IniSectionKeyDefaultValue k, XmlDocument d, string value)
        {
            // Builds any missing level in order: envelope, then section, then key, because each
            // new element is appended to the one above it. Existing elements are reused, and
            // setting InnerText replaces whatever the key element held.
            var doc = d.SelectSingleNode("AXISEnvelope");
            if(doc == null)
            {
                doc = d.CreateElement("AXISEnvelope");
                d.AppendChild(doc);
            }
        
            var con = d.SelectSingleNode("AXISEnvelope/" + k.Section);
            if (con == null)
            {
                con = d.CreateElement(k.Section ?? "");
                doc.AppendChild(con);
            }
        
            var key = d.SelectSingleNode("AXISEnvelope/" + k.Section + "/" + k.Key);
            if (key == null)
            {
                key = d.CreateElement(k.Key ?? "");
                con.AppendChild(key);
            }
            key.InnerText = value;
        }
	}
}
