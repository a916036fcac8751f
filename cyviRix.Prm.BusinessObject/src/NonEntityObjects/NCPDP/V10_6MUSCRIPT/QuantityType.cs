/*
 * Quantity with string value, qualifier and unit codes, plus two read-only terms derived from
 * those codes on every access. Because the terms have no setters, XmlSerializer does not write
 * them.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using RxMessageCodes = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageCodes;
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class QuantityType
    {
        public string Value { get; set; }
        public string CodeListQualifier { get; set; }
        public string UnitSourceCode { get; set; }
        public string PotencyUnitCode { get; set; }
    
        public string PotencyUnitTerm
        {
            get
            {
                // Maps PotencyUnitCode to its term through
                // RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology, recomputed on each read.
                string result = NonEntityObjects.NCPDP.Script.RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(this.PotencyUnitCode);
                return result;
            }
        }
    
        public string CodeListQualifierTerm
        {
            get
            {
                string qualifier = CodeListQualifier;
                // CodeListQualifier is translated by
                // ERxRequestMedication.CodeListQualifierConverter, the same helper class used for
                // diagnosis and refill codes.
                return Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.CodeListQualifierConverter(qualifier);
            }
        }
    }
}
