/*
 * Pairs clarifying free text about a duration with an untyped trigger value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DurationTriggerTiming_V2018071")]
    public partial class DurationTriggerTiming
    {
        public string DurationClarifyingFreeText { get; set; }
        public object Trigger { get; set; }
    }
}
