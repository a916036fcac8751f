/*
 * Opens a workflow log in a tree view owned by the given parent form, with a caption that defaults
 * to the superbill update title.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    public class ShowWorkflowLog : IShowWorkflowLog
    {
        private readonly PrmForm _parentForm;

        public ShowWorkflowLog(PrmForm parentForm)
        {
            _parentForm = parentForm;
        }

        public void ShowLog(Framework.Reporting.WorkflowLog workflowLog)
        {
            ShowLog(workflowLog, "Update Superbills");
        }

        public void ShowLog(Framework.Reporting.WorkflowLog workflowLog, string caption)
        {
            // A null log shows nothing and raises no error.
            if (workflowLog != null)
            {
                PrmFormXmlTreeClose.ShowWorkflowLog(_parentForm, caption, workflowLog);
            }
        }
    }
}
