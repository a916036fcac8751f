/*
 * Pairs free text that clarifies a duration with a SigCode trigger.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class DurationTriggerTiming
    {
        public string DurationClarifyingFreeText { get; set; }
        public SigCode Trigger { get; set; }
    }
}
