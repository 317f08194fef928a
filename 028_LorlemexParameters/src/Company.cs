using System;

namespace Lorlemex.Parameters
{
    /// <summary>
    /// A company (or a company group, which is keyed the same way) by its id. Two instances with
    /// the same id in any case are equal (the company select offers the ids upper-cased), so a
    /// Company can key dictionaries and caches.
    /// </summary>
    public sealed class Company : IEquatable<Company>
    {
        public Company(string companyId)
        {
            CompanyId = companyId;
        }

        public string CompanyId { get; }

        public bool Equals(Company other) => other is not null && string.Equals(CompanyId, other.CompanyId, StringComparison.OrdinalIgnoreCase);

        public override bool Equals(object obj) => Equals(obj as Company);

        public override int GetHashCode() => CompanyId == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(CompanyId);

        public static bool operator ==(Company left, Company right) => left is null ? right is null : left.Equals(right);

        public static bool operator !=(Company left, Company right) => !(left == right);

        public override string ToString() => CompanyId;
    }
}
