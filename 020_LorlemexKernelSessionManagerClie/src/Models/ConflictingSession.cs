/*
 * Plain data describing one conflicting session: its number, machine, user, company, description
 * and security status character.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Models
{
    public class ConflictingSession
    {
        public ushort SessionNumber { get; set; }
        public string Machine { get; set; }
        public string UserId { get; set; }
        public string CompanyId { get; set; }
        public string Description { get; set; }
        public char SecurityStatus { get; set; }
    }
}
