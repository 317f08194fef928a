/*
 * Registers the company select package excluder and the company select dialog, so the dialog
 * service can open CompanySelectView by name with its view model.
 */
using Lorlemex.Infrastructure;
using Lorlemex.Modules.CompanySelect.Services;
using Lorlemex.Modules.CompanySelect.ViewModels;
using Lorlemex.Modules.CompanySelect.Views;
using Prism.Ioc;

namespace Lorlemex.Modules.CompanySelect;

public partial class CompanySelectModule
{
    public void RegisterTypes(IContainerRegistry containerRegistry)
    {
        containerRegistry.Register<ICompanySelectPackageExcluder, CompanySelectPackageExcluder>();
        containerRegistry.RegisterDialog<CompanySelectView, CompanySelectViewModel>();
    }
}
