/*
 * Exercises LicensingApiClient without a network. ServerHandler plays the server: it receives each
 * request with its body already read to a string and returns a canned response. Factory hands that
 * handler to the client through IHttpClientFactory. Reply wraps every payload in a camel-cased
 * envelope carrying the result and the numeric status. The main test registers an instance, then
 * uses the returned key and secret to sign a kernel call, and checks the signature by recomputing
 * it. The other tests cover failing statuses and reading a dataset.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Licensing.ApiClient;
using Licensing.ApiClient.Exceptions;
using Xunit;

namespace Lorlemex.Tests.LicensingApiClientTests
{
    public class LicensingApiClientTests
    {
        /// <summary>
        /// Base64 text: the signing test decodes it to bytes for the HMAC key, so a matching
        /// signature has to be computed from the decoded bytes rather than the text.
        /// </summary>
        private const string Secret = "c2JjrwM1UBxcoK8yn5WisAIdpSD=";

        /// <summary>Stands in for the licensing server: checks each request, then answers.</summary>
        private sealed class ServerHandler : HttpMessageHandler
        {
            private readonly Func<HttpRequestMessage, string, HttpResponseMessage> _answer;
            public ServerHandler(Func<HttpRequestMessage, string, HttpResponseMessage> answer) => _answer = answer;

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // The body is read before the answer delegate runs so assertions can inspect it as
                // a string; a request with no content passes null instead.
                var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
                return _answer(request, body);
            }
        }

        private sealed class Factory : IHttpClientFactory
        {
            private readonly HttpMessageHandler _handler;
            public Factory(HttpMessageHandler handler) => _handler = handler;
            /// <summary>
            /// Each call builds a new HttpClient over the one shared handler, and disposeHandler
            /// false keeps that handler usable after a client is disposed; the requested name is
            /// ignored.
            /// </summary>
            public HttpClient CreateClient(string name) => new HttpClient(_handler, disposeHandler: false);
        }

        /// <summary>
        /// Example: Reply(Created, new { id = 7 }) produces {"result":{"id":7},"statusCode":201}
        /// with a UTF-8 JSON content type, the envelope these tests expect the client to read.
        /// </summary>
        private static HttpResponseMessage Reply(HttpStatusCode status, object result) =>
            new HttpResponseMessage(status) { Content = new StringContent(JsonSerializer.Serialize(new { result, statusCode = (int)status }, new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase }), Encoding.UTF8, "application/json") };

        [Fact]
        public async Task RegisterInstance_ThenSignedCall_SendsUrlKeyAndDigestFromSecret()
        {
            var instanceId = Guid.NewGuid();
            var apiKey = Guid.NewGuid();
            var handler = new ServerHandler((request, body) =>
            {
                // Matching is on the full URI string, so base address and path must combine to
                // exactly these forms; any other URL reaches default and fails the test.
                switch (request.RequestUri.ToString())
                {
                    case "https://service.example/api/instances":
                        Assert.Equal(HttpMethod.Post, request.Method);
                        // Registration is expected to go out unauthenticated, carrying neither the
                        // key header nor an Authorization header, since no credentials exist yet.
                        Assert.False(request.Headers.Contains("x-api-key"));
                        Assert.Null(request.Headers.Authorization);
                        // The request body is checked for a PascalCase property name, unlike the
                        // camel-cased replies.
                        Assert.Contains("\"DomainName\":\"DOMAIN\"", body);
                        return Reply(HttpStatusCode.Created, new { id = instanceId, created = DateTime.UtcNow, apiKey, secretKey = Secret });
                    case "https://service.example/api/kernels":
                        Assert.Equal(apiKey.ToString(), Assert.Single(request.Headers.GetValues("x-api-key")));
                        Assert.Equal("Digest", request.Headers.Authorization.Scheme);
                        // The Digest parameter must split into exactly four colon-separated
                        // fields: the API key, a base64 HMAC-SHA256 signature, and two further
                        // fields that are signed along with the key.
                        var parts = request.Headers.Authorization.Parameter.Split(':');
                        Assert.Equal(4, parts.Length);
                        Assert.Equal(apiKey.ToString(), parts[0]);
                        using (var hmac = new HMACSHA256(Convert.FromBase64String(Secret)))
                        {
                            // The signature covers the key followed by the third and fourth
                            // fields, concatenated with no separator and UTF-8 encoded.
                            var expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(parts[0] + parts[2] + parts[3])));
                            Assert.Equal(expected, parts[1]);
                        }
                        Assert.Contains(instanceId.ToString(), body);
                        return Reply(HttpStatusCode.Created, new { id = 7, instanceId, kernelLicenceNumber = "K123" });
                    default:
                        throw new InvalidOperationException("Unexpected URL " + request.RequestUri);
                }
            });
            // No trailing slash here; the other tests add one but never check the URL, so only
            // this form is pinned to exact paths.
            var client = new LicensingApiClient(new Factory(handler), new Uri("https://service.example"));

            var instance = await client.CreateInstanceAsync("DOMAIN", "SERVER", @"C:\LORLEMEX");
            // The credentials come straight from the registration reply, so the key and secret the
            // handler verifies are the ones it issued.
            var kernel = await client.CreateKernelAsync(new AuthorizationCredentials(instance.ApiKey.ToString(), instance.SecretKey), instance.Id, "K123");

            Assert.Equal(instanceId, instance.Id);
            Assert.Equal(apiKey, instance.ApiKey);
            Assert.Equal(7, kernel.Id);
            Assert.Equal("K123", kernel.KernelLicenceNumber);
        }

        /// <summary>
        /// Each failing status is paired with the exception type the client must throw; ThrowsAsync
        /// with a Type argument demands that exact type, not a subclass.
        /// </summary>
        [Theory]
        [InlineData(HttpStatusCode.NotFound, typeof(NotFoundException))]
        [InlineData(HttpStatusCode.InternalServerError, typeof(Exception))]
        public async Task CreateKernel_FailingStatus_ThrowsClientException(HttpStatusCode status, Type exceptionType)
        {
            var handler = new ServerHandler((request, body) => Reply(status, new { id = 7 }));
            var client = new LicensingApiClient(new Factory(handler), new Uri("https://service.example/"));

            await Assert.ThrowsAsync(exceptionType, () => client.CreateKernelAsync(new AuthorizationCredentials("key", Secret), Guid.NewGuid(), "K123"));
        }

        [Fact]
        public async Task GetDataset_ReturnsTheServersValues()
        {
            var datasetId = Guid.NewGuid();
            // The handler ignores the request and returns this dataset, so the test checks only
            // that the envelope's values arrive in the returned model.
            var handler = new ServerHandler((request, body) => Reply(HttpStatusCode.OK, new { id = datasetId, kernelId = 7, package = 2, isMaster = true }));
            var client = new LicensingApiClient(new Factory(handler), new Uri("https://service.example/"));

            var dataset = await client.GetDatasetAsync(new AuthorizationCredentials("key", Secret), datasetId);

            Assert.Equal(datasetId, dataset.Id);
            Assert.Equal(7, dataset.KernelId);
            Assert.True(dataset.IsMaster);
        }
    }
}
