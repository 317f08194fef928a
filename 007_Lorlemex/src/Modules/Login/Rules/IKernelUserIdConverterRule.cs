/*
 * Rule turning a kernel user id and a user id into a string.
 */
namespace Lorlemex.Modules.Login.Rules;

public interface IKernelUserIdConverterRule
{
    string ConvertKernelUserId(string kernelUserId, string userId);
}
