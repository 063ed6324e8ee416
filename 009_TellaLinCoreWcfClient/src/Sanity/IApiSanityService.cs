/*
 * Declares a contract that yields sanity checks and a base URL string for a given client setting.
 */
using System.Collections.Generic;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Core.Wcf.Client.Sanity
{
    public interface IApiSanityService
    {
        IEnumerable<SanityCheck> EvaluateSanity(ClientSetting client);
        string GetBaseUrl(ClientSetting client);
    }
}
