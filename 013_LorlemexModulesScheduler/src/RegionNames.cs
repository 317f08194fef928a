namespace Lorlemex.Modules.Scheduler
{
    /// <summary>
    /// These strings must equal the region names the views register with Prism. Renaming one on a
    /// single side leaves that region unfound and its views not shown.
    /// </summary>
    public static class RegionNames
    {
        // This region should just be a group of tabs across the top of our main scheduler window
        public const string RibbonRegion = "RadRibbonViewItemsRegion";

        // this region should just be a collection of buttons which will be used to launch various commonly used programs
        public const string QuickLaunchBar = "QuickLaunchBarRegion";

        // this region should host our main dockable view, showing all open sessions.
        public const string DockRegion = "MainDockRegion";
    }
}
