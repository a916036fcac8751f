/*
 * Declares no members, so it serves only as a return type, such as that of PreviewGenerateSummary
 * in the batch process handlers.
 */
namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IBatchProcessPreviewSummaryResult
    {
    }
}
