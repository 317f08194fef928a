/*
 * Takes feedback as a FeedbackModel, and both the bug and the suggestion calls return an int.
 */
namespace Lorlemex.Infrastructure.Services
{
    using Lorlemex.Infrastructure.Services.Models;

    public interface IProvideFeedbackService
    {
        int ReportBug(FeedbackModel feedbackModel);

        int ReportSuggestion(FeedbackModel feedbackModel);
    }
}
