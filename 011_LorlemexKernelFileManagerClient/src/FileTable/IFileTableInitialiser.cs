/*
 * Sets up the file table for a given company.
 */
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    public interface IFileTableInitialiser
    {
        void InitialiseFileTable(Company company);
    }
}
