/*
 * Reads three company-level colour settings from the "presentation" ini section, reports whether
 * the toolbar background or button highlight differ from their defaults, and turns the settings
 * into WPF brushes. Each getter asks the ini service again on every call and falls back to the
 * matching default constant.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Ini;
using Lorlemex.Parameters;

namespace Lorlemex.Modules.Scheduler.Ribbon.Helpers
{
    public class RibbonColourHelper : IRibbonColourHelper
    {
        private const string toolbarBottomDefault = "ACA0C0";
        private const string toolbarTopDefault = "FFFFFF";
        private const string toolbarHotDefault = "FBE694";
        private readonly Company _loadedCompany;
        private readonly IIniServiceCached _iniService;
        
        public RibbonColourHelper(CompanyContext companyContext, IIniServiceCached iniService)
        {
            _loadedCompany = companyContext.LoadedCompany;
            _iniService = iniService;
        }

        public bool IsCustomBackground()
        {
            var bottom = GetToolbarBottom();
            var top = GetToolbarTop();

            // The comparison ignores case, so "ffffff" counts as the default; if either gradient
            // colour differs, the background counts as custom.
            return string.Compare(toolbarBottomDefault, bottom, StringComparison.OrdinalIgnoreCase) != 0 ||
                string.Compare(toolbarTopDefault, top, StringComparison.OrdinalIgnoreCase) != 0;
        }

        private string GetToolbarBottom()
        {
            return _iniService.GetCompanyIniString(_loadedCompany, new IniSectionKeyDefaultValue(
                "presentation", "sch_toolbar_bottom", toolbarBottomDefault
            ));
        }

        private string GetToolbarTop()
        {
            return _iniService.GetCompanyIniString(_loadedCompany, new IniSectionKeyDefaultValue(
                "presentation", "sch_toolbar_top", toolbarTopDefault
            ));
        }
        
        public bool IsCustomButtonHighlight()
        {
            var hot = GetToolbarHot();
            
            // Only the hover colour is compared, ignoring case, against its default.
            return string.Compare(toolbarHotDefault, hot, StringComparison.OrdinalIgnoreCase) != 0;
        }

        private string GetToolbarHot()
        {
            return _iniService.GetCompanyIniString(_loadedCompany, new IniSectionKeyDefaultValue(
                "presentation", "sch_toolbar_hot", toolbarHotDefault
            ));
        }
        
        public LinearGradientBrush MakeBackgroundBrush()
        {
            var topColour = HexStringToColor(GetToolbarTop());
            // Start point (0,1) is the bottom edge and end (0,0) is the top, so the bottom colour
            // fades upward into the top colour.
            return new LinearGradientBrush(HexStringToColor(GetToolbarBottom()), topColour, new Point(0, 1), new Point(0, 0));
        }
        
        public SolidColorBrush MakeButtonHighlightBrush()
        {
            return new SolidColorBrush(HexStringToColor(GetToolbarHot()));
        }

        /// <summary>
        /// Expects six hex digits with no leading '#', so "FF8000" gives 255, 128, 0 at full
        /// opacity. Extra characters are ignored, fewer than six make Substring throw, and non-hex
        /// characters make byte.Parse throw.
        /// </summary>
        private Color HexStringToColor(string hexString)
        {
            byte r = byte.Parse(hexString.Substring(0, 2), NumberStyles.AllowHexSpecifier);
            byte g = byte.Parse(hexString.Substring(2, 2), NumberStyles.AllowHexSpecifier);
            byte b = byte.Parse(hexString.Substring(4, 2), NumberStyles.AllowHexSpecifier);

            return Color.FromRgb(r, g, b);
        }
    }
}
