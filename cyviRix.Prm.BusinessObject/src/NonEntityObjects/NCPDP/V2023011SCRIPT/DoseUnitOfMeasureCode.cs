/*
 * A coded unit of measure made of display text, a SigUnitOfMeasure qualifier, a code string and
 * optional extensions. XmlType renames the XML type to DoseUnitOfMeasureCode_V2023011.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DoseUnitOfMeasureCode_V2023011")]
    public class DoseUnitOfMeasureCode
    {
        public string Text { get; set; }
        public SigUnitOfMeasure Qualifier { get; set; }
        public string Code { get; set; }
        public Extension[] Extension { get; set; }
    }
}
