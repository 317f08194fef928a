/*
 * Checks how SystemParametersModel maps its numeric version onto LorlemexVersion bands and answers
 * its IsV checks. Make passes empty lists, so only the version number affects the results.
 */
using System.Collections.Generic;
using Lorlemex.Parameters;
using Xunit;

namespace Lorlemex.Tests.LorlemexParameters
{
    public class SystemParametersModelTests
    {
        private static SystemParametersModel Make(uint version) => new(new List<string>(), new List<string>(), version);

        [Theory]
        [InlineData(3200u, LorlemexVersion.Y2020)]
        [InlineData(3810u, LorlemexVersion.Y2026)]
        [InlineData(1600u, LorlemexVersion.Y2004)]
        [InlineData(1200u, LorlemexVersion.Y2K)]
        [InlineData(500u, LorlemexVersion.Unknown)]
        public void Version_follows_major(uint version, LorlemexVersion expected)
        {
            Assert.Equal(expected, Make(version).Version());
        }

        [Fact]
        public void IsV_tests_are_major_at_least()
        {
            // 1299 must count as major 12: IsV12 is true for it, while IsV13 is false because 12
            // is below 13.
            var model = Make(1299);

            Assert.True(model.IsV12());
            Assert.False(model.IsV13());
        }
    }
}
