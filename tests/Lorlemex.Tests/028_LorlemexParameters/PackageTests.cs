/*
 * Checks that Package converts between three-letter codes and PackageType values in both
 * directions. It also checks that unknown codes are rejected and that IsPayroll is true only for
 * the payroll code.
 */
using System;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.LorlemexParameters
{
    public class PackageTests
    {
        [Theory]
        [InlineData("ACC", Package.PackageType.Accounts)]
        [InlineData("PAY", Package.PackageType.Payroll)]
        [InlineData("HIR", Package.PackageType.Hire)]
        [InlineData("000", Package.PackageType.KERNEL)]
        [InlineData("FSL", Package.PackageType.FSL)]
        public void Code_maps_to_type_and_back(string code, Package.PackageType type)
        {
            var package = new Package(code);

            Assert.Equal(type, package.Type);
            Assert.Equal(code, package.ToString());
            Assert.Equal(code, new Package(type).ToString());
        }

        [Fact]
        public void Unknown_code_throws()
        {
            // ThrowsAny accepts ArgumentException or any subclass, so the constructor may throw a
            // more specific argument exception.
            Assert.ThrowsAny<ArgumentException>(() => new Package("XYZ"));
        }

        [Theory]
        [InlineData("PAY", true)]
        [InlineData("ACC", false)]
        [InlineData("000", false)]
        public void IsPayroll_only_for_payroll(string code, bool expected)
        {
            Assert.Equal(expected, new Package(code).IsPayroll);
        }

        [Fact]
        public void Accounts_program_packages_write_the_accounts_code_and_equal_it()
        {
            // Standard has no code of its own in these cases: it writes "ACC" and compares equal
            // to a package parsed from "ACC", so == must compare by code rather than by type.
            var standard = new Package(Package.PackageType.Standard);

            Assert.Equal("ACC", standard.ToString());
            Assert.True(standard == new Package("ACC"));
        }
    }
}
