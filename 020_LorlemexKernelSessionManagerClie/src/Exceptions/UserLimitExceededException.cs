/*
 * Exception whose message is built from the company, package and user limit passed in. None of
 * these values is kept as a property.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Exceptions
{
    using System;

    public class UserLimitExceededException : Exception
    {
        public UserLimitExceededException(string companyId, string packageId, uint userLimit)
        : base($"Cannot connect to the system, the user limit of {userLimit} for company {companyId} on package {packageId} would be exceeded.")
        {
        }
    }
}
