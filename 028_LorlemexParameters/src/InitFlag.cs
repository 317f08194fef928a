namespace Lorlemex.Parameters
{
    /// <summary>
    /// The company's initialisation state as held in its parameters.
    /// </summary>
    public enum InitFlag : byte
    {
        Uninitialised = 0,
    }
}
