/*
 * Runs the scheduler menu service over a small axismenu.axe and faked privacy data to check which
 * menu lines reach the user. ReadMenu writes the XML into a TempFolder that serves as the home
 * folder. It fakes IPsfService so that group GRP gets one inclusion and the " SYSTEM" key gets two
 * exclusions. That fake is handed over through a service factory that returns it for every call.
 * The company has licence 5 and only feature 3, so lines needing feature 7 or barring licence 5
 * are expected to drop out.
 */
using Lorlemex.Kernel;
using Lorlemex.Modules.Scheduler.Menu.Models;
using Lorlemex.Modules.Scheduler.Menu.Services;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Models.Kernel;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Xunit;

namespace Lorlemex.Tests.ModulesScheduler
{
    public class MenuServiceTests
    {
        private const string Menu = @"<menus>
  <menu name=""ACCM1"">
    <line><title>Customers</title><filename>ACCO211D</filename><security>U</security><entry>1</entry></line>
    <line><title>Needs feature 7</title><filename>ACCO300</filename><security>U</security><feature>7</feature></line>
    <line><title>Not for licence 5</title><filename>ACCO400</filename><security>U</security><notlno>5</notlno></line>
    <line><title>Too new</title><filename>ACCO410</filename><security>U</security><minver>130</minver></line>
    <line><title>Excluded for everyone</title><filename>ACCO500</filename><security>U</security><entry>2</entry></line>
    <line><title>Excluded but included for the group</title><filename>ACCO600</filename><security>U</security></line>
    <line><title>Hidden submenu</title><filename>ACCM2</filename><security>M</security></line>
  </menu>
  <menu name=""ACCM2"">
    <line><title>Hidden function</title><filename>M6PX001</filename><security>U</security></line>
  </menu>
</menus>";

        private static TXK_PSF_WININCLModel Inclusion(string file, byte entry) => new TXK_PSF_WININCLModel(0, default) { Filename = file, Entry = entry };

        private static TXK_PSF_WINEXCLModel Exclusion(string file, byte entry) => new TXK_PSF_WINEXCLModel(0, default) { Filename = file, Entry = entry };

        private static MenuTreeModel ReadMenu(bool administrator)
        {
            using var folder = new TempFolder();
            File.WriteAllText(folder.Path + "axismenu.axe", Menu);
            // Members other than the two privacy reads answer null, which Fake turns into the
            // default of the return type.
            var psf = Fake<IPsfService>.Make((m, a) => m.Name switch
            {
                nameof(IPsfService.ReadPrivacyWindowsInclusions) => (string)a[0] == "GRP" ? new[] { Inclusion("ACCO600", 0) } : Array.Empty<TXK_PSF_WININCLModel>(),
                nameof(IPsfService.ReadPrivacyWindowsExclusions) => (string)a[0] == " SYSTEM" ? new[] { Exclusion("ACCO500", 2), Exclusion("ACCO600", 0) } : Array.Empty<TXK_PSF_WINEXCLModel>(),
                _ => null
            });
            var services = Fake<IServiceFactory>.Make((m, a) => psf);
            var system = new SystemParametersModel(new List<string>(), new List<string>(), 12) { KernelLicenceNumber = "K1" };
            var company = new CompanyParametersModel
            {
                CompanyId = "A01", Package = new Package("ACC"), PackageDescription = "Accounts", LicenseNumber = 5,
                Features = new CompanyFeatures(new[] { 3 }, false, false)
            };
            var service = new MenuService(new LorlemexHome(folder.Path), Contexts.Company(), services, Contexts.User(administrator: administrator),
                new System.IO.Abstractions.FileSystem(), system, null, null);

            return service.ReadMenu(system, company);
        }

        [Fact]
        public void ReadMenu_FiltersByLicenceFeatureVersionAndPrivacyLists()
        {
            var main = ReadMenu(administrator: false);

            var package = Assert.IsType<MenuTreeModel>(main.Lines[1]);
            Assert.Equal(2, main.Lines.Count);
            // Besides Customers, only ACCO600 survives. Its system exclusion with entry 0 is
            // outweighed by the matching group inclusion. ACCO500 is removed by the exclusion that
            // matches its entry 2. The help line built from the package description comes ahead of
            // the menu's own lines.
            Assert.Equal(new[] { "Accounts Help", "Customers", "Excluded but included for the group" }, package.Lines.Select(l => l.Description));
            // Customers keeps entry 1 from the XML and takes the package id ACC from the company.
            Assert.Equal(1, ((MenuTreeLineModel)package.Lines[1]).EntryPoint);
            Assert.Equal("ACC", ((MenuTreeLineModel)package.Lines[1]).PackageId);
        }

        [Fact]
        public void ReadMenu_AdministratorSkipsThePrivacyLists()
        {
            var package = (MenuTreeModel)ReadMenu(administrator: true).Lines[1];

            // An administrator sees the line excluded for everyone, so the privacy lists are not
            // applied.
            Assert.Contains(package.Lines, l => l.Description == "Excluded for everyone");
            // The feature check still applies to administrators.
            Assert.DoesNotContain(package.Lines, l => l.Description == "Needs feature 7");
        }
    }
}
