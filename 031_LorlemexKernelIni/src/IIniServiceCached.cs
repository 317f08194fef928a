namespace Lorlemex.Kernel.Ini
{
    /// <summary>
    /// An IIniService that reads each file once and answers later reads from memory.
    /// </summary>
    public interface IIniServiceCached : IIniService
    {
    }
}
