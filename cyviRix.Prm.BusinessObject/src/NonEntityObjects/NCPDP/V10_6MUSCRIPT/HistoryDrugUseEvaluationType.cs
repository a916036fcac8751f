/*
 * One drug-use evaluation entry in the SCRIPT namespace: reason, service, result, significance and
 * acknowledgement codes as strings, plus an optional HistoryCoAgentType.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class HistoryDrugUseEvaluationType
    {
        public string ServiceReasonCode { get; set; }
        public string ProfessionalServiceCode { get; set; }
        public string ServiceResultCode { get; set; }
        public HistoryCoAgentType CoAgent { get; set; }
        public string ClinicalSignificanceCode { get; set; }
        public string AcknowledgementReason { get; set; }
    }
}
