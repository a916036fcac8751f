/*
 * Holds a mixed, ordered list of timing parts. Each array entry is written under the element name
 * mapped to its runtime type, and on reading the element name decides the type. Array order is
 * kept, and a kind may repeat.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("TimingAndDuration_V2018071")]
    public class TimingAndDuration
    {
        [System.Xml.Serialization.XmlElementAttribute("AdministrationTiming", typeof(AdministrationTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Duration", typeof(Duration))]
        [System.Xml.Serialization.XmlElementAttribute("DurationTrigger", typeof(DurationTriggerTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Frequency", typeof(FrequencyTiming))]
        [System.Xml.Serialization.XmlElementAttribute("Interval", typeof(IntervalTiming))]
        [System.Xml.Serialization.XmlElementAttribute("RateOfAdministration", typeof(RateOfAdministration))]
        [System.Xml.Serialization.XmlElementAttribute("StopIndicator", typeof(SigCode))]
        [System.Xml.Serialization.XmlElementAttribute("TimingClarifyingFreeText", typeof(string))]
        public object[] Items { get; set; }
    }
}
