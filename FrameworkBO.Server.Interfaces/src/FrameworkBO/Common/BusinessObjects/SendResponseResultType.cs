/*
 * The two outcomes a send can report: succeeded or failed.
 */
namespace FrameworkBO.Common.BusinessObjects
{
    public enum SendResponseResultType
    {
        Succeeded,
        Failed
    }
}
