/*
 * Turns each launch request into a Function descriptor and hands it to the injected runner. Simple
 * requests build a Function directly and spawn it without a company. Parameterised requests fill a
 * packed entry-point struct, attach it through FunctionBuilder.WithPda, build the Function and
 * spawn it against a Company made from the loaded company's id. Stock creation instead spawns
 * against the first accounts system found. Company-bound launches read the loaded company when
 * called, so a company must be loaded by then.
 */
using Lorlemex.Kernel;
using Lorlemex.Parameters;
using System;

namespace Lorlemex.Pda
{
    public class ProgramLauncher : IProgramLauncher
    {
        private readonly CompanyContext _companyContext;
        private readonly IFunctionRunner _functionRunner;
        private readonly Parameters.ISystemPackageFinder _systemPackageFinder;
        /// <summary>
        /// Read on every access rather than cached, so each launch follows whichever company is
        /// loaded at that moment.
        /// </summary>
        private string CompanyId { get => _companyContext.LoadedCompany.CompanyId; }



        public ProgramLauncher(
            CompanyContext companyContext,
            IFunctionRunner functionRunner, 
            Parameters.ISystemPackageFinder systemPackageFinder
        ) {
            _companyContext = companyContext;
            _functionRunner = functionRunner;
            _systemPackageFinder = systemPackageFinder;
        }

        public void TakeCheckpoint() {
            // Checkpoint and backup enquiry share the codes "19"/"000" and differ only by entry
            // number, 2 versus 1.
            var fn = new Function("19", "000", 2, "Checkpoint Data");
            _functionRunner.SpawnFunction(fn);
        }

        public void BackupEnquiry() {
            var fn = new Function("19", "000", 1, "Backup Enquiry");
            _functionRunner.SpawnFunction(fn);
        }

        public void SystemConsole() {
            var fn = new Function("053C", "000", 1, "System Console");
            _functionRunner.SpawnFunction(fn);
        }

        public void MyMonitors() {
            var fn = new Function("2", "ACC", 1, "My Monitors");
            _functionRunner.SpawnFunction(fn);
        }

        public void MyDashboards() {
            var fn = new Function("1", "ACC", 15, "My Dashboard");
            _functionRunner.SpawnFunction(fn);
        }

        public void CustomerEnquiry(byte ledger, uint account) {
            // Delegates to the overload below using the loaded company's id.
            CustomerEnquiry(CompanyId, ledger, account);
        }

        public void CustomerEnquiry(string companyId, byte ledger, uint account) {
            var p = new Pda.Accounts.Acco211d.EntryPoint11(ledger, account);
            var fb = new Kernel.Windows.FunctionBuilder().WithPda(p);
            var f = fb.Build("211D", "ACC", Function.PDA_ENTRY_POINT_11, "Customer Enquiry");
            // A null companyId falls back to the loaded company; for example,
            // CustomerEnquiry(null, 1, 42) opens ledger 1, account 42 in the loaded company.
            _functionRunner.SpawnFunction(new Company(companyId ?? CompanyId), f);
        }

        public void CustomerCreate(bool ledgerRequired, bool enquiryRequired) {
            // Only the two flags are set, and the remaining bytes of the 256-byte block stay zero.
            var p = new Pda.Accounts.Acco211d.EntryPoint12 {
                LedgerRequired = ledgerRequired,
                EnquiryRequired = enquiryRequired
            };
            var fb = new Kernel.Windows.FunctionBuilder().WithPda(p);
            var f = fb.Build("211D", "ACC", Function.PDA_ENTRY_POINT_12, "Enter New Customer", 'U');
            _functionRunner.SpawnFunction(new Company(CompanyId), f);
        }

        public void StockCreate() {
            // With no accounts system, the request returns silently, spawning nothing and giving
            // the caller no signal.
            if (!_systemPackageFinder.HasAccountsSystem()) {
                return;
            }

            var accountsSystem = _systemPackageFinder.FindFirstAccountsSystem();
            // This Function is built directly rather than through FunctionBuilder, so no parameter
            // block accompanies entry point 16.
            var stockFunction = new Function("511D", "ACC", Function.PDA_ENTRY_POINT_16, "New Stock Record", 'U');
            _functionRunner.SpawnFunction(accountsSystem, stockFunction);
        }

        public void SupplierCreate() {
            var fn = new Function("311C", "ACC", 5, "Enter New Supplier", 'U');
            _functionRunner.SpawnFunction(fn);
        }

        public void OrderCreate() {
            // The four sales-side launches share "B1A"/"ACC" with 'X' and differ only by entry
            // number, from 1 to 4.
            var fn = new Function("B1A", "ACC", 1, "Enter Sales Order", 'X');
            _functionRunner.SpawnFunction(fn);
        }

        public void QuotationCreate() {
            var fn = new Function("B1A", "ACC", 2, "Enter Sales Order", 'X');
            _functionRunner.SpawnFunction(fn);
        }

        public void ServiceContractCreate() {
            var fn = new Function("B1A", "ACC", 3, "Enter Service Contract", 'X');
            _functionRunner.SpawnFunction(fn);
        }

        public void ServiceContractRequestCreate() {
            var fn = new Function("B1A", "ACC", 4, "Enter Service Contract Request", 'X');
            _functionRunner.SpawnFunction(fn);
        }

        public void EmployeeEnquiry(string reference) {
            var p = new Pda.Payroll.Payo21.EntryPoint112(reference);
            var fb = new Kernel.Windows.FunctionBuilder().WithPda(p);
            // Entry number 112 pairs with the EntryPoint112 block attached above, which carries
            // the six-byte employee key.
            var f = fb.Build("21", "PAY", 112, "Employee Enquiry");
            _functionRunner.SpawnFunction(new Company(CompanyId), f);
        }

        public void ConfigureContactSync() {
            // Configuring contact sync uses the same "CSYN" codes as ContactSync below, but with
            // entry 2 instead of PDA_ENTRY_POINT_1.
            var fn = new Function("CSYN", "ACC", 2, "Configure My Contact Sync", 'U');
            _functionRunner.SpawnFunction(fn);
        }

        public void ConnectivityTester() {
            var fn = new Function("05s", "000", 7, "Connectivity Test");
            _functionRunner.SpawnFunction(fn);
        }

        public void SystemInformation() {
            var fn = new Function("05x", "000", 2, "axis lorlemex System Information");
            _functionRunner.SpawnFunction(fn);
        }

        public void ContactSync() {
            // The loaded company object is interpolated into the title, so the text shown is
            // whatever its ToString returns.
            String displayName = $"Contact Sync ({_companyContext.LoadedCompany})";
            var fn = new Function("CSYN", "ACC", Function.PDA_ENTRY_POINT_1, displayName, 'U');
            _functionRunner.SpawnFunction(fn);
        }

        public void ScheduleSoftwareUpdate() {
            var fn = new Function("UPDT", "000", 1, "Schedule Software Update");
            _functionRunner.SpawnFunction(fn);
        }
    }
}
