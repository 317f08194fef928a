/*
 * Serialised shape of the preference file: a "users" array naming the users who prefer the new
 * scheduler.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Lorlemex.Modules.Scheduler.SchedulerPreference.Models
{
    public class SchedulerPreferenceModel
    {
        [JsonPropertyName("users")]
        public List<string> Users { get; set; } = new List<string>();
    }
}
