/*
 * Presentation layer over the write-off flow. It runs the details prompt inside a child object
 * context, exposes the prompt's resulting arguments, and shows the limit message and the results.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance 
{
    internal class WriteoffBalanacePresentation :IWriteoffBalanacePresentation
	{
	    private readonly IPromptForDetails _promptForDetails;
		private readonly ICrossCutting _crossCutting;
		private readonly IUpdateSuperbillsShowResults _showResults;

		public WriteoffBalanacePresentation(ICrossCutting crossCutting, IPromptForDetails promptForDetails, IUpdateSuperbillsShowResults showResults) {
		    _crossCutting = crossCutting;
		    _promptForDetails = promptForDetails;
			_showResults = showResults;
		}

	    public bool PromptForDetails(Neo.Core.ObjectContext objectContext, IList<System.Guid> selectedEntityUids, AR_SuperbillBalanceWriteoffEntityTypeEnum entityType, WriteoffTypeEnum writeoffType) 
        {
			// The child context is disposed as soon as Prompt returns, whether the user pressed OK
			// or cancelled.
			using (var childObjectContext = _crossCutting.ObjectContextCreator.CreateChildContext(objectContext, "WriteoffBalanacePresentation.PromptForDetails")) 
			{
				return _promptForDetails.Prompt(childObjectContext, selectedEntityUids, entityType, writeoffType);
			}
		}

		public UserSpecifiedArguments UserSpecifiedArguments
		{
			// Forwards to the prompt, so this is null until a prompt has ended with OK.
			get { return _promptForDetails.UserSpecifiedArguments; }
		}

        public void ShowTooManyEntitiesSelectedMessage(int numSelected, int maxAllowed, AR_SuperbillBalanceWriteoffEntityTypeEnum entityType)
        {
            const string messageTextFormat = "{0}  {1}s selected. Processing is limited to {2} {3}s.";
            // Any entity type other than Superbill is shown as "Superbill Procedure".
            var entityTypeText = entityType == AR_SuperbillBalanceWriteoffEntityTypeEnum.Superbill ? "Superbill" : "Superbill Procedure";
            // With 1200 selected, a limit of 1000 and the Superbill type, the text reads "1200
            // Superbills selected. Processing is limited to 1000 Superbills."
            var messageText = string.Format(messageTextFormat, numSelected, entityTypeText, maxAllowed, entityTypeText);
            var caption = string.Format("Write-off {0} Balance Validation", entityTypeText);
            MessageBox.Show(messageText, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowResults(IList<KeyValuePair<string, string>> errors, IList<KeyValuePair<string, string>> warnings, WorkflowLog workflowLog)
        {
            // The third argument is always null here, and the window title is fixed.
            _showResults.Show(errors, warnings, null, workflowLog, "Write-off Superbill Balance Results");
        }
    }
}
