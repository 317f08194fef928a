/*
 * Turns a RadGridView's columns into a PersistenceModel and back, and stores that model as a JSON
 * file through IFileSystem, so the file access can be swapped for another implementation.
 * CreateModel and ApplyModel use an explicit column collection when one with columns is given,
 * otherwise the grid's own Columns. Saved columns are matched to live ones by UniqueName.
 */
namespace Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services
{
    using System;
    using System.IO.Abstractions;
    using System.Linq;
    using System.Text.Json;
    using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Models;
    using Telerik.Windows.Controls;

    /// <summary>
    /// Saves a grid's column layout as JSON and puts it back; saved columns the grid no longer has
    /// are skipped.
    /// </summary>
    public class GridViewPersistenceService : IGridViewPersistenceService
    {
        private readonly IFileSystem _fileSystem;

        public GridViewPersistenceService(IFileSystem fileSystem)
        {
            _fileSystem = fileSystem;
        }

        public void SaveToFile(PersistenceModel persistanceModel, string layoutFilePath)
        {
            var directory = _fileSystem.Path.GetDirectoryName(layoutFilePath);
            // GetDirectoryName gives an empty string for a bare name such as "layout.json"; the
            // file then goes to the current directory and no folder is created.
            if (!string.IsNullOrEmpty(directory))
            {
                _fileSystem.Directory.CreateDirectory(directory);
            }

            // Overwrites any layout saved earlier at the path.
            _fileSystem.File.WriteAllText(layoutFilePath, JsonSerializer.Serialize(persistanceModel));
        }

        /// <summary>
        /// Returns null when no layout has been saved at the path.
        /// </summary>
        public PersistenceModel LoadFromFile(string layoutFilePath)
        {
            if (!_fileSystem.File.Exists(layoutFilePath))
            {
                return null;
            }

            // Invalid JSON makes the deserializer throw; a file holding just null yields null.
            return JsonSerializer.Deserialize<PersistenceModel>(_fileSystem.File.ReadAllText(layoutFilePath));
        }

        public PersistenceModel CreateModel(RadGridView gridView, GridViewColumnCollection columns = null)
        {
            // An empty collection counts as none given.
            var source = columns != null && columns.Count > 0 ? columns : gridView.Columns;
            var model = new PersistenceModel();
            for (var i = 0; i < source.Count; i++)
            {
                var column = source[i];
                // A negative DisplayIndex falls back to the column's position, so the third column
                // with DisplayIndex -1 is saved as 2. Auto widths are saved as null, and the sort
                // state is saved as its enum name.
                model.Columns.Add(new ColumnPersistenceModel
                {
                    UniqueName = column.UniqueName,
                    DisplayIndex = column.DisplayIndex >= 0 ? column.DisplayIndex : i,
                    Width = column.Width.IsAuto ? (double?)null : column.Width.Value,
                    IsVisible = column.IsVisible,
                    SortingState = column.SortingState.ToString()
                });
            }

            return model;
        }

        public void ApplyModel(PersistenceModel persistanceModel, RadGridView gridView, GridViewColumnCollection columns = null)
        {
            var target = columns != null && columns.Count > 0 ? columns : gridView.Columns;
            // Columns are handled in rising DisplayIndex order, so each index is set after those
            // that come before it.
            foreach (var saved in persistanceModel.Columns.OrderBy(c => c.DisplayIndex))
            {
                var column = target.FirstOrDefault(c => c.UniqueName == saved.UniqueName);
                if (column == null)
                {
                    continue;
                }

                column.DisplayIndex = saved.DisplayIndex;
                column.Width = saved.Width.HasValue ? new GridViewLength(saved.Width.Value) : GridViewLength.Auto;
                column.IsVisible = saved.IsVisible;
                // A missing or unknown sort name leaves the column's current sort as it is.
                if (Enum.TryParse(saved.SortingState, out SortingState sortingState))
                {
                    column.SortingState = sortingState;
                }
            }
        }
    }
}
