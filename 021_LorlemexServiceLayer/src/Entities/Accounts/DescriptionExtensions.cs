using System;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Description fields of the ledger and group records (Des). A slot is in use when its
    /// description starts with a character: a never-written slot holds zeros, a cleared one spaces.
    /// </summary>
    internal static class DescriptionExtensions
    {
        public static bool IsActive(this Span<byte> des) => des[0] != 0 && des[0] != (byte)' ';
    }
}
