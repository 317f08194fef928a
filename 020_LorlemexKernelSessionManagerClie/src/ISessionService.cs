/*
 * Operations for registering a client. NewLicence returns the licence id that NewSession takes.
 * NewSession returns a user number, can change singleUser through ref, and that number keys the
 * later company and function calls.
 */
using Lorlemex.Common;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences;

namespace Lorlemex.Kernel.SessionManager.Client
{
    public interface ISessionService
    {
        byte NewLicence(string machineName, ushort terminalServicesId);

        ushort NewSession(byte licenceId, ref bool singleUser);

        IsFirstUser NewCompany(ushort userNumber, string companyId, Lorlemex.Parameters.CompanyGroup group);

        void NewFunc(ushort userNumber, Lorlemex.Parameters.Company company, Lorlemex.Parameters.CompanyGroup companyGroup, string functionDescription, char securityStatus);
    }
}
