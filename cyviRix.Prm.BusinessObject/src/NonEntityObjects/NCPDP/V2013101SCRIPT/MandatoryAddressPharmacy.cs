namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("MandatoryAddressPharmacy_V2013101")]
    public partial class MandatoryAddressPharmacy
    {
    }
}
