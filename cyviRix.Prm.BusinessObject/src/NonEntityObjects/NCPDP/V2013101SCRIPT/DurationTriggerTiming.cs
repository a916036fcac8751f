/*
 * Pairs free text that clarifies a duration with a Trigger typed as object, whose content this
 * class does not constrain.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public partial class DurationTriggerTiming
    {
        public string DurationClarifyingFreeText { get; set; }
        public object Trigger { get; set; }
    }
}
