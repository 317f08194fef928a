/*
 * DarkMode is a nullable bool, so it holds true, false or null, and Save is a separate call.
 */
namespace Lorlemex.Infrastructure.Services
{
    public interface IApplicationSettingsService
    {
        bool? DarkMode { get; set; }
        void Save();
    }
}
