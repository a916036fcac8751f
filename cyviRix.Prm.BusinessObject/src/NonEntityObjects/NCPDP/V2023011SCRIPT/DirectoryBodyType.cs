/*
 * Forms the body of a directory message. It holds one of nineteen element choices (add, get,
 * update and disable requests, their responses, a download, an error or a status) in the untyped
 * Item. ItemElementName records which element that Item is written as and read from.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryBodyType
    {
        /// <summary>
        /// XmlSerializer takes the element name from ItemElementName rather than from Item's
        /// runtime type, because several names share one type. AddOrganization,
        /// AddOrganizationResponse and UpdateOrganization all carry DirectoryOrganizationItemType,
        /// and the three provider-location add and update names share
        /// DirectoryProviderLocationItemType. For example, a DirectoryOrganizationItemType whose
        /// ItemElementName is the UpdateOrganization value is written as an UpdateOrganization
        /// element, and reading that element sets both properties. The three portal types come from
        /// the V2017071SCRIPT namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AddOrganization", typeof(DirectoryOrganizationItemType))]
        [System.Xml.Serialization.XmlElementAttribute("AddOrganizationResponse", typeof(DirectoryOrganizationItemType))]
        [System.Xml.Serialization.XmlElementAttribute("AddProviderLocation", typeof(DirectoryProviderLocationItemType))]
        [System.Xml.Serialization.XmlElementAttribute("AddProviderLocationResponse", typeof(DirectoryProviderLocationItemType))]
        [System.Xml.Serialization.XmlElementAttribute("DirectoryDownload", typeof(DirectoryDownload))]
        [System.Xml.Serialization.XmlElementAttribute("DirectoryDownloadResponse", typeof(DirectoryDownloadResponse))]
        [System.Xml.Serialization.XmlElementAttribute("DisableOrganization", typeof(DisableOrganization))]
        [System.Xml.Serialization.XmlElementAttribute("DisableProviderLocation", typeof(DisableProviderLocation))]
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(DirectoryError))]
        [System.Xml.Serialization.XmlElementAttribute("GetOrganization", typeof(GetOrganization))]
        [System.Xml.Serialization.XmlElementAttribute("GetOrganizationResponse", typeof(GetOrganizationResponse))]
        [System.Xml.Serialization.XmlElementAttribute("GetPortal", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.GetPortal))]
        [System.Xml.Serialization.XmlElementAttribute("GetPortalResponse", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.GetPortalResponse))]
        [System.Xml.Serialization.XmlElementAttribute("GetProviderLocation", typeof(GetProviderLocation))]
        [System.Xml.Serialization.XmlElementAttribute("GetProviderLocationResponse", typeof(GetProviderLocationResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Status", typeof(Status))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateOrganization", typeof(DirectoryOrganizationItemType))]
        [System.Xml.Serialization.XmlElementAttribute("UpdatePortal", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.UpdatePortal))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateProviderLocation", typeof(DirectoryProviderLocationItemType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item { get; set; }
    
        /// <summary>
        /// Not written as an element of its own, but the serializer still uses it as Item's choice
        /// identifier and sets it from the element name it reads. Code that assigns Item must
        /// therefore also set this to the matching element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType10 ItemElementName { get; set; }
    }
}
