/*
 * Checks that Company works as a dictionary key by value of its id. It also checks that
 * CompanyGroup membership is decided by company id.
 */
using System.Collections.Generic;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.LorlemexParameters
{
    public class CompanyTests
    {
        [Fact]
        public void Company_with_same_id_finds_dictionary_entry()
        {
            var parameters = new Dictionary<Company, string> { { new Company("AB"), "x" } };

            Assert.True(parameters.ContainsKey(new Company("AB")));
            Assert.False(parameters.ContainsKey(new Company("AC")));
        }

        [Theory]
        [InlineData("C2", true)]
        [InlineData("C3", false)]
        [InlineData("c2", true)]
        public void Group_contains_only_its_companies(string companyId, bool expected)
        {
            // The "c2" case expects true, so ContainsCompany must compare ids without regard to
            // case.
            var group = new CompanyGroup("G1", new[] { new Company("C1"), new Company("C2") });

            Assert.Equal(expected, group.ContainsCompany(companyId));
        }
    }
}
