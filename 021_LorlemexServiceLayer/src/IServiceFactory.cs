namespace Lorlemex.ServiceLayer
{
    /// <summary>
    /// Hands out services by their interface (see ServiceFactory).
    /// </summary>
    public interface IServiceFactory
    {
        T MakeService<T>();
    }
}
