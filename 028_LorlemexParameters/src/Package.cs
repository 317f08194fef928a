using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorlemex.Parameters
{
    /// <summary>
    /// An application package, known by its three-character id ("ACC", "PAY", "000" for the
    /// kernel). Packages are equal when their types are equal.
    /// </summary>
    public sealed class Package : IEquatable<Package>
    {
        public enum PackageType
        {
            Accounts = 1,
            Payroll,
            Osd,
            Hire,
            KERNEL,
            FSL,
            FCH,
            SCE,
            HRA,
            Basic,
            Business,
            DataCollection,
            Scheduler2000,
            Scheduler2020,
            FixedAsset2020,
            TimeAttendance,
            JobCosting,
            Bacs,
            AutomateAdd,

            // The shortcuts to the accounts programs (ACCO...) name the accounts package by these.
            Lorlemex = Accounts,
            Standard = Accounts,
            UserPackage = Accounts,
        }

        private static readonly Dictionary<string, PackageType> Codes = new()
        {
            { "000", PackageType.KERNEL },
            { "ACC", PackageType.Accounts },
            { "PAY", PackageType.Payroll },
            { "HIR", PackageType.Hire },
            { "JOB", PackageType.JobCosting },
            { "BAC", PackageType.Bacs },
            { "AAD", PackageType.AutomateAdd },
            { "FSL", PackageType.FSL },
            { "FCH", PackageType.FCH },
            { "SCE", PackageType.SCE },
            { "HRA", PackageType.HRA },
            // The codes of the packages SystemInitialisationService supports appear nowhere in the
            // code; these were chosen: a letter for the package and the two-digit year it names.
            { "S00", PackageType.Scheduler2000 },
            { "S20", PackageType.Scheduler2020 },
            { "F20", PackageType.FixedAsset2020 },
        };

        private readonly string _id;

        /// <summary>
        /// Throws for an id that names no package.
        /// </summary>
        public Package(string id)
        {
            if (id == null || !Codes.TryGetValue(id.Trim().ToUpperInvariant(), out var type))
            {
                throw new ArgumentException($"Unknown package '{id}'", nameof(id));
            }

            Type = type;
            _id = id.Trim().ToUpperInvariant();
        }

        public Package(PackageType type)
        {
            Type = type;
            _id = Codes.FirstOrDefault(c => c.Value == type).Key ?? type.ToString();
        }

        public PackageType Type { get; }

        public bool IsAccounts => Type == PackageType.Accounts;

        public bool IsPayroll => Type == PackageType.Payroll;

        public bool IsHire => Type == PackageType.Hire;

        public bool Equals(Package other) => other is not null && Type == other.Type;

        public override bool Equals(object obj) => Equals(obj as Package);

        public override int GetHashCode() => (int)Type;

        public static bool operator ==(Package left, Package right) => left is null ? right is null : left.Equals(right);

        public static bool operator !=(Package left, Package right) => !(left == right);

        public override string ToString() => _id;
    }
}
