// Stand-in for the Azure DevOps .NET client (Microsoft.VisualStudio.Services.Common/.WebApi and
// Microsoft.TeamFoundation.WorkItemTracking.WebApi): basic (PAT) credentials, a connection, and a
// work-item client. The work-item server can't be had here, so the client sends nothing over the
// network: it keeps each work item's JSON patch document in a local folder and numbers it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Services.Common;
using Microsoft.VisualStudio.Services.WebApi.Patch;
using Microsoft.VisualStudio.Services.WebApi.Patch.Json;

namespace Microsoft.VisualStudio.Services.Common
{
    public abstract class FederatedCredential
    {
    }

    public sealed class VssBasicCredential : FederatedCredential
    {
        /// <summary>
        /// The user name and password are ignored in this stub; the library's VssBasicCredential
        /// keeps them to authenticate requests.
        /// </summary>
        public VssBasicCredential(string userName, string password)
        {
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
            Credentials = credentials;
        }

        public Uri BaseAddress { get; }

        protected VssCredentials Credentials { get; }

        public void Dispose()
        {
        }
    }

    public class VssConnection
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
    }
}

namespace Microsoft.VisualStudio.Services.WebApi.Patch
{
    public enum Operation
    {
        /// <summary>
        /// Only Add exists in this stub; the library enum also has Remove, Replace, Move, Copy and
        /// Test.
        /// </summary>
        Add
    }
}

namespace Microsoft.VisualStudio.Services.WebApi.Patch.Json
{
    public class JsonPatchOperation
    {
        public Operation Operation { get; set; }

        public string Path { get; set; }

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
                entry["value"] = operation.Value;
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
        /// <summary>
        /// This stub's WorkItem carries only Id; the library's also has Rev, Fields, Relations and
        /// Url.
        /// </summary>
        public int? Id { get; set; }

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

        /// <summary>Keeps the patch document as {LocalApplicationData}/WorkItems/{host}/{project}/{id}.{type}.json.</summary>
        public Task<WorkItem> CreateWorkItemAsync(JsonPatchDocument document, string project, string type)
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WorkItems", BaseAddress.Host, project);
            Directory.CreateDirectory(folder);
            // The id comes from counting the .json files already in the folder, unlike the
            // service, which assigns ids itself: with three files present the new item gets 4.
            var id = Directory.GetFiles(folder, "*.json").Length + 1;
            File.WriteAllText(Path.Combine(folder, $"{id}.{type}.json"), document.ToJson());
            return Task.FromResult(new WorkItem { Id = id });
        }
    }
}
