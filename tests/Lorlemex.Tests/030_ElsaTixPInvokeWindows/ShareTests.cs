/*
 * Checks that Share.MatchesPath is true for the share folder and anything below it, ignoring case.
 * It is false for a sibling like C:\database that only shares a prefix, and false when the share
 * path is null.
 */
using ElsaTix.PInvoke.Windows.NetApi32;
using Xunit;

namespace Lorlemex.Tests.ElsaTixPInvokeWindows
{
    public class ShareTests
    {
        [Theory]
        [InlineData(@"C:\data", @"C:\data", true)]
        [InlineData(@"C:\data", @"c:\DATA\sub", true)]
        [InlineData(@"C:\", @"C:\data", true)]
        [InlineData(@"C:\data", @"C:\database", false)]
        [InlineData(null, @"C:\data", false)]
        public void MatchesPath_only_for_the_folder_and_below(string sharePath, string location, bool expected)
        {
            Assert.Equal(expected, new Share("S", sharePath).MatchesPath(location));
        }
    }
}
