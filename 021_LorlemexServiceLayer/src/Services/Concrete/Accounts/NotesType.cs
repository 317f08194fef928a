namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    /// <summary>
    /// The kinds of note a notes key can name; TXAC_NTS_KEY6 maps each to its three-letter type.
    /// </summary>
    internal enum NotesType
    {
        Event
    }
}
