/*
 * Serves the same three settings stores as the uncached service but keeps each loaded copy in
 * memory: the root INI data, the scrambled XML document and one INI copy per company. Each store
 * is loaded lazily on its first get or set under its own lock and then reused, so later changes
 * made to the files elsewhere are not seen. A setter changes the in-memory copy and, under the
 * same lock, applies the same change to the file through ReadWrite.
 */
using System.Collections.Generic;
using System.Xml;
using Lorlemex.Common.IO;
using Lorlemex.Kernel.Windows.Providers;
using IniParser.Model;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Ini.Windows
{
	public class IniServiceCached : IIniServiceCached, IIniService
	{
		readonly IAxisIniLocationProvider _locationProvider;
        readonly ITextFileReaderWriter<IniData> _iniReaderWriter;
        readonly IBinaryFileReaderWriter<XmlDocument> _encryptedReaderWriter;

        /// <summary>
        /// Guards both the loading and the use of _rootData; _rootEncryptedLock plays the same role
        /// for _rootEncryptedData.
        /// </summary>
        readonly object _rootDataLock;
        IniData _rootData;

        XmlDocument _rootEncryptedData;
        readonly object _rootEncryptedLock;

        /// <summary>
        /// Per-company cache. The dictionary itself is the lock object for loading and for all
        /// lookups, so every company shares one lock.
        /// </summary>
        Dictionary<Company, IniData> _companyData;

        public IniServiceCached(
            IAxisIniLocationProvider locationProvider,
            ITextFileReaderWriter<IniData> iniReaderWriter,
            IBinaryFileReaderWriter<XmlDocument> encryptedReaderWriter
            )
        {
            _locationProvider = locationProvider;
            _iniReaderWriter = iniReaderWriter;
            _encryptedReaderWriter = encryptedReaderWriter;

            _rootDataLock = new object();
            _rootEncryptedLock = new object();
            _companyData = new Dictionary<Company, IniData>();
        }

        public void SetRootIniString(IniSectionKeyDefaultValue key, string value)
        {
            // Loading happens in its own lock block. The cache is never cleared, so it is still
            // set when the lock is taken again below.
            ReadRootIniIfNotAlreadyRead();
            lock (_rootDataLock)
            {
                SetKey(key, _rootData, value);
                // The file gets the same change through its own callback rather than being written
                // from the cache, so what lands on disk is not the cached copy.
                _iniReaderWriter.ReadWrite(_locationProvider.AxisIniLocation, d => SetKey(key, d, value));
            }
        }

        public void SetEncryptedIniString(IniSectionKeyDefaultValue key, string value)
        {
            ReadRootEncryptedIniIfNotAlreadyRead();
            lock (_rootEncryptedLock)
            {
                SetKey(key, _rootEncryptedData, value);
                _encryptedReaderWriter.ReadWrite(_locationProvider.AxisEncryptedIniLocation, d => SetKey(key, d, value));
            }
        }

        public void SetCompanyIniString(Company companyId, IniSectionKeyDefaultValue key, string value)
        {
            ReadIniForCompanyIfNotAlreadyRead(companyId);
            lock (_companyData)
            {
                // Indexing cannot fail here, because the load step above added the entry and
                // entries are never removed.
                SetKey(key, _companyData[companyId], value);
                _iniReaderWriter.ReadWrite(_locationProvider.AxisIniLocationGroup(companyId.ToString()), d => SetKey(key, d, value));
            }
        }

        public string GetRootIniString(IniSectionKeyDefaultValue key)
        {
            ReadRootIniIfNotAlreadyRead();
            lock (_rootDataLock)
            {
                return GetKey(key, _rootData);
            }
        }

        public string GetEncryptedIniString(IniSectionKeyDefaultValue key)
        {
			ReadRootEncryptedIniIfNotAlreadyRead();
			lock (_rootEncryptedLock)
			{
				return GetKey(key, _rootEncryptedData);
			}
		}

        public string GetCompanyIniString(Company companyId, IniSectionKeyDefaultValue key)
        {
            ReadIniForCompanyIfNotAlreadyRead(companyId);
            lock (_companyData)
            {
                return GetKey(key, _companyData[companyId]);
            }
        }

        /// <summary>
        /// Same lookup as the uncached service: a missing section or key gives the default, and an
        /// existing empty value is returned as it is.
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
            if (d[k.Section].ContainsKey(k.Key))
            {
                d[k.Section].RemoveKey(k.Key);
            }
            d[k.Section].AddKey(k.Key, value);
        }

		string GetKey(IniSectionKeyDefaultValue k, XmlDocument d)
		{
			// Here a key element with empty text also falls back to the default. For example, an
			// empty AXISEnvelope/Db/Server element returns DefaultValue.
			var node = d.SelectSingleNode("AXISEnvelope/" + k.Section + "/" + k.Key);
			if (node == null || string.IsNullOrEmpty(node.InnerText))
			{
				return k.DefaultValue;
			}
			return node.InnerText;
		}

        /// <summary>
        /// Creates the envelope, section and key elements as needed, appending each under the one
        /// above, then sets the key's text.
        /// </summary>
        void SetKey(IniSectionKeyDefaultValue k, XmlDocument d, string value)
        {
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

        void ReadRootIniIfNotAlreadyRead()
        {
            lock (_rootDataLock)
            {
                // Null means not yet loaded. The check runs inside the lock, so concurrent first
                // calls read the file only once.
                if (_rootData == null)
                {
                    _rootData = _iniReaderWriter.Read(_locationProvider.AxisIniLocation);
                }
            }
        }

        void ReadRootEncryptedIniIfNotAlreadyRead()
        {
            lock (_rootEncryptedLock)
            {
                if (_rootEncryptedData == null)
                {
                    _rootEncryptedData = _encryptedReaderWriter.Read(_locationProvider.AxisEncryptedIniLocation);
                }
            }
        }

        void ReadIniForCompanyIfNotAlreadyRead(Company companyId)
        {
            lock (_companyData)
            {
                // Each company is read at most once; whatever Read returns is stored, and later
                // calls reuse it.
                if (!_companyData.ContainsKey(companyId))
                {
                    _companyData[companyId] = _iniReaderWriter.Read(_locationProvider.AxisIniLocationGroup(companyId.ToString()));
                }
            }
        }
    }
}
