/*
 * Supplies the current time through an injectable interface.
 */
using System;

namespace Lorlemex.Common
{
    public interface IDateTimeProvider
    {
        DateTime Now { get; }
    }
}
