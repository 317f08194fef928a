using System;

namespace Lorlemex.Kernel.FileManager.Client.Attributes
{
    /// <summary>
    /// Marks a record type as read-only. Metadata only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class)]
    public class DialyxReadOnlyAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a record type as held in memory in a volume set, under a name and optional key field.
    /// Metadata only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class)]
    public class DialyxMemoryAttribute : Attribute
    {
        public Type VolumeSet { get; }
        public string Name { get; set; }
        public string KeyField { get; set; }

        public DialyxMemoryAttribute(Type volumeSet)
        {
            VolumeSet = volumeSet;
        }
    }

    /// <summary>
    /// The volume set 8 that in-memory record types name.
    /// </summary>
    public class VolSet8
    {
    }
}
