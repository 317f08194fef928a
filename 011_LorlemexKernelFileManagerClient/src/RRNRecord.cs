namespace Lorlemex.Kernel.FileManager.Client
{
    /// <summary>
    /// A record read from a data file together with its relative record number.
    /// </summary>
    public class RRNRecord<R> where R : struct
    {
        public uint RandomRecordNumber { get; }
        public R Record { get; }

        public RRNRecord(uint rrn, R record)
        {
            RandomRecordNumber = rrn;
            Record = record;
        }
    }
}
