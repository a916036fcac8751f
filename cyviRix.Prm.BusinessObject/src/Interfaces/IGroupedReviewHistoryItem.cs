/*
 * Extends a grouped history row with review comments and an Achieved flag.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IGroupedReviewHistoryItem : IGroupedHistoryItem
    {
        string Comments { get; set; }
        bool Achieved { get; set; }
    }
}
