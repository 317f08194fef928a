/*
 * Exposes a settable Guid and a GuidChanged event whose argument is a Guid.
 */
namespace Lorlemex.Infrastructure.Persistence
{
    using System;

    public interface IGuidAware
    {
        Guid Guid { get; set; }

        event EventHandler<Guid> GuidChanged;
    }
}
