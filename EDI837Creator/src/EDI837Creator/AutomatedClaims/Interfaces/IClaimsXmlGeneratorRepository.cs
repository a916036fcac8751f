/*
 * Declares a contract that yields claim batch uids and, for given batches, an XML document plus
 * assembly and type names for transmission.
 */
using System.Xml;

namespace EDI837Creator.AutomatedClaims.Interfaces
{
    public interface IClaimsXmlGeneratorRepository
    {
        int insertedClaimCount { get; }
        bool GenerateForTransmit(object[] clmBatchUid, int insertedClaimCount, out string sAssemblyName, out string sTypeName, out XmlDocument xmlDoc);
        IAutomatedClaimsServiceFilterData serviceFilterData { get; set; }
        object[] GetClaimBatchUids();
    }
}
