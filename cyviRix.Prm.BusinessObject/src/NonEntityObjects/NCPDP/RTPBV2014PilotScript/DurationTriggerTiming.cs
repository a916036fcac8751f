/*
 * Free text clarifying a duration, plus a trigger held as an untyped object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class DurationTriggerTiming
    {
        public string DurationClarifyingFreeText { get; set; }
        public object Trigger { get; set; }
    }
}
