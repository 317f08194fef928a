/*
 * Enumerates two feedback kinds: Suggestion has value 0 and BugReport has value 1.
 */
namespace Lorlemex.Infrastructure.Feedback.ViewModels
{
    public enum FeedbackType
    {
        Suggestion,
        BugReport
    }
}
