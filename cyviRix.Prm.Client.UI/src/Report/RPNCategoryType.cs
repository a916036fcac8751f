/*
 * Category kinds are numbered in order, from ParentNode at 0 through AssessmentForms at 8.
 */
namespace cyviRix.Prm.Client.UI.Report
{
    public enum RPNCategoryType : int
    {
        ParentNode = 0,
        VisitNote,
        Message,
        Attachment,
        Result,
        AllInteractions,
        Treatment,
        DxSortVisits,
        AssessmentForms
    }
}
