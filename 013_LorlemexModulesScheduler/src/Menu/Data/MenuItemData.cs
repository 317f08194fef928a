/*
 * Holds one parsed menu line: title, filename, filetype, a one-character security code, an entry
 * byte, feature condition groups, licence lists and a version range, all copied into tree models
 * by MenuService.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Menu.Data
{
    public class MenuItemData
    {
        public string Title { get; set; }

        public string Filename { get; set; }

        public string Filetype { get; set; }

        public char Security { get; set; }

        public byte Entry { get; set; }

        /// <summary>
        /// Each inner list comes from one feature element's numbers; blank elements produce no
        /// inner list.
        /// </summary>
        public List<List<ushort>> Features { get; set; } = new List<List<ushort>>();

        public List<List<ushort>> NotFeatures { get; set; } = new List<List<ushort>>();

        public List<string> KernelLicenses { get; set; } = new List<string>();

        public List<string> NotKernelLicenses { get; set; } = new List<string>();

        public List<string> Licenses { get; set; } = new List<string>();

        public List<string> NotLicenses { get; set; } = new List<string>();

        public uint MinimumVersion { get; set; }

        public uint MaximumVersion { get; set; }
    }
}
