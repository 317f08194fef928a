/*
 * Fluent builder for Function: the With methods return the builder so calls chain, and Build
 * supplies the remaining constructor values.
 */
namespace Lorlemex.Kernel
{
    public interface IFunctionBuilder
    {
        IFunctionBuilder WithPda(byte[] pda);

        IFunctionBuilder WithPda<TPda>(TPda pda)
            where TPda : struct;

        IFunctionBuilder WithSingleUser(bool singleUser);

        Function Build(string overlay, string package, ushort entryPoint, string description, char securityStatus);

        Function Build(string overlay, string package, ushort entryPoint, string description);
    }
}
