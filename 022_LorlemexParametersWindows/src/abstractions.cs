/*
 * Declares the two seams the parameters reader depends on: company group parsing and
 * struct-to-model conversion.
 */
using System.Collections.Generic;

namespace Lorlemex.Parameters.Windows
{
    public interface ICompanyGroupParser
    {
        List<CompanyGroup> ParseCompanyGroups(System.Span<byte> groups);
    }

    public interface ISystemParametersConverter
    {
        SystemParametersModel ToModel(SystemParameters data);
    }
}
