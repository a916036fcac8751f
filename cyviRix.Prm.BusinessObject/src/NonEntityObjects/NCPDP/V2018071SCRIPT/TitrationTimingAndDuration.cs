/*
 * Holds exactly one measurement timing, unlike `TimingAndDuration`'s list. Its element name, one
 * of five, follows from the runtime type, e.g. `MeasurementInterval` for
 * `MeasurementIntervalTiming`.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class TitrationTimingAndDuration
    {
        [System.Xml.Serialization.XmlElementAttribute("MeasurementAdministrationTiming", typeof(MeasurementTiming))]
        [System.Xml.Serialization.XmlElementAttribute("MeasurementDuration", typeof(MeasurementDuration))]
        [System.Xml.Serialization.XmlElementAttribute("MeasurementDurationTrigger", typeof(MeasurementDurationTriggerTiming))]
        [System.Xml.Serialization.XmlElementAttribute("MeasurementFrequency", typeof(MeasurementFrequencyTiming))]
        [System.Xml.Serialization.XmlElementAttribute("MeasurementInterval", typeof(MeasurementIntervalTiming))]
        public object Item { get; set; }
    }
}
