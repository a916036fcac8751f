using System.Xml;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// The eRx script processor the transports load by type name to read NCPDP messages as XML, pick values out of
    /// them and answer them (errors, medication history responses).
    /// </summary>
    public interface IeRxProcessor
    {
        XmlDocument MessageToXML(IDBContext dbContext, string messageXML, bool suppressSEGSegment);
        XmlDocument ResponseToXML(IDBContext dbContext, string response);
        string GenerateErrorResponse(IDBContext dbContext, string messageXML, string statusCode, string rejectCode, string description);
        string GenerateErrorResponse_NCPDP(IDBContext dbContext, string messageID, string relatesToMessageID, string senderID, string senderIDCode,
            string receiverID, string receiverIDCode, string statusCode, string rejectCode, string description, bool wrapMessage);
        string extractRequestNodeValue(IDBContext dbContext, XmlDocument messageDocument, string sNodeName);
        string extractRequestNodeValue(IDBContext dbContext, XmlElement oXmlElement, string sNodeName);
        string extractRequestNodeValueFromElement(IDBContext dbContext, XmlElement oXmlElement, string sNodeName);
        string GenerateRXHRES_FillData(IDBContext dbContext, string receiverID, string receiverIDCode, string responseNCPDP);
        string TranformRXHRES(IDBContext dbContext, string relatesToMessageID, string responseNCPDP);
    }
}
