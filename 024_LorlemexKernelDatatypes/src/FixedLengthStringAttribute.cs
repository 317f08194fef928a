namespace Lorlemex.Kernel.Datatypes;

using System;

/// <summary>
/// A text field of a fixed number of bytes. Describes a record field; nothing reads it at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public sealed class FixedLengthStringAttribute : Attribute
{
    public FixedLengthStringAttribute(int length)
    {
        Length = length;
    }

    public int Length { get; }
}
