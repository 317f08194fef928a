/*
 * Checks that a customer enquiry is launched as a spawned function with the right company, program
 * details and PDA bytes. FakeFunctionRunner records whatever it is asked to spawn, so the test can
 * read the company and function back after the launcher returns.
 */
using Lorlemex.Kernel;
using Lorlemex.Parameters;
using Lorlemex.Pda;
using Xunit;

namespace Lorlemex.Tests.Pda
{
    public class ProgramLauncherTests
    {
        /// <summary>
        /// Both SpawnFunction overloads store their arguments in the public fields. Both
        /// CallFunction overloads throw, so a launch that calls instead of spawning fails the test.
        /// </summary>
        private sealed class FakeFunctionRunner : IFunctionRunner
        {
            public Company Company;
            public Function Function;
            public bool FunctionExists(Function function) => true;
            public void SpawnFunction(Function function) => Function = function;
            public void SpawnFunction(Company company, Function function) => (Company, Function) = (company, function);
            public void CallFunction(Function function) => throw new NotSupportedException();
            public void CallFunction(Company company, Function function) => throw new NotSupportedException();
        }

        [Theory]
        [InlineData(null, "CO4")]
        [InlineData("CO7", "CO7")]
        public void CustomerEnquirySpawnsAcco211dEntryPoint11WithLedgerAndAccountBlock(string companyId, string expectedCompany)
        {
            var runner = new FakeFunctionRunner();
            var launcher = new ProgramLauncher(new CompanyContext(new Company("CO4"), null, null), runner, null);

            // Ledger 2 and account 12345 (0x3039) should pack into five bytes: the ledger byte,
            // then the account as four bytes, 0x39, 0x30, 0, 0.
            launcher.CustomerEnquiry(companyId, 2, 12345);

            Assert.Equal(expectedCompany, runner.Company.CompanyId);
            Assert.Equal(("211D", "ACC", (ushort)11, "Customer Enquiry"),
                (runner.Function.Overlay, runner.Function.Package, runner.Function.EntryPoint, runner.Function.Description));
            // Ledger byte at offset 0, then the account number unaligned at offset 1 (little-endian).
            Assert.Equal(new byte[] { 2, 0x39, 0x30, 0, 0 }, runner.Function.Pda);
        }
    }
}
