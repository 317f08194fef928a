/*
 * Chooses a display icon for a function by working out two independent facts and crossing them.
 * The first is a kind (enquiry, monitor, menu, help or report), taken from the title text and a
 * one-character security status. The second is a colour, taken from the program's file name and
 * entry point. GetFunctionIcon is the only public method; it calls GetFunctionType and
 * GetColourForFunction in turn and maps the pair onto one FunctionIcon value through nested
 * switches. Colour follows a fixed order of rules: blank name, PAY prefix, a per-file table keyed
 * by entry point, then the fifth character of ACC names, with purple as the fallback.
 */
#pragma warning disable SA1413 // Use trailing comma in multi-line initializers
namespace Lorlemex.Modules.Scheduler.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Holds no fields, so calls share no state; both private enums are nested here and only leave
    /// the class as FunctionIcon values.
    /// </summary>
    internal static class IconResolver
    {
        /// <summary>
        /// Example: title "Stock Enquiry", status 'M', file "ACCO4" and entry point 7 give Enquiry,
        /// because the title wins over the status. They also give Red, because the table entry for
        /// ACCO4 has no key 7 and the fifth character is '4'. The result is EnquiryRed.
        /// </summary>
        public static FunctionIcon GetFunctionIcon(string functionTitle, char securityStatus, string functionFilename, ushort entryPoint)
        {
            // The kind depends only on the title and status.
            FunctionTypes functionType = GetFunctionType(functionTitle, securityStatus);
            // The colour depends only on the file name and entry point, so either half can change
            // without affecting the other.
            IconColours iconColour = GetColourForFunction(functionFilename, entryPoint);

            // Outer switch on kind, inner switch on colour; each of the twenty-five pairs maps to
            // the FunctionIcon member whose name joins the two.
            switch (functionType)
            {
                case FunctionTypes.Enquiry:
                    switch (iconColour)
                    {
                        case IconColours.Red:
                            return FunctionIcon.EnquiryRed;
                        case IconColours.Blue:
                            return FunctionIcon.EnquiryBlue;
                        case IconColours.Amber:
                            return FunctionIcon.EnquiryAmber;
                        case IconColours.Green:
                            return FunctionIcon.EnquiryGreen;
                        case IconColours.Purple:
                        // Purple shares its arm with default, so a colour value outside the five
                        // named members also yields the purple icon; every inner switch repeats
                        // this pattern.
                        default:
                            return FunctionIcon.EnquiryPurple;
                    }

                case FunctionTypes.Monitor:
                    switch (iconColour)
                    {
                        case IconColours.Red:
                            return FunctionIcon.MonitorRed;
                        case IconColours.Blue:
                            return FunctionIcon.MonitorBlue;
                        case IconColours.Amber:
                            return FunctionIcon.MonitorAmber;
                        case IconColours.Green:
                            return FunctionIcon.MonitorGreen;
                        case IconColours.Purple:
                        default:
                            return FunctionIcon.MonitorPurple;
                    }

                case FunctionTypes.Menu:
                    switch (iconColour)
                    {
                        case IconColours.Red:
                            return FunctionIcon.MenuRed;
                        case IconColours.Blue:
                            return FunctionIcon.MenuBlue;
                        case IconColours.Amber:
                            return FunctionIcon.MenuAmber;
                        case IconColours.Green:
                            return FunctionIcon.MenuGreen;
                        case IconColours.Purple:
                        default:
                            return FunctionIcon.MenuPurple;
                    }

                case FunctionTypes.Help:
                    switch (iconColour)
                    {
                        case IconColours.Red:
                            return FunctionIcon.HelpRed;
                        case IconColours.Blue:
                            return FunctionIcon.HelpBlue;
                        case IconColours.Amber:
                            return FunctionIcon.HelpAmber;
                        case IconColours.Green:
                            return FunctionIcon.HelpGreen;
                        case IconColours.Purple:
                        default:
                            return FunctionIcon.HelpPurple;
                    }

                case FunctionTypes.Report:
                // Report doubles as the outer default, the same kind GetFunctionType falls back
                // to.
                default:
                    switch (iconColour)
                    {
                        case IconColours.Red:
                            return FunctionIcon.ReportRed;
                        case IconColours.Blue:
                            return FunctionIcon.ReportBlue;
                        case IconColours.Amber:
                            return FunctionIcon.ReportAmber;
                        case IconColours.Green:
                            return FunctionIcon.ReportGreen;
                        case IconColours.Purple:
                        default:
                            return FunctionIcon.ReportPurple;
                    }
            }
        }

        /// <summary>
        /// Title keywords take priority over the status character: a matching title returns before
        /// the status is examined.
        /// </summary>
        private static FunctionTypes GetFunctionType(string functionTitle, char securityStatus)
        {
            // A null or empty title skips the keyword checks, and the kind then comes from the
            // status alone.
            if (!string.IsNullOrEmpty(functionTitle))
            {
                // Lower-casing makes the keyword test case-insensitive, so "ENQUIRY" and "Enquiry"
                // both match; Contains is a substring test, so the word may appear anywhere in the
                // title.
                string tempFunctionTitle = functionTitle.ToLower();

                // Enquiry is tested before monitor, so a title holding both words, such as
                // "Monitor enquiry", is classed as Enquiry.
                if (tempFunctionTitle.Contains("enquiry"))
                {
                    return FunctionTypes.Enquiry;
                }
                else if (tempFunctionTitle.Contains("monitor"))
                {
                    return FunctionTypes.Monitor;
                }
            }

            // Only upper-case 'L' and 'M' are recognised; the match is exact, so 'l', 'm' or any
            // other character falls through to Report.
            switch (securityStatus)
            {
                case 'L':
                    return FunctionTypes.Help;
                case 'M':
                    return FunctionTypes.Menu;
            }

            // Fallback for every title and status not matched above.
            return FunctionTypes.Report;
        }

        /// <summary>
        /// Rules run in a fixed order and the first match wins: a blank name gives purple, then a
        /// PAY prefix gives red, then the per-file entry-point table applies, then the
        /// fifth-character rule for ACC names, and otherwise purple.
        /// </summary>
        private static IconColours GetColourForFunction(string filename, ushort entryPoint)
        {
            // Null, empty or whitespace-only names return purple before any string call, which
            // also keeps ToUpper below from running on null.
            if (string.IsNullOrWhiteSpace(filename))
            {
                return IconColours.Purple;
            }

            // Upper-casing once here lets the prefix tests and the table lookup, whose keys are
            // all upper-case, match whatever casing the caller used.
            filename = filename.ToUpper();

            // This check precedes the table, so no table entry can override red for a PAY-prefixed
            // file.
            if (filename.StartsWith("PAY"))
            {
                return IconColours.Red;
            }

            // refer to DIP-2623 for sources.
            // This may be updated as future iterations of the SDR come out.
            Dictionary<string, Dictionary<int, IconColours>> specialPrograms = new Dictionary<string, Dictionary<int, IconColours>>()
            {
                { "000OGOVT", new Dictionary<int, IconColours>() { { 5, IconColours.Red } } },
                { "ACCM31E", new Dictionary<int, IconColours>() { { 0, IconColours.Purple } } },
                { "ACCM5132", new Dictionary<int, IconColours>() { { 0, IconColours.Purple } } },
                { "ACCM515", new Dictionary<int, IconColours>() { { 0, IconColours.Purple } } },
                { "ACCM516", new Dictionary<int, IconColours>() { { 0, IconColours.Purple } } },
                { "ACCMB9", new Dictionary<int, IconColours>() { { 0, IconColours.Amber } } },
                { "ACCMC6", new Dictionary<int, IconColours>() { { 0, IconColours.Amber } } },
                { "ACCMD", new Dictionary<int, IconColours>() { { 0, IconColours.Green } } },
                { "ACCMD3", new Dictionary<int, IconColours>() { { 0, IconColours.Green } } },
                { "ACCMD4", new Dictionary<int, IconColours>() { { 0, IconColours.Green } } },

                // entry point specific:
                { "ACCO211H", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO211D", new Dictionary<int, IconColours>() { { 10, IconColours.Purple } } },
                { "ACCO228", new Dictionary<int, IconColours>() { { 2, IconColours.Purple } } },
                { "ACCO2332", new Dictionary<int, IconColours>() { { 2, IconColours.Blue } } },
                { "ACCO2352", new Dictionary<int, IconColours>() { { 7, IconColours.Purple } } },
                { "ACCO24D", new Dictionary<int, IconColours>() { { 3, IconColours.Purple } } },
                { "ACCO25K3", new Dictionary<int, IconColours>() { { 4, IconColours.Purple } } },
                { "ACCO257C", new Dictionary<int, IconColours>() { { 2, IconColours.Purple } } },
                { "ACCO285D", new Dictionary<int, IconColours>() { { 1, IconColours.Red } } },
                { "ACCO286", new Dictionary<int, IconColours>() { { 2, IconColours.Green } } },
                { "ACCO2D1", new Dictionary<int, IconColours>() { { 9, IconColours.Purple } } },
                { "ACCO311C", new Dictionary<int, IconColours>() { { 4, IconColours.Purple } } },
                { "ACCO312", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO32K", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO421S", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO46I", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO4B", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO514C", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO51H", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO51V", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO51W", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO51X", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO52", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCO524", new Dictionary<int, IconColours>() { { 8, IconColours.Purple } } },
                { "ACCO5F2", new Dictionary<int, IconColours>() { { 1, IconColours.Green } } },
                { "ACCO53Y", new Dictionary<int, IconColours>() { { 3, IconColours.Green } } },
                { "ACCO591", new Dictionary<int, IconColours>() { { 4, IconColours.Purple } } },
                { "ACCO5AC", new Dictionary<int, IconColours>() { { 4, IconColours.Purple } } },
                { "ACCO6491", new Dictionary<int, IconColours>() { { 5, IconColours.Red } } },
                { "ACCO88", new Dictionary<int, IconColours>() { { 5, IconColours.Blue } } },
                { "ACCOB1A", new Dictionary<int, IconColours>() { { 21, IconColours.Purple } } },
                { "ACCOB1J", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCOB1R", new Dictionary<int, IconColours>() { { 248, IconColours.Amber } } },
                { "ACCOB29", new Dictionary<int, IconColours>() { { 3, IconColours.Blue } } },
                { "ACCOBA2", new Dictionary<int, IconColours>() { { 2, IconColours.Purple } } },
                { "ACCOC10C", new Dictionary<int, IconColours>() { { 4, IconColours.Purple } } },
                { "ACCOC10E", new Dictionary<int, IconColours>() { { 1, IconColours.Amber } } },
                { "ACCOC13A", new Dictionary<int, IconColours>() { { 2, IconColours.Purple } } },
                { "ACCOC64", new Dictionary<int, IconColours>() { { 1, IconColours.Amber } } },
                { "ACCOC66", new Dictionary<int, IconColours>() { { 1, IconColours.Amber } } },
                { "ACCOC67", new Dictionary<int, IconColours>() { { 1, IconColours.Amber } } },
                { "ACCOC68", new Dictionary<int, IconColours>() { { 1, IconColours.Amber } } },
                { "ACCO313C", new Dictionary<int, IconColours>() { { 1, IconColours.Purple } } },
                { "ACCOB18C", new Dictionary<int, IconColours>() { { 23, IconColours.Purple } } },
                { "ACCO51Z", new Dictionary<int, IconColours>() { { 2, IconColours.Purple } } },
                { "ACCOM13", new Dictionary<int, IconColours>() { { 5, IconColours.Green } } },
                { "ACCOM8", new Dictionary<int, IconColours>() { { 2, IconColours.Purple } } },

                // date dependant:
                { "ACCO1", new Dictionary<int, IconColours>() { { 8, IconColours.Green }, { 14, IconColours.Blue }, { 16, IconColours.Red } } },
                { "ACCO2", new Dictionary<int, IconColours>() { { 3, IconColours.Green }, { 7, IconColours.Blue }, { 1, IconColours.Purple }, { 8, IconColours.Blue } } },
                { "ACCO211E", new Dictionary<int, IconColours>() { { 6, IconColours.Purple }, { 7, IconColours.Purple } } },
                { "ACCO213C", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 3, IconColours.Purple }, { 4, IconColours.Purple }, { 5, IconColours.Purple } } },
                { "ACCO21E2", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 4, IconColours.Purple }, { 6, IconColours.Purple } } },
                { "ACCO21G", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 5, IconColours.Purple }, { 7, IconColours.Purple } } },
                { "ACCO23H", new Dictionary<int, IconColours>() { { 4, IconColours.Blue }, { 5, IconColours.Red }, { 8, IconColours.Red }, { 12, IconColours.Blue }, { 21, IconColours.Blue } } },
                { "ACCO2351", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 3, IconColours.Purple }, { 15, IconColours.Purple }, { 20, IconColours.Purple }, { 25, IconColours.Purple } } },
                { "ACCO2356", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 4, IconColours.Purple }, { 5, IconColours.Purple } } },
                { "ACCO25X", new Dictionary<int, IconColours>() { { 200, IconColours.Blue }, { 201, IconColours.Blue }, { 206, IconColours.Blue }, { 207, IconColours.Amber }, { 208, IconColours.Amber }, { 211, IconColours.Blue }, { 214, IconColours.Blue }, { 215, IconColours.Blue } } },
                { "ACCO281", new Dictionary<int, IconColours>() { { 2, IconColours.Blue }, { 5, IconColours.Red } } },
                { "ACCO2814", new Dictionary<int, IconColours>() { { 2, IconColours.Amber }, { 3, IconColours.Amber } } },
                { "ACCO285C", new Dictionary<int, IconColours>() { { 4, IconColours.Blue }, { 8, IconColours.Blue } } },
                { "ACCO289", new Dictionary<int, IconColours>() { { 2, IconColours.Blue }, { 5, IconColours.Red }, { 6, IconColours.Red }, { 7, IconColours.Red } } },
                { "ACCO2C7", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple } } },
                { "ACCO31E", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 3, IconColours.Purple } } },
                { "ACCO33A", new Dictionary<int, IconColours>() { { 1, IconColours.Red }, { 2, IconColours.Red }, { 3, IconColours.Red } } },
                { "ACCO4", new Dictionary<int, IconColours>() { { 1, IconColours.Green }, { 2, IconColours.Green }, { 3, IconColours.Blue }, { 4, IconColours.Blue }, { 5, IconColours.Red }, { 6, IconColours.Amber }, { 8, IconColours.Green } } },
                { "ACCO421A", new Dictionary<int, IconColours>() { { 1, IconColours.Green }, { 2, IconColours.Blue }, { 3, IconColours.Purple }, { 4, IconColours.Purple } } },
                { "ACCO421B", new Dictionary<int, IconColours>() { { 1, IconColours.Green }, { 2, IconColours.Blue } } },
                { "ACCO421C", new Dictionary<int, IconColours>() { { 14, IconColours.Blue }, { 15, IconColours.Blue }, { 16, IconColours.Blue }, { 17, IconColours.Blue }, { 19, IconColours.Blue }, { 20, IconColours.Green }, { 21, IconColours.Green }, { 22, IconColours.Green }, { 114, IconColours.Blue }, { 115, IconColours.Blue }, { 120, IconColours.Green }, { 121, IconColours.Green }, { 122, IconColours.Green }, { 214, IconColours.Blue }, { 219, IconColours.Blue }, { 220, IconColours.Green }, { 222, IconColours.Green }, { 251, IconColours.Green }, { 252, IconColours.Green } } },
                { "ACCO427", new Dictionary<int, IconColours>() { { 3, IconColours.Green }, { 4, IconColours.Blue }, { 5, IconColours.Green } } },
                { "ACCO430", new Dictionary<int, IconColours>() { { 2, IconColours.Purple }, { 3, IconColours.Purple }, { 4, IconColours.Purple } } },
                { "ACCO43A", new Dictionary<int, IconColours>() { { 1, IconColours.Green }, { 2, IconColours.Green }, { 3, IconColours.Green }, { 4, IconColours.Green }, { 5, IconColours.Green }, { 6, IconColours.Green }, { 7, IconColours.Blue }, { 8, IconColours.Blue } } },
                { "ACCO43B", new Dictionary<int, IconColours>() { { 1, IconColours.Green }, { 2, IconColours.Green }, { 3, IconColours.Green }, { 4, IconColours.Green }, { 5, IconColours.Green }, { 6, IconColours.Green }, { 7, IconColours.Blue }, { 8, IconColours.Blue } } },
                { "ACCO51I", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 5, IconColours.Purple } } },
                { "ACCO51O", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 3, IconColours.Purple }, { 4, IconColours.Purple } } },
                { "ACCO51T", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 3, IconColours.Purple }, { 4, IconColours.Purple }, { 5, IconColours.Purple }, { 6, IconColours.Purple } } },
                { "ACCO51U", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple } } },
                { "ACCO57C", new Dictionary<int, IconColours>() { { 3, IconColours.Purple }, { 7, IconColours.Purple } } },
                { "ACCO5F1", new Dictionary<int, IconColours>() { { 5, IconColours.Blue }, { 6, IconColours.Blue }, { 7, IconColours.Blue }, { 9, IconColours.Blue } } },
                { "ACCO613", new Dictionary<int, IconColours>() { { 2, IconColours.Green }, { 3, IconColours.Green } } },
                { "ACCO65B", new Dictionary<int, IconColours>() { { 6, IconColours.Amber }, { 7, IconColours.Amber } } },
                { "ACCO65H", new Dictionary<int, IconColours>() { { 2, IconColours.Amber }, { 4, IconColours.Amber } } },
                { "ACCO6BR", new Dictionary<int, IconColours>() { { 1, IconColours.Green }, { 2, IconColours.Green }, { 3, IconColours.Green }, { 4, IconColours.Green }, { 8, IconColours.Green }, { 9, IconColours.Green } } },
                { "ACCO931C", new Dictionary<int, IconColours>() { { 7, IconColours.Green }, { 99, IconColours.Purple }, { 100, IconColours.Purple } } },
                { "ACCOB16", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 3, IconColours.Purple }, { 5, IconColours.Purple }, { 8, IconColours.Purple }, { 9, IconColours.Purple }, { 10, IconColours.Purple } } },
                { "ACCOB1K", new Dictionary<int, IconColours>() { { 2, IconColours.Purple }, { 3, IconColours.Purple } } },
                { "ACCOB1P", new Dictionary<int, IconColours>() { { 2, IconColours.Blue }, { 5, IconColours.Blue }, { 11, IconColours.Blue }, { 13, IconColours.Blue }, { 15, IconColours.Blue } } },
                { "ACCOB1Q", new Dictionary<int, IconColours>() { { 1, IconColours.Amber }, { 2, IconColours.Amber }, { 3, IconColours.Purple }, { 5, IconColours.Purple }, { 6, IconColours.Amber } } },
                { "ACCOB7C", new Dictionary<int, IconColours>() { { 2, IconColours.Purple }, { 8, IconColours.Purple }, { 14, IconColours.Purple } } },
                { "ACCOB8A", new Dictionary<int, IconColours>() { { 1, IconColours.Amber }, { 2, IconColours.Amber }, { 3, IconColours.Purple } } },
                { "ACCOB8B", new Dictionary<int, IconColours>() { { 1, IconColours.Amber }, { 2, IconColours.Amber } } },
                { "ACCOC10F", new Dictionary<int, IconColours>() { { 1, IconColours.Amber }, { 3, IconColours.Amber }, { 4, IconColours.Amber } } },
                { "ACCOC61C", new Dictionary<int, IconColours>() { { 1, IconColours.Amber }, { 2, IconColours.Amber }, { 3, IconColours.Amber }, { 6, IconColours.Amber } } },
                { "ACCOCC", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 3, IconColours.Purple }, { 4, IconColours.Purple }, { 5, IconColours.Purple }, { 7, IconColours.Purple }, { 8, IconColours.Purple }, { 9, IconColours.Purple } } },
                { "ACCOM7", new Dictionary<int, IconColours>() { { 4, IconColours.Blue }, { 5, IconColours.Blue } } },
                { "ACCOMIX", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple }, { 3, IconColours.Purple } } },
                { "ACCO51E", new Dictionary<int, IconColours>() { { 1, IconColours.Purple }, { 2, IconColours.Purple } } },
            };

            // Both the file and the exact entry point must be listed; an unlisted file, or a
            // listed file with an unlisted entry point, falls through to the character rule. The
            // table is rebuilt on each call by a collection initializer that adds keys one by one,
            // so listing a file name twice makes every call throw. Example: "ACCO1" with entry
            // point 14 returns blue, with 8 green, but with 3 moves on to the next rule.
            if (specialPrograms.ContainsKey(filename) && specialPrograms[filename].ContainsKey(entryPoint))
            {
                // The ushort entry point widens implicitly to the inner dictionaries' int keys;
                // the check above ensures both keys exist, so neither indexer throws here.
                return specialPrograms[filename][entryPoint];
            }

            // The length test ensures index 4 exists; "ACCO" alone, with length four, skips this
            // rule and ends purple. Example: "ACCO1" with entry point 3 gets here, its fifth
            // character '1' matches no case, and the result is purple.
            if (filename.StartsWith("ACC") && filename.Length > 4)
            {
                // The name was upper-cased above, so the case labels only need upper-case letters.
                switch (char.ToUpper(filename[4]))
                {
                    // '6', '7' and '8' break out rather than return, so they end at the purple
                    // fallback, as do characters with no case.
                    case '6':
                    case '7':
                    case '8':
                        break;
                    // The 'M' here is the fifth character: "ACCOM8" is amber for any entry point
                    // except 2, which its table entry makes purple.
                    case '5':
                    case '9':
                    case 'M':
                        return IconColours.Amber;
                    // Example: "ACCO3X", which has no table entry, gives blue for any entry point.
                    case '3':
                    case 'C':
                        return IconColours.Blue;
                    // Example: "ACCMB9" with entry point 3 misses its table entry, which only
                    // lists 0, so its fifth character 'B' gives green.
                    case '2':
                    case 'B':
                    case 'E':
                        return IconColours.Green;
                    // Example: "ACCO4D" has no table entry, so its fifth character '4' gives red;
                    // the listed "ACCO4" with entry point 6 gets amber from the table instead.
                    case '4':
                    case 'D':
                        return IconColours.Red;
                }
            }

            // Reached by names starting with neither PAY nor ACC, by ACC names of four characters
            // or fewer, and by ACC names whose fifth character picks no colour.
            return IconColours.Purple;
        }

        /// <summary>
        /// Produced only by GetFunctionType and consumed by GetFunctionIcon; a new member needs its
        /// own outer case, or it lands in the Report default.
        /// </summary>
        private enum FunctionTypes
        {
            Enquiry,
            Monitor,
            Menu,
            Help,
            Report
        }

        /// <summary>
        /// Produced only by GetColourForFunction; a new member missing from the inner switches
        /// would show as purple through their default arms.
        /// </summary>
        private enum IconColours
        {
            Red,
            Blue,
            Amber,
            Green,
            Purple
        }
    }
}
#pragma warning restore SA1413 // Use trailing comma in multi-line initializers
