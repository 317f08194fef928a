/*
 * Builds documentation web links for the menu's help commands. MakeLink turns a package and a
 * product version into a book link by looking up a book code and a page code in tables built
 * inside the method. MakeLinkForMenuHelp builds an article link from a menu function's file name,
 * type and entry point, plus the licence, company, operator and version values passed in. Both
 * methods only return strings, and HelpLinkService is what opens them.
 */
using System.Collections.Generic;
using System.Text;
using Lorlemex.Parameters;

// ReSharper disable InconsistentNaming

namespace Lorlemex.Modules.Scheduler.Menu.Services
{
    /// <summary>
    /// Stateless, so one instance can serve every help request. Each call rebuilds its lookup
    /// tables.
    /// </summary>
    internal class HelpLineLinkCreator : IHelpLineLinkCreator
    {
        /// <summary>
        /// Combines two independent lookups: the page code depends only on the version, while the
        /// book code depends on both the package type and the version. A key that is not found
        /// leaves its part of the link empty and does not throw.
        /// </summary>
        public string MakeLink(Package package, LorlemexVersion version, string kernelLicence)
        {
            // Page codes are shared by every package type, so one entry per version is enough.
            Dictionary<LorlemexVersion, string> versionPage = new Dictionary<LorlemexVersion, string>
            {
                {LorlemexVersion.LORLEMEX_PDA1, "77"},
                {LorlemexVersion.LORLEMEX_CAMDEN, "56"},
                {LorlemexVersion.LORLEMEX_WELLINGTON, "51"},
                {LorlemexVersion.LORLEMEX_TRIAFREE, "47"},
                {LorlemexVersion.LORLEMEX_MUTLI, "44"},
                {LorlemexVersion.LORLEMEX_ERP, "41"},
                {LorlemexVersion.LORLEMEX7_0, "36"},
                {LorlemexVersion.LORLEMEX6, "31"},
                {LorlemexVersion.LORLEMEX_v4, "24"}
            };

            // Nested table keyed first by package type, then by version. Only KERNEL, FSL, FCH,
            // SCE and HRA are listed, so any other package type gives an empty B value.
            Dictionary<Package.PackageType, Dictionary<LorlemexVersion, string>> versionBookCode =
                new Dictionary<Package.PackageType, Dictionary<LorlemexVersion, string>>
                {
                    {
                        Package.PackageType.KERNEL,
                        new Dictionary<LorlemexVersion, string>
                        {
                            {LorlemexVersion.LORLEMEX_PDA1, "823"},
                            {LorlemexVersion.LORLEMEX_CAMDEN, "686"},
                            {LorlemexVersion.LORLEMEX_WELLINGTON, "625"},
                            {LorlemexVersion.LORLEMEX_TRIAFREE, "574"},
                            {LorlemexVersion.LORLEMEX_MUTLI, "528"},
                            {LorlemexVersion.LORLEMEX_ERP, "487"},
                            {LorlemexVersion.LORLEMEX7_0, "369"},
                            {LorlemexVersion.LORLEMEX6, "305"},
                            {LorlemexVersion.LORLEMEX_v4, "207"}
                        }
                    },
                    {
                        Package.PackageType.FSL,
                        new Dictionary<LorlemexVersion, string>
                        {
                            {LorlemexVersion.LORLEMEX_PDA1, "830"},
                            {LorlemexVersion.LORLEMEX_CAMDEN, "685"},
                            {LorlemexVersion.LORLEMEX_WELLINGTON, "624"},
                            {LorlemexVersion.LORLEMEX_TRIAFREE, "573"},
                            {LorlemexVersion.LORLEMEX_MUTLI, "527"},
                            {LorlemexVersion.LORLEMEX_ERP, "485"},
                            {LorlemexVersion.LORLEMEX7_0, "355"},
                            {LorlemexVersion.LORLEMEX6, "291"},
                            {LorlemexVersion.LORLEMEX_v4, "193"}
                        }
                    },
                    {
                        Package.PackageType.FCH,
                        new Dictionary<LorlemexVersion, string>
                        {
                            {LorlemexVersion.LORLEMEX_PDA1, "859"},
                            {LorlemexVersion.LORLEMEX_CAMDEN, "675"},
                            {LorlemexVersion.LORLEMEX_WELLINGTON, "614"},
                            {LorlemexVersion.LORLEMEX_TRIAFREE, "597"},
                            {LorlemexVersion.LORLEMEX_MUTLI, "560"},
                            {LorlemexVersion.LORLEMEX_ERP, "486"},
                            {LorlemexVersion.LORLEMEX7_0, "356"},
                            {LorlemexVersion.LORLEMEX6, "292"},
                            {LorlemexVersion.LORLEMEX_v4, "193"}
                        }
                    },
                    {
                        Package.PackageType.SCE,
                        new Dictionary<LorlemexVersion, string>
                        {
                            {LorlemexVersion.LORLEMEX_PDA1, "834"},
                            {LorlemexVersion.LORLEMEX_CAMDEN, "688"},
                            {LorlemexVersion.LORLEMEX_WELLINGTON, "627"},
                            {LorlemexVersion.LORLEMEX_TRIAFREE, "576"},
                            {LorlemexVersion.LORLEMEX_MUTLI, "530"},
                            {LorlemexVersion.LORLEMEX_ERP, "490"},
                            {LorlemexVersion.LORLEMEX7_0, "367"},
                            {LorlemexVersion.LORLEMEX6, "303"},
                            {LorlemexVersion.LORLEMEX_v4, "193"}
                        }
                    },
                    {
                        Package.PackageType.HRA,
                        new Dictionary<LorlemexVersion, string>
                        {
                            {LorlemexVersion.LORLEMEX_PDA1, "839"},
                            {LorlemexVersion.LORLEMEX_CAMDEN, "689"},
                            {LorlemexVersion.LORLEMEX_WELLINGTON, "628"},
                            {LorlemexVersion.LORLEMEX_TRIAFREE, "577"},
                            {LorlemexVersion.LORLEMEX_MUTLI, "531"},
                            {LorlemexVersion.LORLEMEX_ERP, "491"},
                            {LorlemexVersion.LORLEMEX7_0, "372"},
                            {LorlemexVersion.LORLEMEX6, "308"},
                            {LorlemexVersion.LORLEMEX_v4, "193"}
                        }
                    }
                };

            // Stays empty when the version has no page entry, which produces "&P=" with nothing
            // after it.
            string URL_DocPage = "";

            if (versionPage.ContainsKey(version))
            {
                URL_DocPage = versionPage[version];
            }

            string URL_BOOK = "";
            // Both levels are checked before indexing, because the Dictionary indexer throws
            // KeyNotFoundException for a missing key.
            if (versionBookCode.ContainsKey(package.Type) && versionBookCode[package.Type].ContainsKey(version))
            {
                URL_BOOK = versionBookCode[package.Type][version];
            }

            // Example: a KERNEL package on LORLEMEX6 with licence "X" gives
            // "Book.asp?B=305&P=31&K=X" after the root.
            string URL_ROOT = "https://docs.vendor.example/documentation/";
            // Parameters are appended in the fixed order B, P, K, and kernelLicence is inserted
            // exactly as given.
            return URL_ROOT + "Book.asp?B=" + URL_BOOK +
                   "&P=" + URL_DocPage +
                   "&K=" + kernelLicence;
        }

        /// <summary>
        /// Unlike MakeLink, this needs no tables: every query value comes straight from the
        /// arguments.
        /// </summary>
        public string MakeLinkForMenuHelp(
            LorlemexVersion version,
            string kernelLicence,
            string companyId,
            byte majorVersion,
            string operatorId,
            string fileName,
            string fileType,
            int entryPoint)
        {
            var url = new StringBuilder("https://docs.vendor.example/documentation/");

            url.Append("helparticle.asp?");
            // File name and type are joined with a dot. For example, fileName "ABC", fileType
            // "AXM" and entryPoint 3 start the query as "O=ABC.AXM&E=3".
            url.Append("O=" + fileName + "." + fileType);
            url.Append($"&E={entryPoint}");
            url.Append("&K=" + kernelLicence);
            url.Append("&I=" + companyId);
            url.Append("&U=" + operatorId);
            // The byte is written in decimal by the interpolation, for example 7 becomes "SV=7".
            url.Append($"&SV={majorVersion}");
            return url.ToString();
        }
    }
}
