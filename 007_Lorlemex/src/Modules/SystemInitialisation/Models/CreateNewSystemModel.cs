namespace Lorlemex.Modules.SystemInitialisation.Models
{
    /// <summary>
    /// Licence and version details shown when the user is asked to confirm creating a new system.
    /// Version stays 0 if it could not be read.
    /// </summary>
    public class CreateNewSystemModel
    {
        public decimal Version { get; set; }

        public int Level { get; set; }

        public string CompanyId { get; set; }

        public string PackageDescription { get; set; }

        public decimal LicenseNumber { get; set; }

        public string KernelLicence { get; set; }

        public string LicensedUser { get; set; }

        public string Copyright { get; set; }
    }
}
