namespace Lorlemex.Kernel.Datatypes;

using System;

/// <summary>
/// A one-byte field. Describes a record field; nothing reads it at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public sealed class SingleByteDatatypeAttribute : Attribute
{
}
