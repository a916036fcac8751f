using System.Xml;

namespace ApplicationServer.Interfaces
{
    /// <summary>
    /// An X12 reply parser the eRx jobs load by type name: turns the X12 text into the response XML,
    /// then converts that XML in place to the form the jobs store.
    /// </summary>
    public interface IX12InboundMessage
    {
        XmlDocument reponseMsg(string responseX12, string relatesToMessageID, string orderNumber, string requestDate);
        void ConvertTo(string version, XmlDocument responseDocument);
        string getErrorMessage();
    }
}
