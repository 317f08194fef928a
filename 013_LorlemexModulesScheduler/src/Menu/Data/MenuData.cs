/*
 * Holds one parsed menu element: its name attribute, heading text, integer fields read from child
 * elements, and its line entries in document order.
 */
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Menu.Data
{
    public class MenuData
    {
        public string Name { get; set; }

        public string Heading { get; set; }

        public int Rd { get; set; }

        public int MajorRelease { get; set; }

        public int MinorRelease { get; set; }

        public int Level { get; set; }

        public int Generation { get; set; }

        public List<MenuItemData> Lines { get; set; } = new List<MenuItemData>();
    }
}
