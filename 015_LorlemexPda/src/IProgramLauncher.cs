/*
 * Declares the launch actions the rest of the program can request. Each member starts one
 * function, and some take a ledger and account, a company id, a reference or two creation flags to
 * pass along.
 */
namespace Lorlemex.Pda
{
    public interface IProgramLauncher
    {
        void TakeCheckpoint();
        void BackupEnquiry();
        void SystemConsole();
        void MyMonitors();
        void MyDashboards();
        void CustomerEnquiry(byte ledger, uint account);
        void CustomerEnquiry(string companyId, byte ledger, uint account);
        void CustomerCreate(bool ledgerRequired, bool enquiryRequired);
        void StockCreate();
        void SupplierCreate();
        void EmployeeEnquiry(string reference);
        void OrderCreate();
        void QuotationCreate();
        void ServiceContractCreate();
        void ServiceContractRequestCreate();
        void ConfigureContactSync();
        void ConnectivityTester();
        void SystemInformation();
        void ContactSync();
        void ScheduleSoftwareUpdate();
    }
}
