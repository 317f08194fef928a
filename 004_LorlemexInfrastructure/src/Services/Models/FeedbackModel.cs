/*
 * Plain data describing one piece of user feedback; ProvideFeedbackService uses Title as the work
 * item title and folds the other fields into its description text.
 */
namespace Lorlemex.Infrastructure.Services.Models
{
    public class FeedbackModel
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public string LorlemexUserId { get; set; }

        public string WindowsUserId { get; set; }

        public string MachineName { get; set; }

        public string LorlemexServer { get; set; }

        public string EmailAddress { get; set; }

        public string CompanyId { get; set; }

        public string KernelLicenceNumber { get; set; }
    }
}
