/*
 * Pairs a duration number, kept as text, with a SigCode unit; Extension entries serialize as
 * repeated elements without a wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class MeasurementDuration
    {
        public string MeasurementDurationNumericValue { get; set; }
        public SigCode MeasurementDurationText { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
