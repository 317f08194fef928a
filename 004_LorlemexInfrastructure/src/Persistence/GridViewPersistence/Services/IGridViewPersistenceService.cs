/*
 * Pairs building and applying a PersistenceModel with writing and reading it as a file. A layout
 * can go through CreateModel and SaveToFile, then later through LoadFromFile and ApplyModel.
 */
namespace Lorlemex.Infrastructure.Persistence.GridViewPersistence.Services
{
    using Lorlemex.Infrastructure.Persistence.GridViewPersistence.Models;
    using Telerik.Windows.Controls;

    public interface IGridViewPersistenceService
    {
        void SaveToFile(PersistenceModel persistanceModel, string layoutFilePath);

        PersistenceModel LoadFromFile(string layoutFilePath);

        PersistenceModel CreateModel(RadGridView gridView, GridViewColumnCollection columns = null);

        void ApplyModel(PersistenceModel persistanceModel, RadGridView gridView, GridViewColumnCollection columns = null);
    }
}
