using System;
using System.Windows;

namespace Lorlemex.Modules.Scheduler.Updates.ViewModels
{
    /// <summary>
    /// Update item view model interface
    /// </summary>
    public interface IUpdateItemViewModel
    {
        /// <summary>
        /// Id
        /// </summary>
        int Id { get;  }

        /// <summary>
        /// Read Flag
        /// </summary>
        bool Read { get; set; }

        /// <summary>
        /// Descrption
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Date
        /// </summary>
        DateTime Date { get; }

        /// <summary>
        /// Package Name
        /// </summary>
        string Package { get; }

        /// <summary>
        /// Feature Number
        /// </summary>
        int FeatureNumber { get; }

        /// <summary>
        /// Feature Description
        /// </summary>
        string FeatureDescription { get; }

        /// <summary>
        /// Version Number
        /// </summary>
        int VersionNumber { get; }

        /// <summary>
        /// VersionDescription
        /// </summary>
        string VersionDescription { get;  }

        /// <summary>
        /// SoftwareAssuranceOnly
        /// </summary>
        bool SoftwareAssuranceOnly { get; }

        /// <summary>
        /// Set font weight
        /// </summary>
        FontWeight RowFontWeight { get; set; }

    }
}
