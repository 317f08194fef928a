namespace Lorlemex.Kernel.Datatypes;

using System;

/// <summary>
/// Names the type that describes a field's values. Describes a record field; nothing reads it at
/// run time.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public sealed class ParametersAttribute : Attribute
{
    public Type Type { get; set; }
}
