/*
 * Disposable workflow for updating selected superbills: setup from a raw selection list,
 * prompting, per-Guid updates, completion, confirmation, saving and log writing, with bool results
 * where a step can stop.
 */
using cyviRix.Framework.Reporting;
using System;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSelectedSuperbills : IDisposable
  {
    bool Setup(Neo.Core.ObjectContext objectContext, IList selectedItems, WorkflowLog workflowLog);
    bool PromptForChanges();
    bool UpdateSuperbill(System.Guid superbillUid);
    void UpdatesCompleted();
    bool ConfirmChanges();
    void SaveChanges();
    void WriteWorkflowLogIfNeeded();
  }
}
