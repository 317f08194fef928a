using System;
using System.Collections.Generic;

namespace Lorlemex.Modules.Scheduler.Menu.Models
{
    /// <summary>
    /// Menu Item Line Model
    /// </summary>
    public interface IMenuItemLineModel : IMenuItemModel
    {
        /// <summary>
        /// Function
        /// </summary>
        string Function { get; }

        /// <summary>
        /// Entry Point
        /// </summary>
        byte EntryPoint { get; }

        /// <summary>
        /// Features
        /// </summary>
        List<List<UInt16>> Features { get; }

        /// <summary>
        /// Not Features
        /// </summary>
        List<List<UInt16>> NotFeatures { get; }

        /// <summary>
        /// Kernel Licenses
        /// </summary>
        List<string> KernelLicenses { get; }

        /// <summary>
        /// Not Kernel Licenses
        /// </summary>
        List<string> NotKernelLicenses { get; }

        /// <summary>
        /// List of licenses
        /// </summary>
        List<string> Licenses { get; }

        /// <summary>
        /// Not List of licences
        /// </summary>
        List<string> NotLicenses { get; }

        /// <summary>
        /// Minimum Version
        /// </summary>
        uint MinimumVersion { get; }

        /// <summary>
        /// Maximum Version
        /// </summary>
        uint MaximumVersion { get; }
    }
}
