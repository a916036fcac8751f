/*
 * Holds a catheter tip's free-text description, SNOMED-coded type and repeated Extension elements.
 * AnonymousType maps it to an unnamed schema type, so it has no xsi:type name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class IVAdministrationTypeIVAccessCatheterTip
    {
        public string IVAccessCatheterTipDescription { get; set; }
        public SNOMEDCode IVAccessCatheterTipType { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
