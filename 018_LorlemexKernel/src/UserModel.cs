/*
 * Immutable record of one user: id, group, full name, an administrator flag, and switches that
 * disable changing the system date, company, sales or purchase ledger, or that disable the full
 * Windows client or supervisor mode, plus one that enables the dashboard. Each value is set once
 * through the constructor and only read afterwards.
 */
namespace Lorlemex.Kernel
{
    public class UserModel
    {
        /// <summary>
        /// The constructor does not check these 8-character limits, so callers must check lengths
        /// before building a model.
        /// </summary>
        public const int UsernameMaxLength = 8;
        public const int PasswordMaxLength = 8;

        /// <summary>
        /// Takes the flags by position in the same order as the properties below; swapping two
        /// adjacent bool arguments still compiles, so call sites must keep this order.
        /// </summary>
        public UserModel(
            string userId,
            string group,
            string fullName,
            bool isAdministrator,
            bool isDisableSystemDateChange,
            bool isDisableCompanyChange,
            bool isDisableSalesLedgerChange,
            bool isDisablePurchaseLedgerChange,
            bool isDisableFullWindowsClient,
            bool isDisableSupervisorMode,
            bool isEnableDashboard)
        {
            UserId = userId;
            Group = group;
            FullName = fullName;
            IsAdministrator = isAdministrator;
            IsDisableSystemDateChange = isDisableSystemDateChange;
            IsDisableCompanyChange = isDisableCompanyChange;
            IsDisableSalesLedgerChange = isDisableSalesLedgerChange;
            IsDisablePurchaseLedgerChange = isDisablePurchaseLedgerChange;
            IsDisableFullWindowsClient = isDisableFullWindowsClient;
            IsDisableSupervisorMode = isDisableSupervisorMode;
            IsEnableDashboard = isEnableDashboard;
        }
        public string UserId { get; }

        public string Group { get; }

        public string FullName { get; }

        public bool IsAdministrator { get; }

        public bool IsDisableSystemDateChange { get; }

        public bool IsDisableCompanyChange { get; }

        public bool IsDisableSalesLedgerChange { get; }

        public bool IsDisablePurchaseLedgerChange { get; }

        public bool IsDisableFullWindowsClient { get; }

        public bool IsDisableSupervisorMode { get; }

        public bool IsEnableDashboard { get; }
    }
}
