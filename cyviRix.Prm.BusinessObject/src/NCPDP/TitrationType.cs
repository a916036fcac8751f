/*
 * Holds a titration dose and repeated Extension elements. PharmacyToTitrateDose is written only
 * when PharmacyToTitrateDoseSpecified is true, so false and absent can be told apart.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class TitrationType
    {
        public bool PharmacyToTitrateDose { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PharmacyToTitrateDoseSpecified { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.TitrationDose TitrationDose { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
