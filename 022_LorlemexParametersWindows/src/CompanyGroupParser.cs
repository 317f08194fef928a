using System.Collections.Generic;
using System.Linq;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Parameters.Windows
{
    /// <summary>
    /// Reads the groups block of the system parameters file: a list of fixed-width entries, each a
    /// 3-byte group id followed by the 3-byte id of a company in that group. The first entry with a
    /// blank or NUL id ends the list. Groups keep the order their first entry has, and companies the
    /// order of their entries.
    /// </summary>
    public class CompanyGroupParser : ICompanyGroupParser
    {
        // The block's layout appears nowhere in the code: group and company ids are 3 bytes as in
        // ClientLorlemexFunctionDetails and the SCA's Cid, so each entry is the plain pair of them.
        public const int IdLength = 3;
        public const int EntryLength = IdLength * 2;

        public List<CompanyGroup> ParseCompanyGroups(System.Span<byte> groups)
        {
            var companiesByGroup = new Dictionary<string, List<Company>>();
            // 512 / 6 gives 85 entries; the 2 bytes left over are unused.
            for (var offset = 0; offset + EntryLength <= groups.Length; offset += EntryLength)
            {
                var groupId = Text.ToStringUnpadded(groups.Slice(offset, IdLength));
                var companyId = Text.ToStringUnpadded(groups.Slice(offset + IdLength, IdLength));
                if (groupId.Length == 0 || companyId.Length == 0)
                {
                    break;
                }

                if (!companiesByGroup.TryGetValue(groupId, out var companies))
                {
                    companiesByGroup.Add(groupId, companies = new List<Company>());
                }

                companies.Add(new Company(companyId));
            }

            return companiesByGroup.Select(g => new CompanyGroup(g.Key, g.Value)).ToList();
        }
    }
}
