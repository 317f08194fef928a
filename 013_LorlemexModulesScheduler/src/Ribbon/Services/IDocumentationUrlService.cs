namespace Lorlemex.Modules.Scheduler.Ribbon.Services
{
    /// <summary>
    /// Documentation Url Service.
    /// </summary>
    public interface IDocumentationUrlService
    {
        /// <summary>
        /// Make Documentation Url
        /// </summary>
        /// <returns></returns>
        string MakeDocumentationUrl();
    }
}
