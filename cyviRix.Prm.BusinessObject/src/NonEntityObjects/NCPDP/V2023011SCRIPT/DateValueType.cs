/*
 * Describes a two-sided date test with a lower-bound date and operator and an upper-bound date and
 * operator. Each pair is set on its own, and the type also carries a NextQuestionID string and
 * optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class DateValueType
    {
        public Extension[] Extension { get; set; }
        public DateType LowerBoundComparisonDate { get; set; }
        public LowerBoundComparisonOperator LowerBoundComparisonOperator { get; set; }
        public string NextQuestionID { get; set; }
        public DateType UpperBoundComparisonDate { get; set; }
        public UpperBoundComparisonOperator UpperBoundComparisonOperator { get; set; }
    }
}
