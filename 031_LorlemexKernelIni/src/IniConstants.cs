namespace Lorlemex.Kernel.Ini
{
    /// <summary>
    /// The axis.ini values the kernel configuration reads and writes. The section and key names of
    /// the installed files are not part of the project; these are named after the settings, and an
    /// absent value reads as empty.
    /// </summary>
    public static class IniConstants
    {
        private const string KernelSection = "Kernel";
        private const string OdbcSection = "ODBC";

        public static readonly IniSectionKeyDefaultValue Server = new IniSectionKeyDefaultValue(KernelSection, "Server", "");
        public static readonly IniSectionKeyDefaultValue Share = new IniSectionKeyDefaultValue(KernelSection, "Share", "");
        public static readonly IniSectionKeyDefaultValue Home = new IniSectionKeyDefaultValue(KernelSection, "Home", "");
        public static readonly IniSectionKeyDefaultValue FileStoreServer = new IniSectionKeyDefaultValue(KernelSection, "FileStoreServer", "");
        public static readonly IniSectionKeyDefaultValue ExcludedPackage = new IniSectionKeyDefaultValue(KernelSection, "ExcludedPackage", "");
        public static readonly IniSectionKeyDefaultValue HandheldDebugging = new IniSectionKeyDefaultValue(KernelSection, "HandheldDebugging", "");
        public static readonly IniSectionKeyDefaultValue DisableDiskFairshare = new IniSectionKeyDefaultValue(KernelSection, "DisableDiskFairshare", "");
        public static readonly IniSectionKeyDefaultValue OdbcServer = new IniSectionKeyDefaultValue(OdbcSection, "Server", "");
        public static readonly IniSectionKeyDefaultValue OdbcPort = new IniSectionKeyDefaultValue(OdbcSection, "Port", "");
        public static readonly IniSectionKeyDefaultValue OdbcUsername = new IniSectionKeyDefaultValue(OdbcSection, "Username", "");
        public static readonly IniSectionKeyDefaultValue OdbcPassword = new IniSectionKeyDefaultValue(OdbcSection, "Password", "");
        public static readonly IniSectionKeyDefaultValue OdbcRealtime = new IniSectionKeyDefaultValue(OdbcSection, "Realtime", "");
    }
}
