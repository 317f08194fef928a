/*
 * Exposes the static Assembly.GetEntryAssembly call as an instance method, reached through
 * ReflectionBase.Assembly.
 */
using System.Reflection;

namespace System.Abstractions
{
    public class ReflectionBase : IReflection
    {
        public IAssemblyStatic Assembly { get; } = new AssemblyStaticBase();
    }

    public class AssemblyStaticBase : IAssemblyStatic
    {
        public Assembly GetEntryAssembly()
        {
            return Assembly.GetEntryAssembly();
        }
    }
}
