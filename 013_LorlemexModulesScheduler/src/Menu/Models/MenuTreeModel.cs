/*
 * Menu node holding ordered child lines, with the same filter conditions as a leaf line; it
 * reports entry point 0 and its Name as its function.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorlemex.Modules.Scheduler.Menu.Models
{
    public class MenuTreeModel : IMenuItemLineModel
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public List<IMenuItemModel> Lines { get; set; } = new List<IMenuItemModel>();

        public List<List<ushort>> Features { get; set; } = new List<List<ushort>>();
        public List<List<ushort>> NotFeatures { get; set; } = new List<List<ushort>>();
        public List<string> KernelLicenses { get; set; } = new List<string>();
        public List<string> NotKernelLicenses { get; set; } = new List<string>();
        public List<string> Licenses { get; set; } = new List<string>();
        public List<string> NotLicenses { get; set; } = new List<string>();

        public uint MinimumVersion { get; set; }
        /// <summary>
        /// Defaults to the maximum so nodes built without a range, such as the fixed top-level
        /// nodes, have no upper version bound.
        /// </summary>
        public uint MaximumVersion { get; set; } = UInt32.MaxValue;

        public byte EntryPoint => 0;

        public string Function => Name;

        /// <summary>
        /// Child lines are compared pairwise in order with SequenceEqual, while Features and
        /// NotFeatures compare by list reference; licences and versions are ignored.
        /// </summary>
        public bool Equals(MenuTreeModel other)
        {
            return string.Equals(Name, other.Name)
                   && string.Equals(Description, other.Description)
                   && Lines.SequenceEqual(other.Lines)
                   && Features == other.Features
                   && NotFeatures == other.NotFeatures;
        }

        public bool Equals(IMenuItemModel obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact runtime type match is required before the cast, so subclasses never equal a
            // base instance.
            if (obj.GetType() != this.GetType())
                return false;
            return this.Equals((MenuTreeModel)obj);
        }
    }
}
