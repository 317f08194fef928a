/*
 * Downloads the recent-updates XML for a start date and turns each entry into an UpdateModel,
 * newest first, and GetUnreadUpdatesSince filters that list against the stored Updates feed state.
 * Deserialize reads the id, description, date, package, feature, saonly and version elements.
 * Feature descriptions are looked up only for the ACC and PAY packages, and failures there become
 * placeholder values rather than exceptions. A missing id, saonly or version element throws, which
 * ends the whole download.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using Lorlemex.Kernel.Providers;
using Lorlemex.Modules.Scheduler.Feeds.Data;
using Lorlemex.Modules.Scheduler.Feeds.Services;
using Lorlemex.Modules.Scheduler.Updates.Models;

namespace Lorlemex.Modules.Scheduler.Updates.Services
{
    public class UpdatesService : IUpdatesService
    {
        private IFeatureDescriptionProvider _featureDescriptionProvider;
        private const string BaseUri = @"https://updates.example/software/recent/xml/";

        public UpdatesService(IFeatureDescriptionProvider featureDescriptionProvider)
        {
            _featureDescriptionProvider = featureDescriptionProvider;
        }

        public IEnumerable<UpdateModel> GetUpdatesSince(DateTime start)
        {
            WebClient Client = new WebClient();
            // Day, month and year are sent as separate unpadded query values, so day 5 of month 3
            // gives sd=5 and sm=3.
            var uri = BaseUri + $"?sd={start.Day}&sm={start.Month}&sy={start.Year}";;
            var xml = Client.DownloadString(uri);
            
            var h2 = new XmlDocument();
            h2.LoadXml(xml);
            var list = new List<UpdateModel>();
            foreach (var node in h2.DocumentElement.SelectNodes("/axisdevelopments/axisdevelopment"))
                list.Add(Deserialize((XmlNode)node));
            return list.OrderByDescending(n => n.Date);
        }

        public IEnumerable<UpdateModel> GetUnreadUpdatesSince(DateTime start, IFeedService feedService)
        {
            var feedData = feedService.ReadFeed("Updates");
            // Keeps an update when the feed holds no state for its Id, or when its stored state is
            // neither deleted nor read.
            return GetUpdatesSince(start).Where(f => !feedData.ContainsKey(f.Id) || (!feedData[f.Id].Deleted && !feedData[f.Id].Read));
        }

        private UpdateModel Deserialize(XmlNode node)
        {
            int id = Convert.ToInt32(node.SelectSingleNode("id").InnerText.Trim());
            // A missing description or package becomes Error. A missing date makes
            // Convert.ToDateTime receive null, which gives DateTime.MinValue.
            UpdateModel result = new UpdateModel()
            {
                Id = id,
                Description = node.SelectSingleNode("description")?.InnerText.Trim() ?? "Error",
                Date = Convert.ToDateTime(node.SelectSingleNode("date")?.InnerText.Trim()),
                Package  = node.SelectSingleNode("package")?.InnerText.Trim() ?? "Error"
            };

            if (result.Package == "ACC" || result.Package == "PAY")
            {
                try
                {
                    // A missing feature element or non-numeric text throws into the outer catch,
                    // which leaves number 0 and an empty description. Empty text leaves the number
                    // at 0 and the description null.
                    string s = node.SelectSingleNode("feature").InnerText.Trim();
                    if (s.Length > 0)
                    {
                        result.FeatureNumber = Convert.ToInt32(s);
                        try
                        {
                            if (string.Equals(result.Package, "ACC", StringComparison.OrdinalIgnoreCase))
                            {
                                result.FeatureDescription = _featureDescriptionProvider.GetAccountsDescription(result.FeatureNumber);
                            }
                            else if (string.Equals(result.Package, "PAY", StringComparison.OrdinalIgnoreCase))
                            {
                                result.FeatureDescription = _featureDescriptionProvider.GetPayrollDescription(result.FeatureNumber);
                            }
                        }
                        catch (Exception e)
                        {
                            // A lookup failure keeps the parsed feature number and stores the
                            // exception message as the description.
                            result.FeatureDescription = "ERROR: " + e.Message;
                        }
                    }
                }
                catch 
                {
                    result.FeatureNumber = 0;
                    result.FeatureDescription = "";
                }
            }
            else
            {
                result.FeatureNumber = 0;
                result.FeatureDescription = "";
            }

            // Uppercasing makes both y and Y mean assurance-only, and any other text means false.
            if (node.SelectSingleNode("saonly").InnerText.Trim().ToUpper() == "Y")
            {
                result.SoftwareAssuranceOnly = true;
            }
            else
            {
                result.SoftwareAssuranceOnly = false;
            }

            int VerYY = Convert.ToInt32(node.SelectSingleNode("version").InnerText.Trim());
            // Zero means no version. Any other value has 2000 added, so 15 gives 2015.
            if (VerYY == 0)
            {
                result.VersionNumber = 0;
                result.VersionDescription = "";
            }
            else
            {
                result.VersionNumber = VerYY + 2000;
                result.VersionDescription = result.VersionNumber.ToString();
            }
            return result;
        }
    }
}
