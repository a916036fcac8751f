using System.Collections.Generic;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    /// <summary>
    /// Shows the errors, warnings and recompute results of a superbill update or write-off in the
    /// results control; nothing is shown when there is nothing to report.
    /// </summary>
    public class UpdateSuperbillsShowResults : IUpdateSuperbillsShowResults
    {
        private readonly PrmForm _parentForm;

        public UpdateSuperbillsShowResults(PrmForm parentForm)
        {
            _parentForm = parentForm;
        }

        public void Show(IList<KeyValuePair<string, string>> errors, IList<KeyValuePair<string, string>> warnings, string recomputeFincancialsHtml, WorkflowLog workflowLog, string title)
        {
            bool anything = (errors != null && errors.Count > 0) || (warnings != null && warnings.Count > 0) || !string.IsNullOrEmpty(recomputeFincancialsHtml);
            if (!anything)
                return;

            using (var control = new ControlUpdateSuperbillsResults(new ShowWorkflowLog(_parentForm)))
            using (var form = new FormClose(title, control))
            {
                control.LoadResults(warnings ?? new List<KeyValuePair<string, string>>(), errors ?? new List<KeyValuePair<string, string>>(), recomputeFincancialsHtml, workflowLog);
                form.ShowDialog(_parentForm);
            }
        }
    }
}
