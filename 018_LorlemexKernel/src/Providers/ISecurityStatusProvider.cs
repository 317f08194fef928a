/*
 * Reports a security status as one character, such as the 'R' default that Function uses.
 */
namespace Lorlemex.Kernel.Providers
{
    public interface ISecurityStatusProvider
    {
        char SecurityStatus { get; }
    }
}
