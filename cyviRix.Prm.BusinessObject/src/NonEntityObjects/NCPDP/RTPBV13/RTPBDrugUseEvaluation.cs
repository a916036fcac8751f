/*
 * One drug use evaluation alert: clinical significance, database source, service reason, last fill
 * date, prescriber, quantity, co-agent, pharmacy and a note.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBDrugUseEvaluation
    {
        public RTPBClinicalSignificanceCode ClinicalSignificanceCode { get; set; }
        /// <summary>
        /// Each Specified flag in this class gates its property in the same way: while the flag is
        /// false, that property is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool ClinicalSignificanceCodeSpecified { get; set; }
        /// <summary>
        /// CoAgent and DispensingPharmacy are untyped objects, so readers must test their runtime
        /// types.
        /// </summary>
        public object CoAgent { get; set; }
        public RTPBDatabaseIndicator DatabaseIndicator { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool DatabaseIndicatorSpecified { get; set; }
        public object DispensingPharmacy { get; set; }
        public Extension[] Extension { get; set; }
        public System.DateTime LastFillDate { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool LastFillDateSpecified { get; set; }
        public string Note { get; set; }
        public RTPBPrescriber Prescriber { get; set; }
        public RTPBQuantity Quantity { get; set; }
        public RTPBServiceReasonCode ServiceReasonCode { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool ServiceReasonCodeSpecified { get; set; }
    }
}
