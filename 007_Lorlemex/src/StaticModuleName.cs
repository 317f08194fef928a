/*
 * One static, mutable string field, LoadedModule, shared across the whole process.
 */
using System.Runtime;

namespace Lorlemex;

internal static class StaticModuleName
{
    public static string LoadedModule;
}
