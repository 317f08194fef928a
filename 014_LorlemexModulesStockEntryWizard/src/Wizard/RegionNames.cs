/*
 * Holds the fixed region name that wizard pages load into and that closing removes.
 */
using Lorlemex.Infrastructure;

namespace Lorlemex.Modules.Stock.EntryWizard.Wizard;

public static class RegionNames
{
	public const string MainRegion = "MainWizardRegion";
}
