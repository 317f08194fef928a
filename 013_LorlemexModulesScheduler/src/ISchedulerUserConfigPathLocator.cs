/*
 * Declares service contracts for pane and user configuration directories, switching company by
 * identifier, and building Telerik RadPane controls from a PaneTag, new or into a passed
 * reference.
 */
namespace Lorlemex.Modules.Scheduler
{
    using System;

    public interface IPaneConfigurationPathLocator
    {
        string GetConfigurationDirectory(Guid paneGuid);
    }

    public interface ISchedulerUserConfigPathLocator
    {
        string GetCurrentUserConfigurationDirectory();
    }

    public interface ICompanyChanger
    {
        void SwapToCompany(string companyId);
    }

    public interface IPaneFactory
    {
        Telerik.Windows.Controls.RadPane MakePane(PaneTag paneTag);

        void MakePane(PaneTag paneTag, ref Telerik.Windows.Controls.RadPane pane);
    }
}
