namespace Lorlemex.Infrastructure.Persistence.GridViewPersistence.Models
{
    using System.Collections.Generic;

    /// <summary>
    /// A grid's saved layout: each column's order, width, visibility and sort.
    /// </summary>
    public class PersistenceModel
    {
        public List<ColumnPersistenceModel> Columns { get; set; } = new List<ColumnPersistenceModel>();
    }

    public class ColumnPersistenceModel
    {
        public string UniqueName { get; set; }

        public int DisplayIndex { get; set; }

        /// <summary>
        /// Null for an automatic width.
        /// </summary>
        public double? Width { get; set; }

        public bool IsVisible { get; set; }

        public string SortingState { get; set; }
    }
}
