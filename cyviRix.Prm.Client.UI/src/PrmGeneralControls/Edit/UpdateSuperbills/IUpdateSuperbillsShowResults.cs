/*
 * Displays update results: error and warning key-value lists, recompute financials HTML, a
 * workflow log and a window title.
 */
using cyviRix.Framework.Reporting;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsShowResults
  {
    void Show(IList<KeyValuePair<string, string>> errors, IList<KeyValuePair<string, string>> warnings, string recomputeFincancialsHtml, WorkflowLog workflowLog, string title);
  }
}
