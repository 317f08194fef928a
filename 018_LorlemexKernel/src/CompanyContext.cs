/*
 * Holds the company and company group chosen at load time with the list of groups; all three are
 * set once in the constructor.
 */
using Lorlemex.Parameters;
using System.Collections.Generic;

namespace Lorlemex.Kernel
{
    public class CompanyContext
    {
	    private readonly List<CompanyGroup> _companyGroups;
		
        public Company LoadedCompany { get; }
        public CompanyGroup LoadedCompanyGroup { get; }

        /// <summary>
        /// Returns the field's own list, not a copy, so callers' edits show here.
        /// </summary>
        public List<CompanyGroup> CompanyGroups()
        {
	        return _companyGroups;
        }

        public CompanyContext(Company loadedCompany, CompanyGroup loadedCompanyGroup, List<CompanyGroup> companyGroups)
        {
            LoadedCompany = loadedCompany;
            LoadedCompanyGroup = loadedCompanyGroup;
			_companyGroups = companyGroups;
        }
    }
}
