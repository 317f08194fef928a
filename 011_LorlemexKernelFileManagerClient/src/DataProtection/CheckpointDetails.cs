/*
 * Settable holder for one checkpoint's node, time, operator name, comment and flag byte, such as
 * the last checkpoint read back from a log.
 */
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public class CheckpointDetails
    {
        public byte Node { get; set; }
        public DateTime DateTime { get; set; }
        public string OperatorName { get; set; }
        public string Comment { get; set; }
        public byte Flags { get; set; }
    }
}
