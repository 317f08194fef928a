/*
 * Pairs a user record with a kernel user id, both fixed at construction; Username reads
 * User.UserId on each access, so a null User makes it throw.
 */
namespace Lorlemex.Kernel
{
    public class UserContext
    {
        public UserModel User { get; }
        public string Username => User.UserId;
        public string KernelUserId { get; }

        public UserContext(UserModel user, string kernelUserId)
        {
            User = user;
            KernelUserId = kernelUserId;
        }
    }
}
