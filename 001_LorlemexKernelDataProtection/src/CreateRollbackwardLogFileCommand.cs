/*
 * Holds the group id, company and optional log number for a roll-backward log file; a null
 * LogNumber leads the handler to allocate one.
 */
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.DataProtection;

public class CreateRollbackwardLogFileCommand
{
    public string  GroupId   { get; }
    public Company Company   { get; }
    public uint?   LogNumber { get; }

    public CreateRollbackwardLogFileCommand(string groupId, Company company, uint? logno)
    {
        GroupId = groupId;
        LogNumber = logno;
        Company = company;
    }
}
