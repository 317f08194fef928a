/*
 * Downloads news articles published since a start date as XML, turns each article element into a
 * NewsModel and returns them newest first. GetUnreadNewsSince narrows that list using the per-item
 * state the feed service stores under the key "News".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.News.Models;

namespace Lorlemex.Modules.Scheduler.News.Services
{
    public class NewsService : INewsService
    {
        private const string BaseUri = "https://news.example/news/xml/";

        public IEnumerable<NewsModel> GetNewsSince(DateTime start)
        {
            var wc = new WebClient();

            // Day, month and year go as separate query values with no zero padding.
            var url = BaseUri + $"?sd={start.Day}&sm={start.Month}&sy={start.Year}";

            var result = wc.DownloadString(url);

            var data = new XmlDocument();
            data.LoadXml(result);

            var nodes = data.DocumentElement.SelectNodes("/axisnews/article");

            var news = new List<NewsModel>();

            foreach (XmlNode node in nodes)
            {
                news.Add(Deserialize(node));
            }

            return news.OrderByDescending(n => n.DateTime);
        }

        public IEnumerable<NewsModel> GetUnreadNewsSince(DateTime start, IFeedService feedService)
        {
            var feedData = feedService.ReadFeed("News");

            return GetNewsSince(start)
                .Where(f => !feedData.ContainsKey(f.Id) || (!feedData[f.Id].Deleted && !feedData[f.Id].Read));
        }

        private NewsModel Deserialize(XmlNode node)
        {
            return new NewsModel
            {
                Id = Convert.ToInt32(node.SelectSingleNode("id").InnerText.Trim()),
                Description = node.SelectSingleNode("description").InnerText.Trim(),
                DateTime = Convert.ToDateTime(node.SelectSingleNode("date").InnerText.Trim()),
                Department = node.SelectSingleNode("department").InnerText.Trim(),
                Url = node.SelectSingleNode("url").InnerText.Trim()
            };
        }
    }
}
