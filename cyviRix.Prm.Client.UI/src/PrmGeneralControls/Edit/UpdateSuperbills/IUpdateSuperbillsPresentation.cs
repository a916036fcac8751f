/*
 * User-facing side of superbill updates: it prompts for arguments, shows results as error and
 * warning key-value pairs with HTML and a log, and handles modal confirmations.
 */
using cyviRix.Framework.Reporting;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
  public interface IUpdateSuperbillsPresentation
  {
    // prompting for the user input
    UpdateSuperbillsArguments PromptWithConfirm(int numSelected);

    // results and logs
    void ShowResults(IList<KeyValuePair<string, string>> errors, IList<KeyValuePair<string, string>> warnings, string resultsHtml, WorkflowLog workflowLog);

    // modal situations
    bool ConfirmBeforeSaving(int numProcessed);
    /// <summary>
    /// Takes both the selected count and the allowed maximum so the message can state both numbers.
    /// </summary>
    void ShowTooManySuperbillsSelectedMessage(int numSelected, int maxAllowed);
  }
}
