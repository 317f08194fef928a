/*
 * Files user feedback as an Azure DevOps work item: bug reports become Bug items with the text in
 * repro steps, and suggestions become User Story items with the text in Description. SendRequest
 * builds a JSON patch from the model, connects with basic credentials made from a personal access
 * token, creates the item synchronously and returns its id. MakeDescriptionString flattens the
 * model into text whose line breaks are turned into HTML breaks.
 */
using System;
using System.Text;
using Lorlemex.Infrastructure.Services.Models;
using Microsoft.TeamFoundation.WorkItemTracking.WebApi;
using Microsoft.VisualStudio.Services.Common;
using Microsoft.VisualStudio.Services.WebApi;
using Microsoft.VisualStudio.Services.WebApi.Patch;
using Microsoft.VisualStudio.Services.WebApi.Patch.Json;

namespace Lorlemex.Infrastructure.Services
{
    public class ProvideFeedbackService : IProvideFeedbackService
    {
        private enum FeedbackType
        {
            BugReport,
            Suggestion
        }

        private const string Organization = "https://dev.azure.com/sample-organization";
        private const string Project = "Lorlemex";
        private const string Pat = "<personal-access-token>";

        public int ReportBug(FeedbackModel model)
        {
            return SendRequest(FeedbackType.BugReport, model);
        }

        public int ReportSuggestion(FeedbackModel model)
        {
            return SendRequest(FeedbackType.Suggestion, model);
        }

        private int SendRequest(FeedbackType type, FeedbackModel feedbackModel)
        {
            // Only the title and one text field are sent, and the path of the text field depends
            // on the feedback type.
            var document = new JsonPatchDocument
            {
                new JsonPatchOperation()
                {
                    Operation = Operation.Add,
                    Path = "/fields/System.Title",
                    Value = feedbackModel.Title
                }
            };

            // Add the Repro steps for the Bugs.
            if (type == FeedbackType.BugReport)
            {
                // AppendLine writes Environment.NewLine, which is \r\n on Windows, so replacing it
                // with </br> makes the text render as separate HTML lines.
                document.Add
                    (
                    new JsonPatchOperation()
                    {
                        Operation = Operation.Add,
                        Path = "/fields/Microsoft.VSTS.TCM.ReproSteps",
                        Value = MakeDescriptionString(feedbackModel)?.Replace("\r\n", "</br>")
                    }
                    );
            }
            else
            {
                // Add the description for anything else.
                document.Add
                    (
                    new JsonPatchOperation()
                    {
                        Operation = Operation.Add,
                        Path = "/fields/Description",
                        Value = MakeDescriptionString(feedbackModel)?.Replace("\r\n", "</br>")
                    }
                    );
            }

            // The personal access token goes in as the password, with an empty user name.
            var credentials = new VssBasicCredential(string.Empty, Pat);
            var patchvar = new VssCredentials(credentials);

            // connect to azure devops
            var connection = new VssConnection(new Uri(Organization), patchvar);
            var workItemTrackingClient = connection.GetClient<WorkItemTrackingHttpClient>();

            // Create a bug or feature/user story.
            // Types can be changes depending on agile/scrum/cmmi
            var feedbackTypeString = "";
            switch (type)
            {
                case FeedbackType.BugReport:
                    feedbackTypeString = "Bug";
                    break;
                case FeedbackType.Suggestion:
                    feedbackTypeString = "User Story";
                    break;
                default:
                    // Unreachable with the two enum values, but any added value without a case
                    // throws here.
                    throw new NotSupportedException($"Unsupported feedback type {type}");
            }

            // Blocks the calling thread on CreateWorkItemAsync through .Result, so service
            // failures surface as an AggregateException.
            var workItem = workItemTrackingClient.CreateWorkItemAsync(document, Project, feedbackTypeString).Result;

            // A work item without an id yields 0.
            return workItem.Id.GetValueOrDefault();
        }

        private string MakeDescriptionString(FeedbackModel model)
        {
            var sb = new StringBuilder();
            sb.AppendLine(model.Description);
            // Example: a Description of "Crash" becomes Crash</br></br></br>Submitted by:</br>…
            // after the replace, since this explicit </br> line adds its own break.
            sb.AppendLine("</br>");
            sb.AppendLine("Submitted by:");
            sb.AppendLine("Windows UserId: " + model.WindowsUserId);
            sb.AppendLine("Machine: " + model.MachineName);

            // User id and email lines are left out when blank; the other lines are always written,
            // even for null values.
            if (string.IsNullOrWhiteSpace(model.LorlemexUserId) == false)
            {
                sb.AppendLine("Lorlemex UserId: " + model.LorlemexUserId);
            }

            sb.AppendLine("Lorlemex Server: " + model.LorlemexServer);

            if (string.IsNullOrWhiteSpace(model.EmailAddress) == false)
            {
                sb.AppendLine("Email: " + model.EmailAddress);
            }

            sb.AppendLine("Company: " + model.CompanyId);
            sb.AppendLine("Kernel License Number: " + model.KernelLicenceNumber);
            return sb.ToString();
        }
    }
}
