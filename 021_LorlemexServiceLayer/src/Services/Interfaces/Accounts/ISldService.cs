/*
 * Declares reads of sales-ledger descriptions, singly by ledger or as whole sequences, and is
 * disposable.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// Sales-ledger descriptions (see SldService).
    /// </summary>
    public interface ISldService : IDisposable
    {
        /// <summary>
        /// The ledger is a single byte, so ledger numbers run from 0 to 255.
        /// </summary>
        TXAC_SLD0Model Read(byte ledger);
        IEnumerable<TXAC_SLD0Model> ReadAll();
        IEnumerable<TXAC_SLD0Model> ReadAll(Company company);
    }
}
