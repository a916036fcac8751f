/*
 * A dose unit of measure as display text, a code string and a SigUnitOfMeasure qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DoseUnitOfMeasureCode_V2018071")]
    public class DoseUnitOfMeasureCode
    {
        public string Text { get; set; }
        public SigUnitOfMeasure Qualifier { get; set; }
        public string Code { get; set; }
    }
}
