/*
 * WorkflowLog.Create takes one of these and builds the same log either way.
 */
namespace cyviRix.Framework.Reporting
{
    public enum WorkflowLogType
    {
        RootLog,
        ChildLog
    }
}
