/*
 * Holds the directory organization items of a response.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class GetOrganizationResponse
    {
        /// <summary>
        /// Items are written as repeated sibling elements with no wrapper, so a null or empty array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GetOrganizationResponseItem")]
        public DirectoryOrganizationItemType[] GetOrganizationResponseItem { get; set; }
    }
}
