namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DirectoryBodyType
    {
        private object itemField;

        private ItemChoiceType10 itemElementNameField;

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
        [System.Xml.Serialization.XmlElementAttribute("GetPortal", typeof(GetPortal))]
        [System.Xml.Serialization.XmlElementAttribute("GetPortalResponse", typeof(GetPortalResponse))]
        [System.Xml.Serialization.XmlElementAttribute("GetProviderLocation", typeof(GetProviderLocation))]
        [System.Xml.Serialization.XmlElementAttribute("GetProviderLocationResponse", typeof(GetProviderLocationResponse))]
        [System.Xml.Serialization.XmlElementAttribute("Status", typeof(Status))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateOrganization", typeof(DirectoryOrganizationItemType))]
        [System.Xml.Serialization.XmlElementAttribute("UpdatePortal", typeof(UpdatePortal))]
        [System.Xml.Serialization.XmlElementAttribute("UpdateProviderLocation", typeof(DirectoryProviderLocationItemType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType10 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }
    }
}
