/*
 * Holds directory provider location items as repeated sibling elements, so a null or empty array
 * writes none.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class GetProviderLocationResponse
    {
        [System.Xml.Serialization.XmlElementAttribute("GetProviderLocationResponseItem")]
        public DirectoryProviderLocationItemType[] GetProviderLocationResponseItem { get; set; }
    }
}
