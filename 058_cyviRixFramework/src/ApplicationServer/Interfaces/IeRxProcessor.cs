using System.Xml;
using cyviRix.Framework.Interfaces;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// The eRx script processor the transports load by type name to read NCPDP messages as XML.
    /// </summary>
    public interface IeRxProcessor
    {
        XmlDocument MessageToXML(IDBContext dbContext, string messageXML, bool suppressSEGSegment);
    }
}
