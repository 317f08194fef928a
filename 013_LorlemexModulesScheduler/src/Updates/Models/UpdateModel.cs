/*
 * Holds one entry of the updates feed as filled by UpdatesService, plus the Read flag that the
 * item view model keeps in step.
 */
using System;
using Lorlemex.Modules.Scheduler.Feeds.Models;

namespace Lorlemex.Modules.Scheduler.Updates.Models
{
    public class UpdateModel : IBaseFeedModel
    {
        public int Id { get; set; }
        public bool Read { get; set; }
        public string Description { get; set; }
        public DateTime Date { get; set; }
        public string Package { get; set; }
        public int FeatureNumber { get; set; }
        public string FeatureDescription { get; set; }
        public int VersionNumber { get; set; }
        public string VersionDescription { get; set; }
        public bool SoftwareAssuranceOnly { get; set; }
        /// <summary>
        /// The address is built from Id alone, so each update gets its own page.
        /// </summary>
        public string Url => $@"https://updates.example/software/recent/html/?id={Id}";
    }
}
