using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Ini
{
    /// <summary>
    /// Reads and writes values of the root INI, a company's INI and the encrypted INI.
    /// </summary>
    public interface IIniService
    {
        string GetRootIniString(IniSectionKeyDefaultValue key);
        void SetRootIniString(IniSectionKeyDefaultValue key, string value);

        string GetCompanyIniString(Company companyId, IniSectionKeyDefaultValue key);
        void SetCompanyIniString(Company companyId, IniSectionKeyDefaultValue key, string value);

        string GetEncryptedIniString(IniSectionKeyDefaultValue key);
        void SetEncryptedIniString(IniSectionKeyDefaultValue key, string value);
    }
}
