/*
 * A coded drug in the NCPDP datatypes namespace: product code, strength, drug database code and an
 * NCI DEA schedule; XmlInclude allows CFDrugCoded in its place.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/datatypes")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CFDrugCoded))]
    public partial class DrugCoded
    {
        public ProductCode ProductCode { get; set; }
        public Strength Strength { get; set; }
        public DrugDBCode DrugDBCode { get; set; }
        public NCICode DEASchedule { get; set; }
    }
}
