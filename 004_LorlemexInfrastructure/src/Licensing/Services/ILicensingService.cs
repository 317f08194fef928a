/*
 * Declares a single asynchronous licensing step that returns a plain Task.
 */
namespace Lorlemex.Infrastructure.Licensing.Services
{
    using System.Threading.Tasks;

    public interface ILicensingService
    {
        Task ProcessLicensingAsync();
    }
}
