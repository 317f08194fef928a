using System.IO.Abstractions;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides a directory to retrieve the current user documents folder, useful for many report/customisation definitions.
    /// </summary>
    public interface IDocumentsLocationProvider
    {
        /// <summary>
        /// Per-user documents directory, plus a company-specific variant.
        /// </summary>
        public string GetDocumentDirectoryForCurrentUser();
        public string GetDocumentDirectoryForCurrentUserForCompany(Company company);
    }
}
