/*
 * Holds a pharmacy-titration flag and an optional titration dose with extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class TitrationType
    {
        public bool PharmacyToTitrateDose { get; set; }
    
        /// <summary>
        /// Because a bool defaults to false, this flag separates an explicit false from an absent
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PharmacyToTitrateDoseSpecified { get; set; }
        public TitrationDose TitrationDose { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
