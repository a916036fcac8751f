/*
 * Collects send-documents parameters from the user in a modal edit form, or skips the form when
 * the attached model already holds everything required. The view model is shared: the sendable
 * overload loads it, and the presenter works on it while the form is open. GetInputParameters
 * afterwards returns the view model's Clone, so it belongs after Prompt.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Control;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Presentation
{
    internal class PromptForSendDocumentsParameters: IPromptForSendDocumentsParameters
    {
        private readonly ISendDocumentsModelValidator sendDocumentsModelValidator;
        private readonly ISendDocumentsPresenter _sendDocumentsPresenter;
        private readonly ISendDocumentsViewModel _sendDocumentsModel;

        public PromptForSendDocumentsParameters(ISendDocumentsPresenter presenter, ISendDocumentsViewModel model,
            ISendDocumentsModelValidator sendDocumentsModelValidator)
        {
            _sendDocumentsPresenter = presenter;
            _sendDocumentsModel = model;
            this.sendDocumentsModelValidator = sendDocumentsModelValidator;
        }

        /// <summary>
        /// Returns true only when the form closes with OK. Any other result, including cancel,
        /// returns false.
        /// </summary>
        public bool Prompt(string titleText, bool requireDisclosureReason)
        {
            ControlSendDocuments sendDocumentsView = null;
            try
            {
                sendDocumentsView = new ControlSendDocuments();
                _sendDocumentsPresenter.Initialize(sendDocumentsView, requireDisclosureReason);
                using (var frmEdit = new FormEdit(CreateTitle(titleText), System.Guid.Empty, sendDocumentsView, true))
                {
                    // Hands the form's accept button to the view. The as cast yields null if that
                    // button is not a PrmButton.
                    sendDocumentsView.OkButton = frmEdit.AcceptButton as PrmButton;
                    frmEdit.HelpName = "Send Documents (Document Management)";
                    if (frmEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        return true;
                    }
                }
            }
            finally
            {
                // The view is null here only when constructing it threw. Otherwise the presenter
                // is released before the view is disposed, even when ShowDialog throws.
                if(sendDocumentsView != null)
                {
                    _sendDocumentsPresenter.ReleaseView();
                    sendDocumentsView.Dispose();
                }
            }

            return false;
        }

        public bool Prompt(string titleText, bool requireDisclosureReason,
            ISendableAttachmentDocument sendable, bool alwaysPrompt = false)
        {
            _sendDocumentsModel.SendDocumentModel = sendable.SendDocumentsModel;

            // Returns true without a dialog when validation passes and alwaysPrompt is false.
            // Setting alwaysPrompt to true forces the form even when the data is complete.
            if (sendDocumentsModelValidator.AllRequiredDataPresent(_sendDocumentsModel.SendDocumentModel, requireDisclosureReason)
             &&  alwaysPrompt == false)
            {
                return true;
            }

            return Prompt(titleText, requireDisclosureReason);
        }

        public ISendDocumentsModel GetInputParameters()
        {
            return  _sendDocumentsModel.Clone();
        }

        private string CreateTitle(string titleText)
        {
            // For example, "Letter" gives "Send Documents (Letter)", while null or empty gives
            // just "Send Documents".
            return string.IsNullOrEmpty(titleText) ? "Send Documents" : $"Send Documents ({titleText})";
        }
    }
}
