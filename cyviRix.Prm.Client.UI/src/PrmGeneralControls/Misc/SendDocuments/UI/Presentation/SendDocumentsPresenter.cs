/*
 * Connects a send-documents view to its view model through view events. Initialize attaches a
 * fixed set of handlers and ReleaseView removes them, so a view must be passed to Initialize
 * before any handler can run. On load, model values are copied into the view, and the recipient
 * and send type decide which option groups appear. Later selections update both the model and the
 * view through ShowOptionsFor. Before saving, the view raises a validation event that cancels on
 * the first missing or invalid field, and the save event then copies the view's entries back into
 * the model and its disclosure audit data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Model;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Presentation
{
    /// <summary>
    /// Drives the send-documents view: fills it from the view model, follows the user's choices
    /// of recipient, send type and addresses, checks the required fields for the chosen send type
    /// and writes the entries back to the model on save.
    /// </summary>
    internal class SendDocumentsPresenter : ISendDocumentsPresenter
    {
        /// <summary>
        /// Holds the recipient, send type and per-type arguments; handlers read and replace its
        /// members, and View_SaveData writes the final entries into it.
        /// </summary>
        private readonly ISendDocumentsViewModel model;
        /// <summary>
        /// Asked once per load, against the view's object context, and the answer is handed to the
        /// view.
        /// </summary>
        private readonly ICurrentUserCanSendAs currentUserCanSendAs;
        private readonly IPrmEmailUtility emailUtility;
        /// <summary>
        /// Null until Initialize and again after ReleaseView; the handlers dereference it, so they
        /// must only run while it is set.
        /// </summary>
        private ISendDocumentsView view;
        /// <summary>
        /// Set on each Initialize; it enables the disclosure reason options at load and makes a
        /// reason mandatory in validation.
        /// </summary>
        private bool requireDisclosureReason;

        public SendDocumentsPresenter(ISendDocumentsViewModel model, ICurrentUserCanSendAs currentUserCanSendAs, IPrmEmailUtility emailUtility)
        {
            this.model = model;
            this.currentUserCanSendAs = currentUserCanSendAs;
            this.emailUtility = emailUtility;
        }

        public void Initialize(ISendDocumentsView view, bool requireDisclosureReason)
        {
            // Releasing first means a second call, with a new or the same view, does not leave the
            // earlier subscriptions in place, which would make each handler run twice per event.
            ReleaseView();
            this.view = view;
            this.requireDisclosureReason = requireDisclosureReason;

            // Each subscription here has a matching removal in ReleaseView; changing one list
            // without the other would leave a handler attached after release.
            view.SendDocumentsLoaded += View_Loaded;
            view.SendDocumentsValidateRequired += View_ValidateRequired;
            view.SendDocumentsSaveData += View_SaveData;
            view.SendDocumentsRecipientTypeSelected += View_RecipientTypeSelected;
            view.SendDocumentsRecipientSelected += View_RecipientSelected;
            view.SendDocumentsSendTypeSelected += View_SendTypeSelected;
            view.SendDocumentsSaveToFileBrowseSelected += View_SaveToFileBrowse;
            view.SendDocumentsSaveToFilmeltaLiaBrowseSelected += View_SaveToFolderBrowse;
            view.SendDocumentsFaxServiceSiteSelected += View_FaxServiceSiteSelected;
            view.SendDocumentsDirectMailAddressToSelected += View_DirectMailAddressToSelected;
            view.SendDocumentsDirectMailAddressFromSelected += View_DirectMailAddressFromSelected;
            view.SendDocumentsPrinterButtonSelected += View_PrinterButton;
            view.SendDocumentsRequestedOfProviderSelected += View_RequestedOfProviderSelected;
            view.SendDocumentsSaveToZipFileSelected += View_SaveToZipFile;
            view.SendDocumentsSaveToFolderSelected += View_SaveToFolder;
            view.SendDocumentsSendSecureMailSelected += View_SecureMail;
            view.SendDocumentsSendSecureMailPdfSelected += View_SecureMailPdf;

            // Runs after the handlers are attached, so any event the view raises during this setup
            // is already handled.
            view.EnableDefaultSetup(requireDisclosureReason);
        }

        /// <summary>
        /// Returns at once when no view is attached, which lets Initialize call it unconditionally.
        /// </summary>
        public void ReleaseView()
        {
            if (view == null)
                return;
            view.SendDocumentsLoaded -= View_Loaded;
            view.SendDocumentsValidateRequired -= View_ValidateRequired;
            view.SendDocumentsSaveData -= View_SaveData;
            view.SendDocumentsRecipientTypeSelected -= View_RecipientTypeSelected;
            view.SendDocumentsRecipientSelected -= View_RecipientSelected;
            view.SendDocumentsSendTypeSelected -= View_SendTypeSelected;
            view.SendDocumentsSaveToFileBrowseSelected -= View_SaveToFileBrowse;
            view.SendDocumentsSaveToFilmeltaLiaBrowseSelected -= View_SaveToFolderBrowse;
            view.SendDocumentsFaxServiceSiteSelected -= View_FaxServiceSiteSelected;
            view.SendDocumentsDirectMailAddressToSelected -= View_DirectMailAddressToSelected;
            view.SendDocumentsDirectMailAddressFromSelected -= View_DirectMailAddressFromSelected;
            view.SendDocumentsPrinterButtonSelected -= View_PrinterButton;
            view.SendDocumentsRequestedOfProviderSelected -= View_RequestedOfProviderSelected;
            view.SendDocumentsSaveToZipFileSelected -= View_SaveToZipFile;
            view.SendDocumentsSaveToFolderSelected -= View_SaveToFolder;
            view.SendDocumentsSendSecureMailSelected -= View_SecureMail;
            view.SendDocumentsSendSecureMailPdfSelected -= View_SecureMailPdf;
            // Dropping the reference marks the presenter as detached for the null check above.
            view = null;
        }

        private void View_Loaded(EventArgs e)
        {
            view.CurrentUserCanSendAs = currentUserCanSendAs.CanSendAs(view.ObjectContext);

            // The audit record is optional; without one the disclosure fields keep what the view
            // already shows, while the options are still enabled by the flag below.
            RecordDisclosureAuditCreationData audit = model.RecordDisclosureAuditCreationData;
            if (audit != null)
            {
                view.DisclosedBy = audit.DisclosedBy;
                view.DisclosureReason = audit.DisclosureReason;
                view.DisclosureReasonUid = audit.DisclosureReasonUid;
                view.RequestedOfProviderUid = audit.RequestedOfProviderUid;
            }
            view.DisclosureReasonOptionsEnabled = requireDisclosureReason;

            // Each argument group is copied only when present, so a model without, for example,
            // fax settings leaves the view's fax fields at their defaults.
            if (model.Message != null)
            {
                view.Subject = model.Message.Subject;
                view.Message = model.Message.Message;
                view.SecureMessageEmail = model.Message.EmailTo;
            }
            if (model.Fax != null)
            {
                view.FaxNumber = model.Fax.FaxNumber;
                // Guid.Empty means no site or cover sheet was chosen, so the view is not told to
                // select one.
                if (model.Fax.ServiceSiteUid != Guid.Empty)
                    view.SetFaxCoverSheetServiceSite(model.Fax.ServiceSiteUid);
                if (model.Fax.CoverSheetUid != Guid.Empty)
                    view.SetFaxCoverSheetDefault(model.Fax.CoverSheetUid);
            }
            if (model.SaveToFile != null)
            {
                view.SaveToFileFileName = model.SaveToFile.FileName;
                view.SaveToFilePassword = model.SaveToFile.Password;
                view.SaveToFilmeltaLia = model.SaveToFile.Folder;
                // The two checkboxes are set as opposites so exactly one storage mode is marked:
                // SaveToFolder true checks the folder option and clears the zip option, false does
                // the reverse.
                view.SaveToFilmeltaLiaChecked = model.SaveToFile.SaveToFolder;
                view.SaveToFileZipFileChecked = !model.SaveToFile.SaveToFolder;
            }
            if (model.PrinterSettings != null)
                view.PrinterSettings = model.PrinterSettings;
            if (model.DirectAddressFrom != null)
                view.DirectAddressFrom = model.DirectAddressFrom;

            // Without a preset recipient the user must first pick a recipient type. With one, it
            // is shown directly, and a direct address stored in the model then overrides the
            // recipient's own address set inside ShowRecipient.
            if (model.Recipient == null)
            {
                EnableRecipientTypes();
            }
            else
            {
                ShowRecipient(model.Recipient);
                if (model.DirectAddressTo != null)
                    view.DirectAddressTo = model.DirectAddressTo;
            }

            // A stored send type wins; only when it is None and a recipient exists does the
            // recipient's default apply, e.g. None with a recipient defaulting to Fax opens on the
            // fax options. With neither, None is shown and every option group is hidden. The
            // default is shown but not written to the model; View_SaveData later takes the send
            // type from the view.
            SendType sendType = model.SendType;
            if (sendType == SendType.None && model.Recipient != null)
                sendType = model.Recipient.DefaultSendType();
            view.SetDefaultSendType(sendType);
            ShowOptionsFor(sendType);
        }

        /// <summary>
        /// Offers the five recipient kinds; called only when the model starts without a recipient.
        /// </summary>
        private void EnableRecipientTypes()
        {
            view.EnableProviderAsRecipient();
            view.EnablzenmeRiaServiceProviderAsRecipient();
            view.EnableServiceSiteAsRecipient();
            view.EnablePatientAsRecipient();
            view.EnableOtherRecipient();
        }

        private void ShowRecipient(IRecipient recipient)
        {
            // Selection is locked only when the recipient asks for it and also has an identifier,
            // so a recipient flagged to lock but holding Guid.Empty still lets the user choose.
            view.SetRecipient(recipient.Name, recipient.Description, recipient.FaxNumber, recipient.Email, recipient.RecipientUid,
                recipient.DisableRecipientSelectionIfSpecified && recipient.RecipientUid != Guid.Empty);
            // Limits the send type choices to those the recipient supports.
            view.EnableSendTypes(recipient.SupportedSendTypes());
            if (recipient.DirectAddressTo != null)
                view.DirectAddressTo = recipient.DirectAddressTo;
        }

        private void View_RecipientTypeSelected(RecipientTypeSelectedEventArgs e)
        {
            // The next lines read model.Recipient, so they depend on this call leaving a recipient
            // in the model. Its default send type is then stored, replacing any earlier choice.
            model.CreateRecipient(view.ObjectContext, e.RecipientType);
            view.EnableSendTypes(model.Recipient.SupportedSendTypes());
            model.SendType = model.Recipient.DefaultSendType();
            view.SetDefaultSendType(model.SendType);
            ShowOptionsFor(model.SendType);
        }

        private void View_RecipientSelected(RecipientSelectedEventArgs e)
        {
            // A recipient is picked only after a recipient type exists, so with no recipient in
            // the model the selection is ignored.
            if (model.Recipient == null)
                return;
            model.RecipientSelected(view.ObjectContext, e.Recipient, e.RecipientUid);
            ShowRecipient(model.Recipient);
            // Copied unconditionally, so a recipient without a direct address clears the one held
            // in the model.
            model.DirectAddressTo = model.Recipient.DirectAddressTo;
            // A send type already chosen is kept when the recipient changes; only an unset one
            // takes the new recipient's default.
            if (model.SendType == SendType.None)
            {
                model.SendType = model.Recipient.DefaultSendType();
                view.SetDefaultSendType(model.SendType);
                ShowOptionsFor(model.SendType);
            }
        }

        private void View_SendTypeSelected(SendTypeSelectedEventArgs e)
        {
            // Stored in the model at once, so a later recipient selection keeps this choice
            // instead of applying the recipient's default.
            model.SendType = e.SendType;
            ShowOptionsFor(e.SendType);
        }

        /// <summary>
        /// Shows only the option groups the send type uses; direct mail and secure mail also show
        /// the subject and message.
        /// </summary>
        private void ShowOptionsFor(SendType sendType)
        {
            // SecureMail and SecureMailPdf show the same options; they differ only in the send
            // type stored in the model.
            bool secureMail = sendType == SendType.SecureMail || sendType == SendType.SecureMailPdf;
            view.FaxOptionsVisible = sendType == SendType.Fax;
            view.PrintOptionsVisible = sendType == SendType.Print;
            view.SaveToFileOptionsVisible = sendType == SendType.SaveToFile;
            view.DirectMailOptionsVisible = sendType == SendType.DirectCommunicationEmail;
            view.MessageBoxOptionsVisible = sendType == SendType.DirectCommunicationEmail || secureMail;
            view.SecureMailEmailVisible = secureMail;
            // Visibility and the required flag use the same value, so the secure mail address is
            // required exactly when it is shown.
            view.SecureMailEmailRequired = secureMail;
            view.SubjectRequired = sendType == SendType.DirectCommunicationEmail || secureMail;
            // The from-address picker is enabled only for direct communication email and disabled
            // for every other type, including None.
            if (sendType == SendType.DirectCommunicationEmail)
                view.EnableDirectMailAddressFrom();
            else
                view.DisableDirectMailAddressFrom();
            // Called on each send type change so the button text follows the current type.
            view.SetOkButtonTextBasedOnSendType();
        }

        private void View_SaveToFileBrowse(EventArgs e)
        {
            // The current file name seeds the dialog, and cancelling leaves the field unchanged;
            // the filter offers .zip files, the mode in which the file name is checked and used.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Zip files (*.zip)|*.zip", FileName = view.SaveToFileFileName })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    view.SaveToFileFileName = dialog.FileName;
            }
        }

        private void View_SaveToFolderBrowse(EventArgs e)
        {
            // Starts from the current folder and writes back only when the user confirms.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = view.SaveToFilmeltaLia })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    view.SaveToFilmeltaLia = dialog.SelectedPath;
            }
        }

        private void View_SaveToZipFile(EventArgs e)
        {
            // The zip and folder options are kept mutually exclusive by clearing the other one;
            // validation and save read only the folder flag.
            view.SaveToFileZipFileChecked = true;
            view.SaveToFilmeltaLiaChecked = false;
        }

        private void View_SaveToFolder(EventArgs e)
        {
            view.SaveToFilmeltaLiaChecked = true;
            view.SaveToFileZipFileChecked = false;
        }

        private void View_SecureMail(EventArgs e)
        {
            // Sets the model and refreshes the options directly rather than going through
            // View_SendTypeSelected.
            model.SendType = SendType.SecureMail;
            ShowOptionsFor(model.SendType);
        }

        private void View_SecureMailPdf(EventArgs e)
        {
            model.SendType = SendType.SecureMailPdf;
            ShowOptionsFor(model.SendType);
        }

        private void View_FaxServiceSiteSelected(UidSelectedArgs e)
        {
            // The uid is written into the model's fax settings directly, so those settings must
            // already exist; the view is then given the same site.
            model.Fax.ServiceSiteUid = e.SelectedUid;
            view.SetFaxCoverSheetServiceSite(e.SelectedUid);
        }

        private void View_DirectMailAddressToSelected(UidSelectedArgs e)
        {
            // An empty uid means no address was chosen, so neither the recipient nor the model
            // changes.
            if (e.SelectedUid == Guid.Empty)
                return;
            // The recipient is updated only when one exists, while the model's address is built
            // from the selected direct mail user in either case and mirrored to the view.
            if (model.Recipient != null)
                model.Recipient.SetDirectAddressTo(view.ObjectContext, e.SelectedUid);
            model.DirectAddressTo = DirectAddressToArguments.CreateFromDirectMailUser(view.ObjectContext, e.SelectedUid);
            view.DirectAddressTo = model.DirectAddressTo;
        }

        private void View_DirectMailAddressFromSelected(UidSelectedArgs e)
        {
            if (e.SelectedUid == Guid.Empty)
                return;
            // Builds the sender address from the selected uid in the object context and mirrors it
            // to the view so both hold the same object.
            model.DirectAddressFrom = DirectAddressFromArguments.CreateFromRelSenderDirectAddress(view.ObjectContext, e.SelectedUid);
            view.DirectAddressFrom = model.DirectAddressFrom;
        }

        private void View_RequestedOfProviderSelected(UidSelectedArgs e)
        {
            // Only the view is updated here; the value reaches the audit record when View_SaveData
            // copies it.
            view.RequestedOfProviderUid = e.SelectedUid;
        }

        private void View_PrinterButton(EventArgs e)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                // Existing settings seed the dialog so the user starts from the previous printer.
                if (view.PrinterSettings != null)
                    dialog.PrinterSettings = view.PrinterSettings;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    view.PrinterSettings = dialog.PrinterSettings;
                    // The name is kept separately because validation checks PrinterName, not the
                    // settings object.
                    view.PrinterName = dialog.PrinterSettings.PrinterName;
                }
            }
        }

        /// <summary>
        /// Checks the fields the chosen send type needs, pointing the user at the first one
        /// missing; a missing field cancels the save.
        /// </summary>
        private void View_ValidateRequired(CancelEventArgs e)
        {
            // The checks form one else-if chain in a fixed order and stop at the first failure, so
            // only one error is reported per attempt.
            const string caption = "Send Documents";
            // Read from the view rather than the model, since the view's current selection is what
            // the save will store.
            SendType sendType = view.SendType;
            // A zip password is optional, but one that is entered needs at least 8 characters, so
            // an empty password passes and a 7-character one fails. Direct communication email
            // needs both addresses present and accepted by the email utility's syntax check, the
            // sender checked first.
            IRecipient recipient = model.Recipient;

            // A recipient is demanded only when one exists, its type requires one and the send
            // type is neither Print nor SaveToFile; it counts as missing only if both the
            // description is empty and the uid is Guid.Empty, so a typed description with no uid
            // passes.
            if (recipient != null && recipient.RecipientType != RecipientTypes.NoRecipientRequired
                && sendType != SendType.Print && sendType != SendType.SaveToFile
                && string.IsNullOrEmpty(view.RecipientDescription) && recipient.RecipientUid == Guid.Empty)
                Fail(e, () => view.RecipientValidationError("Please select a recipient.", caption));
            else if (requireDisclosureReason && view.DisclosureReasonUid == Guid.Empty && string.IsNullOrEmpty(view.DisclosureReason))
                Fail(e, () => view.DisclosureReasonValidationError("Please enter the reason for the disclosure.", caption));
            else if (sendType == SendType.None)
                Fail(e, () => view.SendTypeValidationError("Please select how the documents are sent.", caption));
            else if (sendType == SendType.Fax && string.IsNullOrEmpty(view.FaxNumber))
                Fail(e, () => view.FaxNumberValidationError("Please enter the fax number.", caption));
            else if (sendType == SendType.Print && string.IsNullOrEmpty(view.PrinterName))
                Fail(e, () => view.PrinterValidationError("Please select a printer.", caption));
            else if (sendType == SendType.SaveToFile && view.SaveToFilmeltaLiaChecked && string.IsNullOrEmpty(view.SaveToFilmeltaLia))
                Fail(e, () => view.SaveToFilmeltaLiaValidationError("Please select the folder.", caption));
            else if (sendType == SendType.SaveToFile && !view.SaveToFilmeltaLiaChecked && string.IsNullOrEmpty(view.SaveToFileFileName))
                Fail(e, () => view.SaveToFileFileNameValidationError("Please enter the file name.", caption));
            else if (sendType == SendType.SaveToFile && !view.SaveToFilmeltaLiaChecked
                     && !string.IsNullOrEmpty(view.SaveToFilePassword) && view.SaveToFilePassword.Length < 8)
                Fail(e, () => view.SaveToFilePasswordValidationError("The password must have at least 8 characters.", caption));
            else if (sendType == SendType.DirectCommunicationEmail
                     && (model.DirectAddressFrom == null || !emailUtility.ValidateDirectAddressSyntax(model.DirectAddressFrom.DirectAddress)))
                Fail(e, () => view.FromAddressValidationError("Please select the direct address to send from.", caption));
            else if (sendType == SendType.DirectCommunicationEmail
                     && (model.DirectAddressTo == null || !emailUtility.ValidateDirectAddressSyntax(model.DirectAddressTo.DirectAddress)))
                Fail(e, () => view.ToAddressValidationError("Please select the direct address to send to.", caption));
            else if (view.SubjectRequired && string.IsNullOrEmpty(view.Subject))
                Fail(e, () => view.SubjectValidationError("Please enter the subject.", caption));
            else if (view.MessageRequired && string.IsNullOrEmpty(view.Message))
                Fail(e, () => view.MessageValidationError("Please enter the message.", caption));
        }

        /// <summary>
        /// Every failing check goes through here: the view reports its error first, then the save
        /// is cancelled.
        /// </summary>
        private static void Fail(CancelEventArgs e, Action report)
        {
            report();
            e.Cancel = true;
        }

        private void View_SaveData(CancelEventArgs e)
        {
            // Taken from the view, so a default shown at load but never explicitly chosen is saved
            // as well.
            model.SendType = view.SendType;
            // Rebuilt from the view for every send type, replacing any earlier message object.
            model.Message = new MessageArguments(view.Subject, view.Message, view.SecureMessageEmail);
            // Fax settings are updated in place rather than replaced, so the service site uid set
            // by View_FaxServiceSiteSelected survives the save.
            if (model.Fax == null)
                model.Fax = new FaxArguments();
            model.Fax.FaxNumber = view.FaxNumber;
            model.Fax.CoverSheetUid = view.FaxCoverSheet;
            // Replaced as a whole; file name, password and folder are all kept regardless of which
            // mode is checked.
            model.SaveToFile = new SaveToFileArguments
            {
                FileName = view.SaveToFileFileName,
                Password = view.SaveToFilePassword,
                Folder = view.SaveToFilmeltaLia,
                SaveToFolder = view.SaveToFilmeltaLiaChecked
            };
            model.PrinterSettings = view.PrinterSettings;

            // Disclosure details are written only into an existing audit record; without one, the
            // view's entries are not kept in the model.
            RecordDisclosureAuditCreationData audit = model.RecordDisclosureAuditCreationData;
            if (audit != null)
            {
                audit.DisclosedBy = view.DisclosedBy;
                audit.DisclosureReason = view.DisclosureReason;
                audit.DisclosureReasonUid = view.DisclosureReasonUid;
                audit.RequestedOfProviderUid = view.RequestedOfProviderUid;
            }
        }
    }
}
