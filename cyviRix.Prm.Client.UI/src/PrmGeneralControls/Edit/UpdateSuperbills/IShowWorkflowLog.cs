/*
 * Displays a reporting workflow log.
 */
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IShowWorkflowLog
  {
    void ShowLog(WorkflowLog workflowLog);
  }
}
