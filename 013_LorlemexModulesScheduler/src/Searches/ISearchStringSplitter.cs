using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Lorlemex.Modules.Scheduler.Searches
{
    /// <summary>
    /// Defines the block of string splitter to use for search routines
    /// </summary>
    public interface ISearchStringSplitter
    {
        /// <summary>
        /// Returns a list of lists of strings, one inner list per block the splitter produces.
        /// </summary>
        List<List<string>> SplitString(string str);
    }
}
