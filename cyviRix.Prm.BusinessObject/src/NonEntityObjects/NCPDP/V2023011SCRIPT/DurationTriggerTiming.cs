/*
 * Carries clarifying free text, extensions and an untyped trigger for a duration.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DurationTriggerTiming_V2023011")]
    public partial class DurationTriggerTiming
    {
        public string DurationClarifyingFreeText { get; set; }
        public Extension[] Extension { get; set; }
        /// <summary>
        /// This is object-typed, and nothing here fixes a concrete type for it.
        /// </summary>
        public object Trigger { get; set; }
    }
}
