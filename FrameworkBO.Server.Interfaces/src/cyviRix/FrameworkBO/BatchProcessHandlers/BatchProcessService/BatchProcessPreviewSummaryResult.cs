/*
 * Declares no members, so an instance of this result carries no data.
 */
namespace cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService
{
    public class BatchProcessPreviewSummaryResult
    {
    }
}
