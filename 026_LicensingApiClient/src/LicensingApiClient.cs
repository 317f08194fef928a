/*
 * Typed HTTP client for the licensing server's REST API. Each public method builds a URI relative
 * to the configured server address and passes it, with an optional request model and credentials,
 * to GetAsync, PostAsync or PutAsync. These helpers sign the request when credentials are given,
 * send it on a client from the injected factory, turn the status code into a result or an
 * exception, and unwrap the JSON envelope through ParseResponse. Signing combines a random nonce,
 * a Unix timestamp and an HMAC-SHA256 over the API key, nonce and timestamp.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Licensing.ApiClient.Exceptions;
using Licensing.ApiClient.Models;
using Licensing.ApiClient.Models.Requests;
using Licensing.ApiClient.Models.Responses;

namespace Licensing.ApiClient
{
	public class LicensingApiClient : ILicensingApiClient
	{
		/// <summary>
		/// A new HttpClient is taken from this factory for each request and disposed when the
		/// helper returns.
		/// </summary>
		private readonly IHttpClientFactory _httpFactory;
		/// <summary>
		/// Request URIs resolve against this base by standard relative-URI rules: a base path of
		/// /lic/ gives /lic/api/instances, while /lic without the trailing slash loses its last
		/// segment and gives /api/instances.
		/// </summary>
		private readonly Uri _server;

		/// <summary>
		/// Request URIs are built as new Uri(server, "api/...").
		/// </summary>
		public LicensingApiClient(IHttpClientFactory httpFactory, Uri server)
		{
			_httpFactory = httpFactory;
			_server = server;
		}

		public async Task<Instance> GetInstanceAsync(AuthorizationCredentials credentials, Guid id)
		{
			return await GetAsync<Instance>(new Uri(_server, $"api/instances/{id}"), credentials).ConfigureAwait(false);
		}

		public async Task<RegisterInstanceResponseModel> CreateInstanceAsync(string domainName, string serverName, string lorlemexHome)
		{
			// The only call sent without credentials, so the request has no authorization headers;
			// the lorlemexHome value travels as LorlemexPath.
			return await PostAsync<RegisterInstanceResponseModel, RegisterInstanceRequestModel>(new Uri(_server, "api/instances"), new RegisterInstanceRequestModel(domainName, serverName, lorlemexHome)).ConfigureAwait(false);
		}

		public async Task<Kernel> GetKernelAsync(AuthorizationCredentials credentials, int id)
		{
			return await GetAsync<Kernel>(new Uri(_server, $"api/kernels/{id}"), credentials).ConfigureAwait(false);
		}
		public async Task<RegisterKernelResponseModel> CreateKernelAsync(AuthorizationCredentials credentials, Guid instanceId, string kernelLicenceNumber)
		{
			return await PostAsync<RegisterKernelResponseModel,RegisterKernelRequestModel>(new Uri(_server, "api/kernels"), new RegisterKernelRequestModel(instanceId, kernelLicenceNumber), credentials).ConfigureAwait(false);
		}

		public async Task<KernelConfig> GetKernelConfigAsync(AuthorizationCredentials credentials, int id)
		{
			return await GetAsync<KernelConfig>(new Uri(_server, $"api/kernelconfigs/{id}"), credentials).ConfigureAwait(false);
		}

		public async Task<KernelConfig> UpdateKernelConfigAsync(AuthorizationCredentials credentials, KernelConfig kernelConfig)
		{
			// The PUT path has no id, so the kernel is identified only by KernelId inside the
			// serialized body.
			return await PutAsync<KernelConfig, KernelConfig>(new Uri(_server, "api/kernelconfigs"), kernelConfig, credentials).ConfigureAwait(false);
		}

		public async Task<KernelGroupCompanies> GetKernelCompanyGroups(AuthorizationCredentials credentials, int kernelId)
		{
			return await GetAsync<KernelGroupCompanies>(new Uri(_server, $"api/kernelgroupcompanies/{kernelId}"), credentials).ConfigureAwait(false);
		}

		public async Task<KernelGroupCompany> GetKernelCompanyGroup(AuthorizationCredentials credentials, int kernelId, string groupNumber, string companyNumber)
		{
			// Group and company numbers are inserted into the path by this code without escaping,
			// so each must form a single path segment.
			return await GetAsync<KernelGroupCompany>(new Uri(_server, $"api/kernelgroupcompanies/{kernelId}/{groupNumber}/{companyNumber}"), credentials).ConfigureAwait(false);
		}

		public async Task<KernelGroupCompany> CreateKernelCompanyGroup(AuthorizationCredentials credentials, KernelGroupCompany companyGroup)
		{
			return await PostAsync<KernelGroupCompany, KernelGroupCompany>(new Uri(_server, "api/kernelgroupcompanies"), companyGroup, credentials).ConfigureAwait(false);
		}

		public async Task<Dataset> GetDatasetAsync(AuthorizationCredentials credentials, Guid id)
		{
			return await GetAsync<Dataset>(new Uri(_server, $"api/datasets/{id}"), credentials).ConfigureAwait(false);
		}

		public async Task<RegisterDatasetResponseModel> CreateDatasetAsync(AuthorizationCredentials credentials, int kernelId, string companyNumber, Package package)
		{
			// The Package enum serializes as its number under the name PackageId; Payroll, for
			// example, is sent as 3.
			return await PostAsync<RegisterDatasetResponseModel, RegisterDatasetRequestModel>(new Uri(_server, "api/datasets"), new RegisterDatasetRequestModel(kernelId, companyNumber, package), credentials).ConfigureAwait(false);
		}

		public async Task<DatasetConfig> GetDatasetConfigAsync(AuthorizationCredentials credentials, Guid datasetId)
		{
			return await GetAsync<DatasetConfig>(new Uri(_server, $"api/datasetconfig/{datasetId}"), credentials).ConfigureAwait(false);
		}

		public async Task<DatasetConfig> CreateDatasetConfigAsync(AuthorizationCredentials credentials, DatasetConfig datasetConfig)
		{
			return await PostAsync<DatasetConfig, DatasetConfig>(new Uri(_server, "api/datasetconfig"), datasetConfig, credentials).ConfigureAwait(false);
		}

		public async Task<DatasetConfig> UpdateDatasetConfigAsync(AuthorizationCredentials credentials, DatasetConfig datasetConfig)
		{
			return await PutAsync<DatasetConfig, DatasetConfig>(new Uri(_server, "api/datasetconfig"), datasetConfig, credentials).ConfigureAwait(false);
		}

		public async Task<DatasetFeatures> GetDatasetFeaturesAsync(AuthorizationCredentials credentials, Guid datasetId)
		{
			return await GetAsync<DatasetFeatures>(new Uri(_server, $"api/datasetfeatures/{datasetId}"), credentials).ConfigureAwait(false);
		}

		public async Task<UploadDatasetFeaturesResponse> UpdateDatasetFeaturesAsync(AuthorizationCredentials credentials, Guid datasetId, System.Collections.Generic.IEnumerable<int> features)
		{
			// Sent as a POST, so PostAsync's rule applies and only HTTP 201 counts as success.
			return await PostAsync<UploadDatasetFeaturesResponse, UpdateDatasetFeaturesRequestModel>(new Uri(_server, "api/datasetfeatures"), new UpdateDatasetFeaturesRequestModel(datasetId, features), credentials).ConfigureAwait(false);
		}

		/// <summary>
		/// Sends a GET and accepts only HTTP 200, whose body ParseResponse unwraps; a 404 throws
		/// NotFoundException, and any other status throws a general Exception naming the code. When
		/// credentials are null the request goes out unsigned.
		/// </summary>
		protected virtual async Task<T> GetAsync<T>(Uri uri, AuthorizationCredentials credentials = null)
		{
			var httpRequest = new HttpRequestMessage(HttpMethod.Get, uri);
			if (credentials != null)
			{
				AddAuthorizationHeaders(credentials, httpRequest.Headers);
			}
			// Parsing is awaited inside these using scopes; returning before the read completes
			// would dispose the response while its content is still needed.
			using var httpClient = _httpFactory.CreateClient();
			using var httpResponse = await httpClient.SendAsync(httpRequest).ConfigureAwait(false);

			switch (httpResponse.StatusCode)
			{
				case System.Net.HttpStatusCode.OK:
					return await ParseResponse<T>(httpResponse.Content).ConfigureAwait(false);
				case System.Net.HttpStatusCode.NotFound:
					throw new NotFoundException();
				default:
					throw new Exception($"Could retrieve instance, HTTP status coe {httpResponse.StatusCode}");
			}
		}

		/// <summary>
		/// Serializes the request model with default JsonSerializer settings, so JSON keys keep the
		/// C# property names, for example KernelId rather than kernelId. Only HTTP 201 is success;
		/// a 200 reply falls to the default branch and throws.
		/// </summary>
		protected virtual async Task<T> PostAsync<T, TR>(Uri uri, TR requestModel, AuthorizationCredentials credentials = null)
		{
			var httpRequest = new HttpRequestMessage(HttpMethod.Post, uri);
			httpRequest.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(requestModel), Encoding.UTF8, "application/json");

			if(credentials != null)
			{
				AddAuthorizationHeaders(credentials, httpRequest.Headers);
			}
			using var httpClient = _httpFactory.CreateClient();
			using var httpResponse = await httpClient.SendAsync(httpRequest).ConfigureAwait(false);

			switch (httpResponse.StatusCode)
			{
				case System.Net.HttpStatusCode.Created:
					return await ParseResponse<T>(httpResponse.Content);
				case System.Net.HttpStatusCode.NotFound:
					throw new NotFoundException();
				default:
					throw new Exception($"Post request to Licensing server failed, HTTP status code {httpResponse.StatusCode}");
			}			
		}

		/// <summary>
		/// Builds and signs the body as PostAsync does, but accepts both HTTP 200 and 201 as
		/// success.
		/// </summary>
		protected virtual async Task<T> PutAsync<T, TR>(Uri uri, TR requestModel, AuthorizationCredentials credentials = null)
		{
			var httpRequest = new HttpRequestMessage(HttpMethod.Put, uri);
			httpRequest.Content = new StringContent(System.Text.Json.JsonSerializer.Serialize(requestModel), Encoding.UTF8, "application/json");

			if (credentials != null)
			{
				AddAuthorizationHeaders(credentials, httpRequest.Headers);
			}
			using var httpClient = _httpFactory.CreateClient();
			using var httpResponse = await httpClient.SendAsync(httpRequest).ConfigureAwait(false);

			switch (httpResponse.StatusCode)
			{
				case System.Net.HttpStatusCode.OK:
				case System.Net.HttpStatusCode.Created:
					return await ParseResponse<T>(httpResponse.Content).ConfigureAwait(false);
				case System.Net.HttpStatusCode.NotFound:
					throw new NotFoundException();
				default:
					throw new Exception($"PUT request to Licensing server failed, HTTP status code {httpResponse.StatusCode}");
			}
		}

		/// <summary>
		/// Signs one request. A fresh nonce and timestamp feed MakeSignature, and the Authorization
		/// header uses scheme Digest with ApiKey, signature, nonce and timestamp joined by colons.
		/// The API key is also sent on its own in x-api-key. Base64 output contains no colon, so
		/// the signature and nonce fields never contain the separator.
		/// </summary>
		protected virtual void AddAuthorizationHeaders(AuthorizationCredentials credentials, HttpRequestHeaders headers)
		{
			var nonce = MakeNonce();
			var timestamp = GetEpochTimestamp();
			var signature = MakeSignature(credentials, nonce, timestamp);

			var authHeaderValue = $"{credentials.ApiKey}:{signature}:{nonce}:{timestamp}";

			headers.Add("x-api-key", credentials.ApiKey);
			headers.Authorization = new AuthenticationHeaderValue("Digest", authHeaderValue);

		}

		/// <summary>
		/// SecretKey is base64-decoded to form the HMAC key, so a secret that is not valid base64
		/// makes Convert.FromBase64String throw FormatException. The signed message is ApiKey,
		/// nonce and timestamp concatenated with no separator, and the 32-byte hash is returned as
		/// 44 base64 characters.
		/// </summary>
		protected virtual string MakeSignature(AuthorizationCredentials credentials, string nonce, string timestamp)
		{
			return Convert.ToBase64String(HmacSha256(Convert.FromBase64String(credentials.SecretKey), $"{credentials.ApiKey}{nonce}{timestamp}"));
		}

		/// <summary>
		/// Counts whole seconds since the Unix epoch on the UTC clock and returns them as decimal
		/// text; the int cast drops the fraction, so 59.9 elapsed seconds gives "59".
		/// </summary>
		protected virtual string GetEpochTimestamp()
		{
			var timestamp = DateTime.UtcNow - new DateTime(1970, 1, 1);
			var roundedTimestamp = (int)timestamp.TotalSeconds;

			return $"{roundedTimestamp}";
		}

		/// <summary>
		/// Fills 20 bytes from the cryptographic random generator and returns them as 28 base64
		/// characters, the last of which is a single = pad.
		/// </summary>
		protected virtual string MakeNonce()
		{
			var nonceBytes = new byte[20];

			using (var rng = RandomNumberGenerator.Create())
			{
				rng.GetBytes(nonceBytes);
			}

			return Convert.ToBase64String(nonceBytes);
		}

		/// <summary>
		/// Unlike the other signing steps this is not virtual; it encodes the data as UTF-8 and
		/// returns the raw 32-byte HMAC-SHA256.
		/// </summary>
		protected byte[] HmacSha256(byte[] key, string data)
		{
			using (var hmac = new HMACSHA256(key))
			{
				var dataAsBytes = System.Text.Encoding.UTF8.GetBytes(data);
				return hmac.ComputeHash(dataAsBytes);
			}
		}

		/// <summary>
		/// Expects every body to be an envelope whose result property holds the payload; the
		/// camel-case policy maps the JSON keys result and statusCode onto Response&lt;T&gt;. A
		/// body that is JSON null, or whose result is missing or null, throws, and JSON that cannot
		/// be parsed throws from the serializer.
		/// </summary>
		protected virtual async Task<T> ParseResponse<T>(HttpContent httpContent)
		{
			var options = new JsonSerializerOptions
			{
				PropertyNamingPolicy = JsonNamingPolicy.CamelCase
			};
			var response = await JsonSerializer.DeserializeAsync<Response<T>>(await httpContent.ReadAsStreamAsync().ConfigureAwait(false), options).ConfigureAwait(false);
			if(response == null || response.Result == null)
			{
				throw new Exception("Could not parse response as json");
			}
			return response.Result;
		}

	}
}
