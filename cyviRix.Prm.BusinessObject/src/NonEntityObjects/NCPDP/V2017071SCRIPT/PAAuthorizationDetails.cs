/*
 * Holds one set of authorization details: pharmacy type, quantity, days supply, cycles, refills
 * and a note, with the counts kept as strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAAuthorizationDetails
    {
        public PharmacyType PharmacyType { get; set; }
    
        /// <summary>
        /// PharmacyType is left out of the XML unless this flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PharmacyTypeSpecified { get; set; }
        public QuantityAbstract Quantity { get; set; }
        public string DaysSupply { get; set; }
        public string NumberOfCycles { get; set; }
        public string NumberOfRefills { get; set; }
        public string PANote { get; set; }
    }
}
