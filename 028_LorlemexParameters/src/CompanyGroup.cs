using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorlemex.Parameters
{
    /// <summary>
    /// A group of companies sharing one data set; the companies keep the order they were given in.
    /// </summary>
    public class CompanyGroup
    {
        private readonly List<Company> _companies;

        public CompanyGroup(string groupId, IEnumerable<Company> companies)
        {
            GroupId = groupId;
            _companies = companies.ToList();
        }

        public string GroupId { get; }

        public IEnumerable<Company> Companies => _companies;

        public bool ContainsCompany(string companyId)
        {
            return _companies.Any(c => string.Equals(c.CompanyId, companyId, StringComparison.OrdinalIgnoreCase));
        }
    }
}
