/*
 * Pairs one comparison date with one comparison operator for a one-sided date test, and carries a
 * NextQuestionID string and optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class DateValueSimpleType
    {
        public DateType ComparisonDate { get; set; }
        public ComparisonOperator ComparisonOperator { get; set; }
        public Extension[] Extension { get; set; }
        public string NextQuestionID { get; set; }
    }
}
