namespace Lorlemex.Kernel.SessionManager.Client.Services
{
    /// <summary>
    /// Checks whether a function with the given security status may load, entering single-user
    /// mode first where the status needs it.
    /// </summary>
    public interface ICanLoadFunctionService
    {
        bool LoadFuncCheckAndEnterSingleUserIfRequired(char securityStatus);

        void Abandon();
    }
}
