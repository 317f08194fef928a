namespace System.Abstractions
{
    /// <summary>
    /// Gives the static Assembly calls through an interface.
    /// </summary>
    public interface IAssemblyStatic
    {
        System.Reflection.Assembly GetEntryAssembly();
    }
}
