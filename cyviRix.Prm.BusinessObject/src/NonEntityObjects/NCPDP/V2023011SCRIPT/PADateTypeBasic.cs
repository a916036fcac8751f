/*
 * Serializable holder of extensions, a date-time-required flag and an untyped next-question
 * condition.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class PADateTypeBasic
    {
        public Extension[] Extension { get; set; }
        public bool IsDateTimeRequired { get; set; }
        public object NextQuestionCondition { get; set; }
    }
}
