/*
 * Maps a model to a view model, and the in and out markers allow variant assignment.
 */
namespace Lorlemex.Infrastructure.Mvvm
{
    public interface IModelViewModelFactory<in TModel, out TViewModel>
    {
        TViewModel Create(TModel model);
    }
}
