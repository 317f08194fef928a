using System;
using System.Windows;

namespace Lorlemex.Modules.Scheduler.News.ViewModels
{
    /// <summary>
    /// News Item View Model
    /// </summary>
    public interface INewsItemViewModel
    {
        /// <summary>
        /// ID
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Read Flag
        /// </summary>
        bool Read { get; set; }

        /// <summary>
        /// Url
        /// </summary>
        string Url { get;  }

        /// <summary>
        /// Descrption
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Date
        /// </summary>
        DateTime DateTime { get; }

        /// <summary>
        /// Department
        /// </summary>
        string Department { get; }

        /// <summary>
        /// Set font weight
        /// </summary>
        FontWeight RowFontWeight { get; set; }
    }
}
