// Stand-in for the Azure DevOps .NET client (Microsoft.VisualStudio.Services.Common/.WebApi and
// Microsoft.TeamFoundation.WorkItemTracking.WebApi): basic (PAT) credentials, a connection, and a
// work-item client that creates a work item by POSTing a JSON patch document to the REST API.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Services.Common;
using Microsoft.VisualStudio.Services.WebApi.Patch;
using Microsoft.VisualStudio.Services.WebApi.Patch.Json;

namespace Microsoft.VisualStudio.Services.Common
{
    public abstract class FederatedCredential
    {
        internal abstract AuthenticationHeaderValue CreateHeader();
    }

    public sealed class VssBasicCredential : FederatedCredential
    {
        public VssBasicCredential(string userName, string password)
        {
            UserName = userName ?? string.Empty;
            Password = password ?? string.Empty;
        }

        public string UserName { get; }

        public string Password { get; }

        internal override AuthenticationHeaderValue CreateHeader()
        {
            return new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(UserName + ":" + Password)));
        }
    }

    public class VssCredentials
    {
        public VssCredentials(FederatedCredential federatedCredential)
        {
            Federated = federatedCredential;
        }

        public FederatedCredential Federated { get; }
    }
}

namespace Microsoft.VisualStudio.Services.WebApi
{
    public class VssHttpClientBase : IDisposable
    {
        protected VssHttpClientBase(Uri baseUrl, VssCredentials credentials)
        {
            BaseAddress = baseUrl;
            Client = new HttpClient();
            if (credentials?.Federated != null) Client.DefaultRequestHeaders.Authorization = credentials.Federated.CreateHeader();
        }

        public Uri BaseAddress { get; }

        protected HttpClient Client { get; }

        public void Dispose() => Client.Dispose();
    }

    public class VssConnection : IDisposable
    {
        private readonly Dictionary<Type, object> _clients = new Dictionary<Type, object>();

        public VssConnection(Uri baseUrl, VssCredentials credentials)
        {
            Uri = baseUrl ?? throw new ArgumentNullException(nameof(baseUrl));
            Credentials = credentials;
        }

        public Uri Uri { get; }

        public VssCredentials Credentials { get; }

        public T GetClient<T>() where T : VssHttpClientBase
        {
            if (!_clients.TryGetValue(typeof(T), out var client))
            {
                client = Activator.CreateInstance(typeof(T), Uri, Credentials);
                _clients[typeof(T)] = client;
            }

            return (T)client;
        }

        public void Dispose()
        {
            foreach (var client in _clients.Values) ((IDisposable)client).Dispose();
            _clients.Clear();
        }
    }
}

namespace Microsoft.VisualStudio.Services.WebApi.Patch
{
    public enum Operation
    {
        Add,
        Remove,
        Replace,
        Move,
        Copy,
        Test
    }
}

namespace Microsoft.VisualStudio.Services.WebApi.Patch.Json
{
    public class JsonPatchOperation
    {
        public Operation Operation { get; set; }

        public string Path { get; set; }

        public string From { get; set; }

        public object Value { get; set; }
    }

    public class JsonPatchDocument : List<JsonPatchOperation>
    {
        internal string ToJson()
        {
            var operations = new List<Dictionary<string, object>>();
            foreach (var operation in this)
            {
                var entry = new Dictionary<string, object>
                {
                    ["op"] = operation.Operation.ToString().ToLowerInvariant(),
                    ["path"] = operation.Path
                };
                if (operation.From != null) entry["from"] = operation.From;
                if (operation.Operation != Operation.Remove) entry["value"] = operation.Value;
                operations.Add(entry);
            }

            return JsonSerializer.Serialize(operations);
        }
    }
}

namespace Microsoft.TeamFoundation.WorkItemTracking.WebApi.Models
{
    public class WorkItem
    {
        public int? Id { get; set; }

        public int? Rev { get; set; }

        public IDictionary<string, object> Fields { get; set; } = new Dictionary<string, object>();

        public string Url { get; set; }
    }
}

namespace Microsoft.TeamFoundation.WorkItemTracking.WebApi
{
    using Microsoft.TeamFoundation.WorkItemTracking.WebApi.Models;
    using Microsoft.VisualStudio.Services.WebApi;

    public class WorkItemTrackingHttpClient : VssHttpClientBase
    {
        public WorkItemTrackingHttpClient(Uri baseUrl, VssCredentials credentials) : base(baseUrl, credentials)
        {
        }

        /// <summary>POST {organization}/{project}/_apis/wit/workitems/${type} with the patch document.</summary>
        public async Task<WorkItem> CreateWorkItemAsync(JsonPatchDocument document, string project, string type, bool? validateOnly = null, bool? bypassRules = null, bool? suppressNotifications = null, object userState = null)
        {
            var url = $"{BaseAddress.AbsoluteUri.TrimEnd('/')}/{Uri.EscapeDataString(project)}/_apis/wit/workitems/${Uri.EscapeDataString(type)}?api-version=7.0";
            if (validateOnly == true) url += "&validateOnly=true";
            if (bypassRules == true) url += "&bypassRules=true";
            if (suppressNotifications == true) url += "&suppressNotifications=true";

            using var content = new StringContent(document.ToJson(), Encoding.UTF8);
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json-patch+json");
            using var response = await Client.PostAsync(url, content).ConfigureAwait(false);
            var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"Creating the work item failed: {(int)response.StatusCode} {response.ReasonPhrase}. {body}");

            using var json = JsonDocument.Parse(body);
            var root = json.RootElement;
            var item = new WorkItem
            {
                Id = root.TryGetProperty("id", out var id) ? id.GetInt32() : null,
                Rev = root.TryGetProperty("rev", out var rev) ? rev.GetInt32() : null,
                Url = root.TryGetProperty("url", out var itemUrl) ? itemUrl.GetString() : null
            };
            if (root.TryGetProperty("fields", out var fields))
            {
                foreach (var field in fields.EnumerateObject()) item.Fields[field.Name] = field.Value.ToString();
            }

            return item;
        }
    }
}
