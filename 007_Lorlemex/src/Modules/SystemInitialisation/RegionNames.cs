/*
 * Holds the region name constant used for system initialisation views.
 */
namespace Lorlemex.Modules.SystemInitialisation;

public static class RegionNames
{
    public const string InitializationRegion = "InitializationRegion";
}
