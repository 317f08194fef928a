namespace Lorlemex.Kernel.Datatypes;

using System;

/// <summary>
/// A two-byte binary field. Describes a record field; nothing reads it at run time.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public sealed class BinaryCoded2DatatypeAttribute : Attribute
{
}
