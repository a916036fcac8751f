/*
 * A WinForms control that builds its whole layout in code and exposes it through
 * ISendDocumentsView as properties, setup methods and events. The presenter pushes values in
 * through setters and setup methods, and user actions come back out as view events. The
 * settingValues flag is raised while SetDefaultSendType and SetRecipient write to controls, so the
 * change handlers that test it do not echo those writes back as user events. The form's data cycle
 * calls LoadData, ValidateRequired and SaveData, and each one raises an event whose handler can
 * veto through CancelEventArgs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using WinControl = System.Windows.Forms.Control;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Control
{
    /// <summary>
    /// The send-documents dialog: recipient, disclosure, send type and the options of the chosen
    /// send type, stacked top to bottom (hidden groups take no room). It holds no send logic: it
    /// raises its events and the presenter (SendDocumentsPresenter) drives it.
    /// </summary>
    internal class ControlSendDocuments : PrmDOUserControl, ISendDocumentsView
    {
        /// <summary>
        /// Sets the left-to-right order of the send-type radio buttons. SecureMailPdf has no button
        /// of its own: it is shown as the Secure Mail button plus the "as PDF" check box.
        /// </summary>
        private static readonly SendType[] sendTypeOrder = { SendType.DirectCommunicationEmail, SendType.SecureMail, SendType.Fax, SendType.Print, SendType.SaveToFile };

        private FlowLayoutPanel panel;
        private GroupBox groupRecipient, groupDisclosure, groupSendType, groupMessage, groupFax, groupSaveToFile, groupPrint, groupDirectMail;
        /// <summary>
        /// Both dictionaries are filled in InitializeComponent, one entry per button.
        /// sendTypeButtons therefore has no SecureMailPdf key, so lookups must map that type to
        /// SecureMail first.
        /// </summary>
        private readonly Dictionary<RecipientTypes, RadioButton> recipientTypeButtons = new Dictionary<RecipientTypes, RadioButton>();
        private readonly Dictionary<SendType, RadioButton> sendTypeButtons = new Dictionary<SendType, RadioButton>();
        private FindTextControl findRecipient, findDisclosureReason, findRequestedOfProvider, findFaxCoverSheet, findFaxServiceSite, findDirectTo;
        private TextBox textRecipientName, textDisclosedBy, textSubject, textMessage, textSecureEmail, textFaxNumber;
        private TextBox textFileName, textPassword, textFolder;
        private Label labelRecipientDescription, labelPrinter, labelDirectTo, labelSecureEmail;
        private RadioButton radioZipFile, radioFolder;
        private CheckBox checkSecureMailPdf;
        private ComboBox comboDirectFrom;
        /// <summary>
        /// Only created when the parent form supplies no context, and only this control disposes
        /// it.
        /// </summary>
        private ObjectContext ownContext;
        private Guid recipientUid;
        private string recipientDescription = string.Empty;
        private PrinterSettings printerSettings;
        /// <summary>
        /// The effective send type, which can be SecureMailPdf even though the checked radio button
        /// is Secure Mail.
        /// </summary>
        private SendType sendType = SendType.None;
        /// <summary>
        /// True while code writes to controls; the CheckedChanged and SelectionChanged handlers
        /// that test it return early, so programmatic changes raise no view events.
        /// </summary>
        private bool settingValues;

        public ControlSendDocuments()
        {
            InitializeComponent();
        }

        #region ISendDocumentsView events

        /// <summary>
        /// Every event is raised with ?.Invoke, so a view with no subscriber simply does nothing.
        /// </summary>
        public event SendDocumentsLoadedEvent SendDocumentsLoaded;
        public event SendDocumentsValidateRequiredEvent SendDocumentsValidateRequired;
        public event SendDocumentsSaveDataEvent SendDocumentsSaveData;
        public event SendDocumentsRecipientTypeSelectedEvent SendDocumentsRecipientTypeSelected;
        public event SendDocumentsRecipientSelectedEvent SendDocumentsRecipientSelected;
        public event SendDocumentsSendTypeSelectedEvent SendDocumentsSendTypeSelected;
        public event SendDocumentsSaveToFileBrowseEvent SendDocumentsSaveToFileBrowseSelected;
        public event SendDocumentsFaxServiceSiteSelectedEvent SendDocumentsFaxServiceSiteSelected;
        public event SendDocumentsDirectMailAddressToSelectedEvent SendDocumentsDirectMailAddressToSelected;
        public event SendDocumentsDirectMailAddressFromSelectedEvent SendDocumentsDirectMailAddressFromSelected;
        public event SendDocumentsPrinterButtonSelectedEvent SendDocumentsPrinterButtonSelected;
        public event SendDocumentsRequestedOfProviderSelectedEvent SendDocumentsRequestedOfProviderSelected;
        public event SendDocumentsSaveToFilmeltaLiaBrowseEvent SendDocumentsSaveToFilmeltaLiaBrowseSelected;
        public event SendDocumentsSaveToZipFileSelectedEvent SendDocumentsSaveToZipFileSelected;
        public event SendDocumentsSaveToFolderSelectedEvent SendDocumentsSaveToFolderSelected;
        public event SendDocumentsSendSecureMailSelectedEvent SendDocumentsSendSecureMailSelected;
        public event SendDocumentsSendSecureMailPdfSelectedEvent SendDocumentsSendSecureMailPdfSelected;

        #endregion

        #region load / validate / save (raised through the form's data cycle)

        /// <summary>
        /// The loaded event fires after the base load so the presenter can fill the view. The OK
        /// button is then set from OkButtonEnabledOnLoad, which defaults to true; a host that never
        /// assigns OkButton skips this.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            SendDocumentsLoaded?.Invoke(EventArgs.Empty);
            if (OkButton != null)
                OkButton.Enabled = OkButtonEnabledOnLoad;
        }

        /// <summary>
        /// A handler vetoes by setting Cancel; because of the short-circuit, the base check runs
        /// only when no handler vetoed.
        /// </summary>
        public override bool ValidateRequired()
        {
            CancelEventArgs e = new CancelEventArgs();
            SendDocumentsValidateRequired?.Invoke(e);
            return !e.Cancel && base.ValidateRequired();
        }

        /// <summary>
        /// Passing true skips both required checks, but the save handler can still cancel; true
        /// means the save went through.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!bBypassRequiredCheck && !ValidateRequired())
                return false;
            CancelEventArgs e = new CancelEventArgs();
            SendDocumentsSaveData?.Invoke(e);
            return !e.Cancel;
        }

        #endregion

        #region values

        /// <summary>
        /// The parent form's context wins whenever it has one; otherwise a default context is
        /// created once and cached. If the control later sits in a form with a context, the form's
        /// context is used from then on.
        /// </summary>
        public ObjectContext ObjectContext
        {
            get
            {
                PrmDOForm form = ParentForm as PrmDOForm;
                if (form != null && form.ObjectContext != null)
                    return form.ObjectContext;
                return ownContext ?? (ownContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext());
            }
        }

        /// <summary>
        /// Read only here; it changes only through SetRecipient, which turns null into an empty
        /// string.
        /// </summary>
        public string RecipientDescription
        {
            get { return recipientDescription; }
        }

        /// <summary>
        /// The text box is read only, so this value only comes from the presenter.
        /// </summary>
        public string DisclosedBy
        {
            get { return textDisclosedBy.Text; }
            set { textDisclosedBy.Text = value ?? string.Empty; }
        }

        public string DisclosureReason
        {
            get { return findDisclosureReason.SelectedName; }
            set { }
        }

        /// <summary>
        /// Setting Guid.Empty is ignored, so this property cannot clear an existing selection.
        /// </summary>
        public Guid DisclosureReasonUid
        {
            get { return findDisclosureReason.SelectedGuid; }
            set { if (value != Guid.Empty) findDisclosureReason.LoadData(value); }
        }

        /// <summary>
        /// Also skipped when the provider is already selected, so the find control is not reloaded.
        /// </summary>
        public Guid RequestedOfProviderUid
        {
            get { return findRequestedOfProvider.SelectedGuid; }
            set { if (value != Guid.Empty && value != findRequestedOfProvider.SelectedGuid) findRequestedOfProvider.LoadData(value); }
        }

        /// <summary>
        /// Changes only through SetDefaultSendType and the two check handlers below.
        /// </summary>
        public SendType SendType
        {
            get { return sendType; }
        }

        /// <summary>
        /// Shows the friendly name, or the full name when that is null, followed by a space and the
        /// direct address; null clears the label.
        /// </summary>
        public DirectAddressToArguments DirectAddressTo
        {
            set { labelDirectTo.Text = value == null ? string.Empty : (value.FriendlyName ?? value.FullName) + " " + value.DirectAddress; }
        }

        /// <summary>
        /// Selects the combo item whose RelSenderDirectAddressUid matches. With no match the
        /// selection stays as it was, and with several matches the last one wins. Changing the
        /// selection raises SelectedIndexChanged, whose handler has no settingValues guard, so the
        /// From event can fire.
        /// </summary>
        public DirectAddressFromArguments DirectAddressFrom
        {
            set
            {
                if (value == null)
                    return;
                foreach (object item in comboDirectFrom.Items)
                {
                    ViewSenderDirectAddress address = item as ViewSenderDirectAddress;
                    if (address != null && address.RelSenderDirectAddressUid == value.RelSenderDirectAddressUid)
                        comboDirectFrom.SelectedItem = item;
                }
            }
        }

        public string SecureMessageEmail { get { return textSecureEmail.Text; } set { textSecureEmail.Text = value ?? string.Empty; } }
        public string Subject { get { return textSubject.Text; } set { textSubject.Text = value ?? string.Empty; } }
        public string Message { get { return textMessage.Text; } set { textMessage.Text = value ?? string.Empty; } }
        public string FaxNumber { get { return textFaxNumber.Text; } set { textFaxNumber.Text = value ?? string.Empty; } }

        /// <summary>
        /// As with the other find controls, Guid.Empty is ignored rather than clearing the cover
        /// sheet.
        /// </summary>
        public Guid FaxCoverSheet
        {
            get { return findFaxCoverSheet.SelectedGuid; }
            set { if (value != Guid.Empty) findFaxCoverSheet.LoadData(value); }
        }

        public string SaveToFileFileName { get { return textFileName.Text; } set { textFileName.Text = value ?? string.Empty; } }
        public string SaveToFilePassword { get { return textPassword.Text; } set { textPassword.Text = value ?? string.Empty; } }
        public string SaveToFilmeltaLia { get { return textFolder.Text; } set { textFolder.Text = value ?? string.Empty; } }
        /// <summary>
        /// Both radio buttons sit in the same group box, so checking one unchecks the other and
        /// raises that button's own event.
        /// </summary>
        public bool SaveToFilmeltaLiaChecked { get { return radioFolder.Checked; } set { radioFolder.Checked = value; } }
        public bool SaveToFileZipFileChecked { get { return radioZipFile.Checked; } set { radioZipFile.Checked = value; } }

        /// <summary>
        /// True only when the Secure Mail radio is checked and the PDF box is not. The setter can
        /// check the radio but never unchecks it, and checking it runs SendType_CheckedChanged.
        /// </summary>
        public bool SendSecureMailChecked
        {
            get { return sendTypeButtons[SendType.SecureMail].Checked && !checkSecureMailPdf.Checked; }
            set { if (value) sendTypeButtons[SendType.SecureMail].Checked = true; }
        }

        public bool SendSecureMailPdfChecked
        {
            get { return checkSecureMailPdf.Checked; }
            set { checkSecureMailPdf.Checked = value; }
        }

        /// <summary>
        /// The e-mail label and text box are always shown or hidden together.
        /// </summary>
        public bool SecureMailEmailVisible
        {
            get { return textSecureEmail.Visible; }
            set { textSecureEmail.Visible = labelSecureEmail.Visible = value; }
        }

        /// <summary>
        /// This control stores this flag and the Subject and Message flags below without acting on
        /// them.
        /// </summary>
        public bool SecureMailEmailRequired { get; set; }

        /// <summary>
        /// A null value is stored but leaves the printer label as it was.
        /// </summary>
        public PrinterSettings PrinterSettings
        {
            get { return printerSettings; }
            set
            {
                printerSettings = value;
                if (value != null)
                    labelPrinter.Text = value.PrinterName;
            }
        }

        /// <summary>
        /// Shares its label with PrinterSettings, so either setter overwrites what the other
        /// showed.
        /// </summary>
        public string PrinterName
        {
            get { return labelPrinter.Text; }
            set { labelPrinter.Text = value ?? string.Empty; }
        }

        public PrmButton OkButton { get; set; }

        public bool OkButtonEnabledOnLoad { get; set; } = true;

        /// <summary>
        /// The setter replaces every item and selects the one marked IsDefault; with several
        /// defaults the last one wins, and with none, nothing is selected.
        /// </summary>
        public IList<ViewSenderDirectAddress> CurrentUserCanSendAs
        {
            get { return comboDirectFrom.Items.OfType<ViewSenderDirectAddress>().ToList(); }
            set
            {
                comboDirectFrom.Items.Clear();
                if (value == null)
                    return;
                foreach (ViewSenderDirectAddress address in value)
                {
                    comboDirectFrom.Items.Add(address);
                    if (address.IsDefault)
                        comboDirectFrom.SelectedItem = address;
                }
            }
        }

        public bool DisclosureReasonOptionsEnabled { get { return groupDisclosure.Enabled; } set { groupDisclosure.Enabled = value; } }
        public bool PrintOptionsVisible { get { return groupPrint.Visible; } set { groupPrint.Visible = value; } }
        public bool SendTypeOptionsEnabled { get { return groupSendType.Enabled; } set { groupSendType.Enabled = value; } }
        public bool MessageBoxOptionsVisible { get { return groupMessage.Visible; } set { groupMessage.Visible = value; } }
        public bool FaxOptionsVisible { get { return groupFax.Visible; } set { groupFax.Visible = value; } }
        public bool SaveToFileOptionsVisible { get { return groupSaveToFile.Visible; } set { groupSaveToFile.Visible = value; } }
        public bool SaveToFileOptionsEnabled { get { return groupSaveToFile.Enabled; } set { groupSaveToFile.Enabled = value; } }
        /// <summary>
        /// Disabling the group also disables the recipient-type radio buttons, not only the
        /// recipient field.
        /// </summary>
        public bool RecipientReadOnly { get { return !groupRecipient.Enabled; } set { groupRecipient.Enabled = !value; } }
        public bool FaxNumberReadOnly { get { return textFaxNumber.ReadOnly; } set { textFaxNumber.ReadOnly = value; } }
        public bool DirectMailOptionsVisible { get { return groupDirectMail.Visible; } set { groupDirectMail.Visible = value; } }
        public bool SubjectRequired { get; set; }
        public bool MessageRequired { get; set; }

        #endregion

        #region setup

        /// <summary>
        /// Reads the sendType field. Direct Email, Secure Mail and SecureMailPdf all fall to
        /// "Send". SetDefaultSendType calls this, but the user-driven handlers below do not, so the
        /// presenter must call it after a user change.
        /// </summary>
        public void SetOkButtonTextBasedOnSendType()
        {
            if (OkButton == null)
                return;
            switch (sendType)
            {
                case SendType.Fax: OkButton.Text = "Fax"; break;
                case SendType.Print: OkButton.Text = "Print"; break;
                case SendType.SaveToFile: OkButton.Text = "Save"; break;
                case SendType.None: OkButton.Text = "OK"; break;
                default: OkButton.Text = "Send"; break;
            }
        }

        /// <summary>
        /// Hides all optional groups, enables the disclosure group only when a reason is required,
        /// and re-enables send-type selection.
        /// </summary>
        public void EnableDefaultSetup(bool requireDisclosureReason)
        {
            DisableAllOptionalGroups();
            DisclosureReasonOptionsEnabled = requireDisclosureReason;
            SendTypeOptionsEnabled = true;
        }

        /// <summary>
        /// Recipient-type buttons start hidden; each of these five methods reveals one of them and
        /// none hides it again.
        /// </summary>
        public void EnableProviderAsRecipient() { recipientTypeButtons[RecipientTypes.Provider].Visible = true; }
        public void EnablzenmeRiaServiceProviderAsRecipient() { recipientTypeButtons[RecipientTypes.MedicalServicesProvider].Visible = true; }
        public void EnableServiceSiteAsRecipient() { recipientTypeButtons[RecipientTypes.ServiceSite].Visible = true; }
        public void EnablePatientAsRecipient() { recipientTypeButtons[RecipientTypes.Patient].Visible = true; }
        public void EnableOtherRecipient() { recipientTypeButtons[RecipientTypes.OtherRecipient].Visible = true; }

        public void DisableAllOptionalGroups()
        {
            groupMessage.Visible = false;
            groupFax.Visible = false;
            groupSaveToFile.Visible = false;
            groupPrint.Visible = false;
            groupDirectMail.Visible = false;
        }

        public void EnableRecipientAsName()
        {
            textRecipientName.Visible = true;
            findRecipient.Visible = false;
        }

        public void EnableRecipientAsDescription()
        {
            textRecipientName.Visible = false;
            findRecipient.Visible = true;
        }

        /// <summary>
        /// Only listed types stay enabled, and the buttons stay visible either way. Secure Mail is
        /// also enabled when only SecureMailPdf is listed, since that type shares its button.
        /// Example: {Fax, SecureMailPdf} enables Fax and Secure Mail and disables Direct Email,
        /// Print and Save to File; null disables them all.
        /// </summary>
        public void EnableSendTypes(IEnumerable<SendType> types)
        {
            HashSet<SendType> enabled = new HashSet<SendType>(types ?? Enumerable.Empty<SendType>());
            foreach (KeyValuePair<SendType, RadioButton> pair in sendTypeButtons)
                pair.Value.Enabled = enabled.Contains(pair.Key) || (pair.Key == SendType.SecureMail && enabled.Contains(SendType.SecureMailPdf));
        }

        /// <summary>
        /// Example: SecureMailPdf sets the field, ticks the PDF box and checks only the Secure Mail
        /// radio; None leaves every radio unchecked and the OK text "OK". The handlers are muted,
        /// so no events fire, and finally clears the flag even if a write throws.
        /// </summary>
        public void SetDefaultSendType(SendType type)
        {
            settingValues = true;
            try
            {
                sendType = type;
                checkSecureMailPdf.Checked = type == SendType.SecureMailPdf;
                SendType button = type == SendType.SecureMailPdf ? SendType.SecureMail : type;
                foreach (KeyValuePair<SendType, RadioButton> pair in sendTypeButtons)
                    pair.Value.Checked = pair.Key == button;
            }
            finally
            {
                settingValues = false;
            }
            SetOkButtonTextBasedOnSendType();
        }

        public void EnableDirectMailAddressFrom() { comboDirectFrom.Enabled = true; }
        public void DisableDirectMailAddressFrom() { comboDirectFrom.Enabled = false; }
        public void EnableEmailTo() { findDirectTo.Enabled = true; }
        public void DisableEmailTo() { findDirectTo.Enabled = false; }

        /// <summary>
        /// The uid is added to the cover-sheet finder's ControlContext even when empty. The
        /// service-site finder is reloaded only for a non-empty uid that differs from its current
        /// selection.
        /// </summary>
        public void SetFaxCoverSheetServiceSite(Guid serviceSiteUid)
        {
            findFaxCoverSheet.ControlContext.Add("ServiceSiteUid", serviceSiteUid, false, false);
            if (serviceSiteUid != Guid.Empty && serviceSiteUid != findFaxServiceSite.SelectedGuid)
                findFaxServiceSite.LoadData(serviceSiteUid);
        }

        /// <summary>
        /// Passes the group uid to the cover-sheet finder's ControlContext under its own key.
        /// </summary>
        public void SetFaxCoverSheetServiceGroup(Guid groupUid)
        {
            findFaxCoverSheet.ControlContext.Add("FaxCoverSheetGroupUid", groupUid, false, false);
        }

        public void SetFaxCoverSheetDefault(Guid coverSheetUid)
        {
            FaxCoverSheet = coverSheetUid;
        }

        /// <summary>
        /// Writes under settingValues so loading the finder raises no RecipientSelected event. The
        /// finder loads only for a non-empty, new uid and when a find table is set, which happens
        /// after a recipient type is chosen. An empty fax or email keeps the existing text, and
        /// readOnly defaults to false, which re-enables the group.
        /// </summary>
        public void SetRecipient(string name, string description, string faxNumber, string email, Guid receipientUid, bool readOnly = false)
        {
            settingValues = true;
            try
            {
                recipientUid = receipientUid;
                recipientDescription = description ?? string.Empty;
                textRecipientName.Text = name ?? string.Empty;
                if (receipientUid != Guid.Empty && receipientUid != findRecipient.SelectedGuid && !string.IsNullOrEmpty(findRecipient.FindTableName))
                    findRecipient.LoadData(receipientUid);
                labelRecipientDescription.Text = recipientDescription;
                if (!string.IsNullOrEmpty(faxNumber))
                    textFaxNumber.Text = faxNumber;
                if (!string.IsNullOrEmpty(email))
                    textSecureEmail.Text = email;
                RecipientReadOnly = readOnly;
            }
            finally
            {
                settingValues = false;
            }
        }

        public void SetMessageGroupTitle(string title)
        {
            groupMessage.Text = title;
        }

        public void EnableSaveToFolder() { radioFolder.Enabled = true; }
        public void EnableSaveToZipFile() { radioZipFile.Enabled = true; }
        /// <summary>
        /// Send-type buttons are created visible, so this only matters if something hid the Secure
        /// Mail button.
        /// </summary>
        public void EnableSecureMessage() { sendTypeButtons[SendType.SecureMail].Visible = true; }

        #endregion

        #region validation messages

        public void RecipientValidationError(string errorText, string caption) { ShowError(findRecipient, errorText, caption); }
        public void DisclosureReasonValidationError(string errorText, string caption) { ShowError(findDisclosureReason, errorText, caption); }
        public void SendTypeValidationError(string errorText, string caption) { ShowError(groupSendType, errorText, caption); }
        public void FaxNumberValidationError(string errorText, string caption) { ShowError(textFaxNumber, errorText, caption); }
        public void FaxCoverSheetValidationError(string errorText, string caption) { ShowError(findFaxCoverSheet, errorText, caption); }
        public void SaveToFileFileNameValidationError(string errorText, string caption) { ShowError(textFileName, errorText, caption); }
        public void SaveToFilePasswordValidationError(string errorText, string caption) { ShowError(textPassword, errorText, caption); }
        public void SaveToFilmeltaLiaValidationError(string errorText, string caption) { ShowError(textFolder, errorText, caption); }
        public void SubjectValidationError(string errorText, string caption) { ShowError(textSubject, errorText, caption); }
        public void MessageValidationError(string errorText, string caption) { ShowError(textMessage, errorText, caption); }
        public void FromAddressValidationError(string errorText, string caption) { ShowError(comboDirectFrom, errorText, caption); }
        public void ToAddressValidationError(string errorText, string caption) { ShowError(findDirectTo, errorText, caption); }
        public void PrinterValidationError(string errorText, string caption) { ShowError(groupPrint, errorText, caption); }

        /// <summary>
        /// Shows a modal warning owned by this control, then focuses the named control only if it
        /// can take focus; hidden or disabled controls stay unfocused.
        /// </summary>
        private void ShowError(WinControl control, string errorText, string caption)
        {
            MessageBox.Show(this, errorText, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (control.CanFocus)
                control.Focus();
        }

        #endregion

        #region control events

        /// <summary>
        /// CheckedChanged fires for the button losing the check as well as the one gaining it; the
        /// Checked test keeps one event per switch. The finder is cleared and re-targeted first,
        /// and Other swaps it for the free-text name box.
        /// </summary>
        private void RecipientType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (settingValues || !button.Checked)
                return;
            RecipientTypes type = (RecipientTypes)button.Tag;
            findRecipient.Clear();
            findRecipient.FindTableName = FindTableOf(type);
            if (type == RecipientTypes.OtherRecipient)
                EnableRecipientAsName();
            else
                EnableRecipientAsDescription();
            SendDocumentsRecipientTypeSelected?.Invoke(new RecipientTypeSelectedEventArgs(type));
        }

        /// <summary>
        /// Other, and any type not listed, gives an empty table name, which SetRecipient treats as
        /// having no finder to load.
        /// </summary>
        private static string FindTableOf(RecipientTypes type)
        {
            switch (type)
            {
                case RecipientTypes.Provider: return "ViewProvider";
                case RecipientTypes.MedicalServicesProvider: return "ViewMedicalServicesProvider";
                case RecipientTypes.ServiceSite: return "ListServiceSite";
                case RecipientTypes.Patient: return "ViewFindPatient";
                default: return string.Empty;
            }
        }

        private void findRecipient_SelectionChanged(object sender, EventArgs e)
        {
            if (!settingValues)
                SendDocumentsRecipientSelected?.Invoke(new RecipientSelectedEventArgs(findRecipient.SelectedName, findRecipient.SelectedGuid));
        }

        /// <summary>
        /// A typed name has no record behind it, so it is reported with Guid.Empty each time the
        /// box loses focus.
        /// </summary>
        private void textRecipientName_Leave(object sender, EventArgs e)
        {
            if (!settingValues)
                SendDocumentsRecipientSelected?.Invoke(new RecipientSelectedEventArgs(textRecipientName.Text, Guid.Empty));
        }

        /// <summary>
        /// The PDF box turns Secure Mail into SecureMailPdf. The general send-type event fires
        /// first, then the matching secure-mail event; other types raise only the general one.
        /// </summary>
        private void SendType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (settingValues || !button.Checked)
                return;
            sendType = (SendType)button.Tag;
            if (sendType == SendType.SecureMail && checkSecureMailPdf.Checked)
                sendType = SendType.SecureMailPdf;
            SendDocumentsSendTypeSelected?.Invoke(new SendTypeSelectedEventArgs(sendType));
            if (sendType == SendType.SecureMail)
                SendDocumentsSendSecureMailSelected?.Invoke(EventArgs.Empty);
            else if (sendType == SendType.SecureMailPdf)
                SendDocumentsSendSecureMailPdfSelected?.Invoke(EventArgs.Empty);
        }

        /// <summary>
        /// Ticking the box only changes sendType while Secure Mail is selected; otherwise it is
        /// read later when Secure Mail is picked. This path raises only the secure-mail events, not
        /// SendDocumentsSendTypeSelected.
        /// </summary>
        private void checkSecureMailPdf_CheckedChanged(object sender, EventArgs e)
        {
            if (settingValues || !sendTypeButtons[SendType.SecureMail].Checked)
                return;
            sendType = checkSecureMailPdf.Checked ? SendType.SecureMailPdf : SendType.SecureMail;
            if (checkSecureMailPdf.Checked)
                SendDocumentsSendSecureMailPdfSelected?.Invoke(EventArgs.Empty);
            else
                SendDocumentsSendSecureMailSelected?.Invoke(EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Disposes only the context this control created; a context taken from the parent form is
        /// left to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ownContext != null)
            {
                ownContext.Dispose();
                ownContext = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Groups are added to a top-down, non-wrapping flow panel in stacking order, so hidden
        /// groups collapse. Radio buttons step 100 px, which puts the PDF box at x = 8 + 5 × 100 =
        /// 508 after the five send types. The finder and the name box share one spot, with only one
        /// visible at a time, and the Zip file option starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

            groupRecipient = NewGroup("Recipient", 110);
            int x = 8;
            foreach (var type in new[] { RecipientTypes.Provider, RecipientTypes.MedicalServicesProvider, RecipientTypes.ServiceSite, RecipientTypes.Patient, RecipientTypes.OtherRecipient })
            {
                string text = type == RecipientTypes.MedicalServicesProvider ? "Outside Provider" : type == RecipientTypes.ServiceSite ? "Service Site" : type == RecipientTypes.OtherRecipient ? "Other" : type.ToString();
                RadioButton button = new RadioButton { Text = text, Tag = type, Location = new Point(x, 20), AutoSize = true, Visible = false };
                button.CheckedChanged += RecipientType_CheckedChanged;
                recipientTypeButtons[type] = button;
                groupRecipient.Controls.Add(button);
                x += 100;
            }
            findRecipient = new FindTextControl { Name = "findRecipient", Location = new Point(8, 46), Size = new Size(400, 20) };
            findRecipient.SelectionChanged += findRecipient_SelectionChanged;
            textRecipientName = new TextBox { Name = "textRecipientName", Location = new Point(8, 46), Size = new Size(400, 20), Visible = false };
            textRecipientName.Leave += textRecipientName_Leave;
            labelRecipientDescription = new Label { Location = new Point(8, 74), Size = new Size(500, 30) };
            groupRecipient.Controls.AddRange(new WinControl[] { findRecipient, textRecipientName, labelRecipientDescription });

            groupDisclosure = NewGroup("Disclosure", 100);
            textDisclosedBy = new TextBox { Name = "textDisclosedBy", Location = new Point(130, 18), Size = new Size(260, 20), ReadOnly = true };
            findDisclosureReason = new FindTextControl { Name = "findDisclosureReason", FindTableName = "ListDisclosureReason", Location = new Point(130, 44), Size = new Size(260, 20) };
            findRequestedOfProvider = new FindTextControl { Name = "findRequestedOfProvider", FindTableName = "ViewProvider", Location = new Point(130, 70), Size = new Size(260, 20) };
            findRequestedOfProvider.SelectionChanged += (s, e) => SendDocumentsRequestedOfProviderSelected?.Invoke(new UidSelectedArgs(findRequestedOfProvider.SelectedGuid));
            groupDisclosure.Controls.AddRange(new WinControl[] {
                new Label { Text = "Disclosed by", Location = new Point(8, 21), AutoSize = true }, textDisclosedBy,
                new Label { Text = "Reason", Location = new Point(8, 47), AutoSize = true }, findDisclosureReason,
                new Label { Text = "Requested of", Location = new Point(8, 73), AutoSize = true }, findRequestedOfProvider });

            groupSendType = NewGroup("Send by", 52);
            x = 8;
            foreach (SendType type in sendTypeOrder)
            {
                string text = type == SendType.DirectCommunicationEmail ? "Direct Email" : type == SendType.SecureMail ? "Secure Mail" : type == SendType.SaveToFile ? "Save to File" : type.ToString();
                RadioButton button = new RadioButton { Text = text, Tag = type, Location = new Point(x, 20), AutoSize = true };
                button.CheckedChanged += SendType_CheckedChanged;
                sendTypeButtons[type] = button;
                groupSendType.Controls.Add(button);
                x += 100;
            }
            checkSecureMailPdf = new CheckBox { Text = "as PDF", Location = new Point(x, 20), AutoSize = true };
            checkSecureMailPdf.CheckedChanged += checkSecureMailPdf_CheckedChanged;
            groupSendType.Controls.Add(checkSecureMailPdf);

            groupMessage = NewGroup("Message", 150);
            labelSecureEmail = new Label { Text = "Email", Location = new Point(8, 21), AutoSize = true };
            textSecureEmail = new TextBox { Name = "textSecureEmail", Location = new Point(80, 18), Size = new Size(330, 20) };
            textSubject = new TextBox { Name = "textSubject", Location = new Point(80, 44), Size = new Size(440, 20) };
            textMessage = new TextBox { Name = "textMessage", Location = new Point(80, 70), Size = new Size(440, 70), Multiline = true, ScrollBars = ScrollBars.Vertical };
            groupMessage.Controls.AddRange(new WinControl[] { labelSecureEmail, textSecureEmail,
                new Label { Text = "Subject", Location = new Point(8, 47), AutoSize = true }, textSubject,
                new Label { Text = "Message", Location = new Point(8, 73), AutoSize = true }, textMessage });

            groupFax = NewGroup("Fax", 100);
            textFaxNumber = new TextBox { Name = "textFaxNumber", Location = new Point(130, 18), Size = new Size(160, 20) };
            findFaxServiceSite = new FindTextControl { Name = "findFaxServiceSite", FindTableName = "ListServiceSite", Location = new Point(130, 44), Size = new Size(260, 20) };
            findFaxServiceSite.SelectionChanged += (s, e) => SendDocumentsFaxServiceSiteSelected?.Invoke(new UidSelectedArgs(findFaxServiceSite.SelectedGuid));
            findFaxCoverSheet = new FindTextControl { Name = "findFaxCoverSheet", FindTableName = "ListFaxCoverSheet", Location = new Point(130, 70), Size = new Size(260, 20) };
            groupFax.Controls.AddRange(new WinControl[] {
                new Label { Text = "Fax number", Location = new Point(8, 21), AutoSize = true }, textFaxNumber,
                new Label { Text = "Service site", Location = new Point(8, 47), AutoSize = true }, findFaxServiceSite,
                new Label { Text = "Cover sheet", Location = new Point(8, 73), AutoSize = true }, findFaxCoverSheet });

            groupSaveToFile = NewGroup("Save to File", 126);
            radioZipFile = new RadioButton { Text = "Zip file", Location = new Point(8, 20), AutoSize = true, Checked = true };
            radioZipFile.CheckedChanged += (s, e) => { if (radioZipFile.Checked) SendDocumentsSaveToZipFileSelected?.Invoke(EventArgs.Empty); };
            radioFolder = new RadioButton { Text = "Folder", Location = new Point(108, 20), AutoSize = true };
            radioFolder.CheckedChanged += (s, e) => { if (radioFolder.Checked) SendDocumentsSaveToFolderSelected?.Invoke(EventArgs.Empty); };
            textFileName = new TextBox { Name = "textFileName", Location = new Point(100, 44), Size = new Size(340, 20) };
            Button buttonFileBrowse = new Button { Text = "...", Location = new Point(446, 43), Size = new Size(30, 22) };
            buttonFileBrowse.Click += (s, e) => SendDocumentsSaveToFileBrowseSelected?.Invoke(EventArgs.Empty);
            textPassword = new TextBox { Name = "textPassword", Location = new Point(100, 70), Size = new Size(200, 20), UseSystemPasswordChar = true };
            textFolder = new TextBox { Name = "textFolder", Location = new Point(100, 96), Size = new Size(340, 20) };
            Button buttonFolderBrowse = new Button { Text = "...", Location = new Point(446, 95), Size = new Size(30, 22) };
            buttonFolderBrowse.Click += (s, e) => SendDocumentsSaveToFilmeltaLiaBrowseSelected?.Invoke(EventArgs.Empty);
            groupSaveToFile.Controls.AddRange(new WinControl[] { radioZipFile, radioFolder,
                new Label { Text = "File name", Location = new Point(8, 47), AutoSize = true }, textFileName, buttonFileBrowse,
                new Label { Text = "Password", Location = new Point(8, 73), AutoSize = true }, textPassword,
                new Label { Text = "Folder", Location = new Point(8, 99), AutoSize = true }, textFolder, buttonFolderBrowse });

            groupPrint = NewGroup("Print", 52);
            labelPrinter = new Label { Location = new Point(8, 22), Size = new Size(360, 20) };
            Button buttonPrinter = new Button { Text = "Printer...", Location = new Point(380, 18), Size = new Size(90, 23) };
            buttonPrinter.Click += (s, e) => SendDocumentsPrinterButtonSelected?.Invoke(EventArgs.Empty);
            groupPrint.Controls.AddRange(new WinControl[] { labelPrinter, buttonPrinter });

            groupDirectMail = NewGroup("Direct Email", 100);
            comboDirectFrom = new ComboBox { Name = "comboDirectFrom", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(80, 18), Size = new Size(330, 21), DisplayMember = "DirectAddress" };
            comboDirectFrom.SelectedIndexChanged += (s, e) =>
            {
                ViewSenderDirectAddress from = comboDirectFrom.SelectedItem as ViewSenderDirectAddress;
                if (from != null)
                    SendDocumentsDirectMailAddressFromSelected?.Invoke(new UidSelectedArgs(from.RelSenderDirectAddressUid));
            };
            findDirectTo = new FindTextControl { Name = "findDirectTo", FindTableName = "ViewFindDirectAddressTo", Location = new Point(80, 44), Size = new Size(330, 20) };
            findDirectTo.SelectionChanged += (s, e) => SendDocumentsDirectMailAddressToSelected?.Invoke(new UidSelectedArgs(findDirectTo.SelectedGuid));
            labelDirectTo = new Label { Location = new Point(80, 70), Size = new Size(420, 20) };
            groupDirectMail.Controls.AddRange(new WinControl[] {
                new Label { Text = "From", Location = new Point(8, 21), AutoSize = true }, comboDirectFrom,
                new Label { Text = "To", Location = new Point(8, 47), AutoSize = true }, findDirectTo, labelDirectTo });

            panel.Controls.AddRange(new WinControl[] { groupRecipient, groupDisclosure, groupSendType, groupMessage, groupFax, groupSaveToFile, groupPrint, groupDirectMail });
            Controls.Add(panel);
            Name = "ControlSendDocuments";
            Size = new Size(560, 620);
            ResumeLayout(false);
        }

        /// <summary>
        /// Every group gets the same 530 px width so it fits the 560 px control; only the height
        /// varies per group.
        /// </summary>
        private static GroupBox NewGroup(string text, int height)
        {
            return new GroupBox { Text = text, Size = new Size(530, height) };
        }
    }
}
