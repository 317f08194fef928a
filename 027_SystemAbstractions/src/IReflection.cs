/*
 * Exposes assembly operations through an IAssemblyStatic property.
 */
using System.Reflection;

namespace System.Abstractions
{
    public interface IReflection
    {
        IAssemblyStatic Assembly { get; }
    }
}
