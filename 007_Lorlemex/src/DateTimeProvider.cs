/*
 * Supplies the current local time through IDateTimeProvider.
 */
using Lorlemex.Common;
using System;

namespace Lorlemex
{
    public class DateTimeProvider : IDateTimeProvider
    {
        public DateTime Now => DateTime.Now;
    }
}
