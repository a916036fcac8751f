/*
 * Refills element of a prescribed medication in a refill request. AnonymousType marks it as having
 * no named schema type, and ShortValue and QualifierTerm are read-only conversions recomputed from
 * Value and Qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class RefillRequestPrescribedMedicationTypeRefills
    {
        public string Qualifier { get; set; }
        public string Value { get; set; }
        public short ShortValue => cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.RefillQuantityConverter(Value);
        public string QualifierTerm => cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts.ERxRequestMedication.RefillQuantityQualifierConverter(Qualifier);
    }
}
