/*
 * Plain data holder pairing a company with its package type and the display descriptions of both.
 */
using Lorlemex.Parameters;
using static Lorlemex.Parameters.Package;

namespace Lorlemex.Modules.Scheduler.Ribbon.Models
{
    public class RibbonCompany
    {
        public Company Company { get; set; }
        public PackageType Package { get; set; }
        public string CompanyDescription { get; set; }
        public string PackageDescription { get; set; }
    }
}
