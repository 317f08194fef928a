/*
 * Creates a new HttpClient on every call and ignores the requested client name.
 */
using System.Net.Http;

namespace Lorlemex.Infrastructure.Http
{
    public class AxisHttpClientFactory : IHttpClientFactory
    {
        public HttpClient CreateClient(string name)
        {
            return new HttpClient();
        }
    }
}
