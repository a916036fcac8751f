/*
 * Holds a validation outcome: repeated reasons, reference number, note, reason code and optional
 * date, plus untyped identification and specialty and a supervisor. `ValidatedReason` comes from
 * the `V2023011SCRIPT` namespace, and each reason is written as its own element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class ValidatedAbstractType
    {
        [System.Xml.Serialization.XmlElementAttribute("ValidatedReason")]
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ValidatedReasonType[] ValidatedReason { get; set; }
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
        public ReasonCode ReasonCode { get; set; }
        /// <summary>
        /// Gates `Date`, which is written only when this is true; reading sets it when a `Date`
        /// element appeared.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool DateSpecified { get; set; }
        public DateType Date { get; set; }
        /// <summary>
        /// `Identification` and `Specialty` are untyped with no element mappings, so callers must
        /// agree on the runtime types they assign.
        /// </summary>
        public object Identification { get; set; }
        public object Specialty { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.Supervisor Supervisor { get; set; }
    }
}
