/*
 * Checks whether a Function exists and starts it by spawning or calling, optionally for a company.
 */
using Lorlemex.Parameters;

namespace Lorlemex.Kernel
{
	public interface IFunctionRunner
    {
		bool FunctionExists(Function function);

		void SpawnFunction(Function function);

        void SpawnFunction(Company company, Function function);

        void CallFunction(Function function);

        void CallFunction(Company company, Function function);
    }
}
