/*
 * Loads or saves a RadGridView layout keyed by a Guid, while SaveDefault takes no Guid.
 */
namespace Lorlemex.Infrastructure.Persistence.GridViewPersistence
{
    using System;
    using Telerik.Windows.Controls;

    public interface IGridViewPersistenceAware
    {
        /// <summary>
        /// The columns parameter defaults to null, so callers may pass only the grid.
        /// </summary>
        void Load(Guid guid, RadGridView gridView, GridViewColumnCollection columns = null);

        void Save(Guid guid, RadGridView gridView, GridViewColumnCollection columns = null);

        void SaveDefault(RadGridView gridView, GridViewColumnCollection columns = null);
    }
}
