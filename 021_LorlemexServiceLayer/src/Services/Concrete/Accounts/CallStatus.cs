namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    /// <summary>
    /// The statuses a call is indexed under in "itusrefx"; TXAC_CON_KEY2 maps each to its key
    /// character ('A', 'C', '2', '3'). ConService tries them in this order.
    /// </summary>
    internal enum CallStatus
    {
        Outstanding,
        Completed,
        Callback,
        InProgress
    }
}
