namespace System.Abstractions
{
    /// <summary>
    /// Groups process access under the same shape as the System.Diagnostics namespace.
    /// </summary>
    public interface IDiagnostics
    {
        IProcessFactory Process { get; }
    }
}
