/*
 * Leaf menu entry that runs a function: it carries display text, function name and type, security
 * code, entry point and package id, plus the feature, licence and version conditions that the menu
 * filter checks. Equality looks at only part of these fields.
 */
using System;
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Menu.Models
{
    public class MenuTreeLineModel : IMenuItemLineModel
    {
        public string Description { get; set; }

        public string QualifiedDescription { get; set; }

        public string Function { get; set; }

        public string FunctionType { get; set; }

        public char SecurityStatus { get; set; }

        public byte EntryPoint { get; set; }

        public string PackageId { get; set; }

        public List<List<ushort>> Features { get; set; } = new List<List<ushort>>();
        public List<List<ushort>> NotFeatures { get; set; } = new List<List<ushort>>();
        public List<string> KernelLicenses { get; set; } = new List<string>();
        public List<string> NotKernelLicenses { get; set; } = new List<string>();
        public List<string> Licenses { get; set; } = new List<string>();
        public List<string> NotLicenses { get; set; } = new List<string>();
        public uint MinimumVersion { get; set; }
        public uint MaximumVersion { get; set; }

        /// <summary>
        /// Description, function, security, entry point and package id compare by value, but
        /// Features and NotFeatures compare by list reference, so only lines sharing the same list
        /// objects can match; QualifiedDescription, FunctionType, licences and versions are
        /// ignored. A null other throws NullReferenceException.
        /// </summary>
        public bool Equals(MenuTreeLineModel other)
        {
            return string.Equals(this.Description, other.Description)
                   && string.Equals(this.Function, other.Function)
                   && SecurityStatus == other.SecurityStatus
                   && EntryPoint == other.EntryPoint
                   && string.Equals(PackageId, other.PackageId)
                   && Features == other.Features
                   && NotFeatures == other.NotFeatures;
        }

        /// <summary>
        /// Runtime types must match exactly, so a LorlemexHelpMenuItemModel never equals a plain
        /// MenuTreeLineModel with the same fields.
        /// </summary>
        public bool Equals(IMenuItemModel obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != this.GetType())
                return false;
            return this.Equals((MenuTreeLineModel)obj);
        }
    }
}
