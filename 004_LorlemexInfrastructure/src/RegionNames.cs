namespace Lorlemex.Infrastructure
{
    /// <summary>
    /// Names of the shell's regions; the values must match the RegionName set in the shell XAML.
    /// </summary>
    public static class RegionNames
    {
        public const string ContentRegion = "ContentRegion";

        public const string StatusbarRegion = "StatusbarRegion";

        public const string ToolbarRegion = "ToolbarRegion";
    }
}
