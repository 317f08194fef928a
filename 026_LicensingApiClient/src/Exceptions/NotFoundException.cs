/*
 * Raised by LicensingApiClient for any HTTP 404 reply, always through the parameterless
 * constructor, so the message is 404 Not Found.
 */
using System;

namespace Licensing.ApiClient.Exceptions
{
    public class NotFoundException : Exception
    {
        
        public NotFoundException(): base("404 Not Found")
        {
        }

        public NotFoundException(string resource, string identifier): base(resource + " " + identifier + " Not Found")
        {
        }

    }
}
