/*
 * Turns a comma-separated string into a list of Parameters.Package values. Null or blank input
 * returns an empty list. Blank entries are dropped, and so is any entry whose Package constructor
 * throws.
 */
using System;
using System.Collections.Generic;

namespace Lorlemex.Kernel.Windows.Config
{
    public static class ExcludedPackageParser
    {
        public static List<Parameters.Package> ParseExcludedPackages(string commaSeparatedPackages)
        {
            List<Parameters.Package> packages = new();

            if (string.IsNullOrWhiteSpace(commaSeparatedPackages))
            {
                return packages;
            }

            // Entries are not trimmed, so any spaces around a name reach the Package constructor
            // as they are.
            string[] splitEntries = commaSeparatedPackages.Split(',');

            foreach (string entry in splitEntries)
            {
                if (string.IsNullOrWhiteSpace(entry))
                {
                    continue;
                }

                Parameters.Package package;
                try
                {
                    package = new Parameters.Package(entry);
                }
                catch (Exception)
                {
                    // A rejected entry is skipped so that one bad entry doesn't discard the rest;
                    // "A,bad,B" yields the packages for A and B.
                    continue;
                }

                packages.Add(package);
            }

            return packages;
        }
    }
}
