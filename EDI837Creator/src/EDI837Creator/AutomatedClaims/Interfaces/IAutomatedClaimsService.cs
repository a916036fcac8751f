/*
 * Declares the automated claims service contract. It covers scrubbing queued claims, batching
 * scrubbed claims, and transmitting and receiving through an assembly and type name with XML
 * arguments. It also exposes filter data and a result dictionary.
 */
using System;
using System.Collections.Specialized;
using System.Xml;

namespace EDI837Creator.AutomatedClaims.Interfaces
{
    public interface IAutomatedClaimsService
    {
        IClaimsXmlGeneratorRepository claimsXmlGeneratorRepository { get; set; }
        bool? ScrubQueuedClaims();
        Guid ClearingHouseUid { get; }
        IAutomatedClaimsServiceFilterData serviceFilterData { get; }
        bool? TransmitAndReceive(string sAssemblyName, string sTypeName, XmlDocument xmlArgs, Guid claimClearingHouseUid);
        object BatchScrubbedClaims();
        HybridDictionary hdResult { get; set; }
    }
}
