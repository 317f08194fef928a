/*
 * Keeps each user's read and deleted flags for feed articles in one XML file, feeds.xml, under the
 * filestore group. The file is shaped as feeds/feed[@name]/articles/article[@id] with read and
 * deleted attributes. Every public call first makes sure the file exists and then loads the whole
 * document. The marking methods change one attribute, write the document back and publish a Prism
 * event naming the feed. Nothing is cached between calls, so each call works on the file as it is
 * at that moment.
 */
using System;
using Prism.Events;
using System.Collections.Generic;
using System.Windows;
using System.Xml;
using Lorlemex.Kernel.Windows.Providers;
using System.IO;
using System.IO.Abstractions;
using Lorlemex.Kernel;
using Lorlemex.Modules.Scheduler.Feeds.Data;
using Lorlemex.Modules.Scheduler.Feeds.Events;

namespace Lorlemex.Modules.Scheduler.Feeds.Services
{
    public class FeedService :
        IFeedService
    {
        private readonly string _filespec;

        private readonly IFileSystem _filesystem;

        private readonly IEventAggregator _eventAggregator;

        public FeedService(IFilestoreProvider filestoreProvider, IFileSystem filesystem,
            IEventAggregator eventAggregator, UserContext userContext)
        {
            _filesystem = filesystem;
            _eventAggregator = eventAggregator;

            var directory = $"{filestoreProvider.FilestoreGroup}scheduler\\users\\{userContext.Username}\\";
            if (!_filesystem.Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            _filespec = $"{directory}feeds.xml";
        }

        public void MarkItemDeleted(string feedName, int id)
        {
            SetAttributeOnArticle(feedName, id, "deleted", true);

            // Published even when the article was already marked deleted and nothing was written.
            _eventAggregator.GetEvent<FeedItemDeletedEvent>().Publish(new FeedItemDeletedEvent {FeedName = feedName});
        }

        public void MarkItemRead(string feedName, int id, bool read)
        {
            SetAttributeOnArticle(feedName, id, "read", read);

            // The read flag decides which event is published: true gives FeedItemReadEvent, false
            // gives FeedItemUnreadEvent.
            if (read)
            {
                _eventAggregator.GetEvent<FeedItemReadEvent>().Publish(new FeedItemReadEvent {FeedName = feedName});
            }
            else
            {
                _eventAggregator.GetEvent<FeedItemUnreadEvent>().Publish(new FeedItemUnreadEvent {FeedName = feedName});
            }
        }

        public Dictionary<int, IFeedData> ReadFeed(string feedName)
        {
            // Only creates the file when it is missing. An existing file without this feed yields
            // no nodes and an empty dictionary.
            CreateDefaultFileIfNotExists(feedName);

            var doc = ReadDocument();

            var results = new Dictionary<int, IFeedData>();

            var articleNodes = doc.SelectNodes($"//feeds/feed[@name='{feedName}']/articles/article");
            if (articleNodes is null)
            {
                return results;
            }

            // Articles with a missing or non-integer id are skipped. A repeated id makes Add throw
            // ArgumentException.
            foreach (XmlNode articleNode in articleNodes)
            {
                var data = Deserialize(articleNode);
                if (data != null)
                {
                    results.Add(data.Id, data);
                }
            }

            return results;
        }

        /// <summary>
        /// Finds the article by feed name and id and sets one attribute, creating the feed,
        /// articles and article elements as needed. The value is stored via ToString, so a bool
        /// becomes "True" or "False"; Deserialize accepts either through its case-insensitive
        /// comparison with "true".
        /// </summary>
        private void SetAttributeOnArticle<T>(string feedName, int id, string attributeName, T value)
        {
            CreateDefaultFileIfNotExists(feedName);

            var doc = ReadDocument();

            var article = doc.SelectSingleNode($"//feeds/feed[@name='{feedName}']/articles/article[@id='{id}']");
            if (article == null)
            {
                var feedNode = doc.SelectSingleNode($"//feeds/feed[@name='{feedName}']");
                if (feedNode == null)
                {
                    feedNode = doc.CreateElement("feed");
                    var nameAttribute = doc.CreateAttribute("name");
                    nameAttribute.Value = feedName;
                    feedNode.Attributes.Append(nameAttribute);
                    // SelectSingleNode on the document with "feeds" selects the root element.
                    doc.SelectSingleNode("feeds").AppendChild(feedNode);
                }

                var articlesNode = feedNode.SelectSingleNode("articles");
                if (articlesNode == null)
                {
                    articlesNode = doc.CreateElement("articles");
                    feedNode.AppendChild(articlesNode);
                }

                article = doc.CreateElement("article");
                var idAttribute = doc.CreateAttribute("id");
                idAttribute.Value = id.ToString();
                article.Attributes.Append(idAttribute);

                var newAttribute = doc.CreateAttribute(attributeName);
                newAttribute.Value = value.ToString();
                article.Attributes.Append(newAttribute);

                articlesNode.AppendChild(article);
            }
            else
            {
                var attribute = article.Attributes?[attributeName];
                if (attribute != null)
                {
                    // Matching text means nothing changed, so the method returns without rewriting
                    // the file.
                    if (attribute.Value == value.ToString())
                    {
                        return;
                    }

                    attribute.Value = value.ToString();
                }
                else
                {
                    attribute = doc.CreateAttribute(attributeName);
                    attribute.Value = value.ToString();
                    article.Attributes.Append(attribute);
                }
            }

            WriteDocument(doc);
        }

        /// <summary>
        /// Serialises through an XmlWriter into memory, then writes the text through the injected
        /// file system.
        /// </summary>
        private void WriteDocument(XmlDocument doc)
        {
            using var stringWriter = new StringWriter();
            using var xmlTextWriter = XmlWriter.Create(stringWriter);
            doc.WriteTo(xmlTextWriter);
            // Flush pushes any buffered output into the StringWriter before its text is taken.
            xmlTextWriter.Flush();

            var text = stringWriter.GetStringBuilder().ToString();
            _filesystem.File.WriteAllText(_filespec, text);
        }

        /// <summary>
        /// Loads the whole file into memory; malformed content makes LoadXml throw XmlException.
        /// </summary>
        private XmlDocument ReadDocument()
        {
            using Stream stream = _filesystem.File.OpenRead(_filespec);
            using var reader = new StreamReader(stream);
            var text = reader.ReadToEnd();

            var doc = new XmlDocument();
            doc.LoadXml(text);

            return doc;
        }

        /// <summary>
        /// Returns null when the id attribute is missing, empty or not an int, and ReadFeed skips
        /// such nodes. The read and deleted flags default to false and become true only for a
        /// case-insensitive "true", e.g. "True" or "TRUE".
        /// </summary>
        private IFeedData Deserialize(XmlNode node)
        {
            var result = new FeedData();

            var attribute = node.Attributes?["id"];
            if (attribute is null || string.IsNullOrEmpty(attribute.InnerText))
            {
                return default;
            }

            var value = default(int);
            if (!int.TryParse(attribute.InnerText, out value))
            {
                return default;
            }

            result.Id = value;

            attribute = node.Attributes?["read"];
            if (attribute != null && !string.IsNullOrEmpty(attribute.InnerText))
            {
                result.Read = string.Compare("true", attribute.InnerText, StringComparison.OrdinalIgnoreCase) == 0;
            }

            attribute = node.Attributes?["deleted"];
            if (attribute != null && !string.IsNullOrEmpty(attribute.InnerText))
            {
                result.Deleted = string.Compare("true", attribute.InnerText, StringComparison.OrdinalIgnoreCase) == 0;
            }

            return result;
        }

        /// <summary>
        /// Creates a minimal document: an XML declaration, a feeds root, and one feed with the
        /// requested name holding an empty articles element. Other feeds are added later by
        /// SetAttributeOnArticle when first written.
        /// </summary>
        private void CreateDefaultFileIfNotExists(string feedName)
        {
            if (_filesystem.File.Exists(_filespec))
            {
                return;
            }

            var doc = new XmlDocument();

            var xmlDeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(xmlDeclaration);

            var root = doc.CreateElement("feeds");
            doc.AppendChild(root);

            var currentFeedNode = doc.CreateElement("feed");

            var currentFeedNameAttribute = doc.CreateAttribute("name");
            currentFeedNameAttribute.Value = feedName;
            currentFeedNode.Attributes.Append(currentFeedNameAttribute);

            root.AppendChild(currentFeedNode);

            var articles = doc.CreateElement("articles");
            currentFeedNode.AppendChild(articles);

            doc.Save(_filespec);
        }
    }
}
