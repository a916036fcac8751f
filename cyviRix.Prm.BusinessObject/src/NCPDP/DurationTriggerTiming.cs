/*
 * Holds a trigger and clarifying free text as untyped objects alongside an extension block.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class DurationTriggerTiming
    {
        public object DurationClarifyingFreeText { get; set; }
        public Extension Extension { get; set; }
        public object Trigger { get; set; }
    }
}
