namespace Lorlemex
{
    /// <summary>
    /// What the program was started with. CompanyId is filled in later by the company picker when
    /// none was given on the command line.
    /// </summary>
    public class StartupParameters
    {
        public string CompanyId { get; set; }
        public string Module { get; }
        public uint EntryPoint { get; }
        public string Description { get; }
        public char SecurityStatus { get; }
        public bool SingleUser { get; }

        public StartupParameters(string companyId, string module, uint entryPoint, string description, char securityStatus, bool singleUser)
        {
            CompanyId = companyId;
            Module = module;
            EntryPoint = entryPoint;
            Description = description;
            SecurityStatus = securityStatus;
            SingleUser = singleUser;
        }
    }
}
