/*
 * Pairs a SigCode trigger with clarifying free text, plus optional Extension elements written
 * without a wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class MeasurementDurationTriggerTiming
    {
        public SigCode MeasurementTrigger { get; set; }
        public string MeasurementDurationClarifyingFreeText { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
