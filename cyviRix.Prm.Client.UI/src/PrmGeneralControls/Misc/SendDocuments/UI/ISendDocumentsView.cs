/*
 * Defines the contract between the send-documents dialog and the code that drives it. Values flow
 * out through properties for the recipient, the disclosure and each send type's fields: direct
 * mail, secure message, fax, save-to-file and printing. Layout flows in through boolean switches
 * and Enable, Disable and Set methods. User actions come back as events. The driving code reports
 * rejected input through one validation-error method per field, and the delegates below the
 * interface give each event its signature.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using static cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.RecipientSelectedEventArgs;
using static cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.RecipientTypeSelectedEventArgs;
using static cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.SendTypeSelectedEventArgs;
using System.Drawing.Printing;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI
{
    /// <summary>
    /// Members fall into three groups: values the user entered, switches and methods that decide
    /// which groups show, and events; an implementation must supply all three.
    /// </summary>
    internal interface ISendDocumentsView
    {
        string RecipientDescription { get; }

        /// <summary>
        /// Disclosure details are kept as free text, plus a Guid for the chosen reason, so both the
        /// reason text and its identifier can be read back.
        /// </summary>
        string DisclosedBy { get; set; }
        string DisclosureReason { get; set; }

        Guid DisclosureReasonUid { get; set; }

        Guid RequestedOfProviderUid { get; set; }
        /// <summary>
        /// Read-only here: callers narrow the choices with EnableSendTypes and preselect one with
        /// SetDefaultSendType, but only read back what is selected.
        /// </summary>
        SendType SendType { get; }

        /// <summary>
        /// Set-only: callers push direct-address arguments into the view but cannot read them back
        /// through this interface.
        /// </summary>
        DirectAddressToArguments DirectAddressTo { set; }
        DirectAddressFromArguments DirectAddressFrom { set; }

        string SecureMessageEmail { get; set; }
        string Subject { get; set; }
        string Message { get; set; }

        string FaxNumber { get; set; }
        /// <summary>
        /// The cover sheet is held as a Guid; the SetFaxCoverSheet methods below pick it by service
        /// site, by service group or as a default.
        /// </summary>
        Guid FaxCoverSheet { get; set; }

        string SaveToFileFileName { get; set; }
        string SaveToFilePassword { get; set; }
        /// <summary>
        /// This value is paired with its checked flag on the next line, and it also has its own
        /// browse event and validation-error method further down.
        /// </summary>
        string SaveToFilmeltaLia { get; set; }
        bool SaveToFilmeltaLiaChecked { get; set; }
        bool SaveToFileZipFileChecked { get; set; }

        bool SendSecureMailChecked { get; set; }
        bool SendSecureMailPdfChecked { get; set; }
        bool SecureMailEmailVisible { get; set; }
        bool SecureMailEmailRequired { get; set; }

        PrinterSettings PrinterSettings { get; set; }

        string PrinterName { get; set; }

        /// <summary>
        /// The button itself is exposed, not just a flag, so callers can change it directly;
        /// OkButtonEnabledOnLoad holds its starting enabled state.
        /// </summary>
        PrmButton OkButton { get; set; }

        void SetOkButtonTextBasedOnSendType();

        bool OkButtonEnabledOnLoad { get; set; }

        /// <summary>
        /// Takes the same requireDisclosureReason flag that ISendDocumentsPresenter.Initialize
        /// receives.
        /// </summary>
        void EnableDefaultSetup(bool requireDisclosureReason);

        ObjectContext ObjectContext { get; }
        /// <summary>
        /// There is one argument-free enabling method per recipient kind, and
        /// DisableAllOptionalGroups turns the optional groups back off.
        /// </summary>
        void EnableProviderAsRecipient();
        void EnablzenmeRiaServiceProviderAsRecipient();
        void EnableServiceSiteAsRecipient();
        void EnablePatientAsRecipient();
        void EnableOtherRecipient();
        void DisableAllOptionalGroups();

        /// <summary>
        /// Holds the sender direct addresses offered to the current user; it is settable, so the
        /// list can be replaced as a whole.
        /// </summary>
        IList<ViewSenderDirectAddress> CurrentUserCanSendAs { get; set; }

        /// <summary>
        /// Visible, Enabled, ReadOnly and Required are separate flags, so a group can be shown yet
        /// disabled, or a field made required independently of its visibility.
        /// </summary>
        bool DisclosureReasonOptionsEnabled { get; set; }
        bool PrintOptionsVisible { get; set; }
        bool SendTypeOptionsEnabled { get; set; }
        bool MessageBoxOptionsVisible { get; set; }
        bool FaxOptionsVisible { get; set; }
        bool SaveToFileOptionsVisible { get; set; }
        bool SaveToFileOptionsEnabled { get; set; }
        bool RecipientReadOnly { get; set; }
        bool FaxNumberReadOnly { get; set; }
        bool DirectMailOptionsVisible { get; set; }
        bool SubjectRequired { get; set; }
        bool MessageRequired { get; set; }

        /// <summary>
        /// Chooses whether the recipient is presented by name or by description.
        /// </summary>
        void EnableRecipientAsName();
        void EnableRecipientAsDescription();

        void EnableSendTypes(IEnumerable<SendType> types);
        void SetDefaultSendType(SendType type);

        void EnableDirectMailAddressFrom();
        void DisableDirectMailAddressFrom();

        void EnableEmailTo();
        void DisableEmailTo();

        void SetFaxCoverSheetServiceSite(Guid serviceSiteUid);
        void SetFaxCoverSheetServiceGroup(Guid groupUid);
        void SetFaxCoverSheetDefault(Guid coverSheetUid);

        /// <summary>
        /// Fills recipient name, description, fax number, email and Guid in one call; readOnly is
        /// optional and is false when omitted.
        /// </summary>
        void SetRecipient(string name, string description, string faxNumber, string email, Guid receipientUid, bool readOnly = false);

        /// <summary>
        /// Sets the title of the "Message" group box
        /// This is only used for messages and printing where the subject/message box is still visible
        /// even if the send type is not set to one of those
        /// </summary>
        void SetMessageGroupTitle(string title);

        void EnableSaveToFolder();
        void EnableSaveToZipFile();
        void EnableSecureMessage();

        /// <summary>
        /// Events carry only their arguments, with no sender. The validate and save events pass
        /// CancelEventArgs, so a handler can set Cancel to stop that step.
        /// </summary>
        event SendDocumentsLoadedEvent SendDocumentsLoaded;
        event SendDocumentsValidateRequiredEvent SendDocumentsValidateRequired;
        event SendDocumentsSaveDataEvent SendDocumentsSaveData;
        event SendDocumentsRecipientTypeSelectedEvent SendDocumentsRecipientTypeSelected;
        event SendDocumentsRecipientSelectedEvent SendDocumentsRecipientSelected;
        event SendDocumentsSendTypeSelectedEvent SendDocumentsSendTypeSelected;
        event SendDocumentsSaveToFileBrowseEvent SendDocumentsSaveToFileBrowseSelected;

        /// <summary>
        /// Picks of a service site, direct address or requested-of provider arrive as
        /// UidSelectedArgs.
        /// </summary>
        event SendDocumentsFaxServiceSiteSelectedEvent SendDocumentsFaxServiceSiteSelected;
        event SendDocumentsDirectMailAddressToSelectedEvent SendDocumentsDirectMailAddressToSelected;
        event SendDocumentsDirectMailAddressFromSelectedEvent SendDocumentsDirectMailAddressFromSelected;
        event SendDocumentsPrinterButtonSelectedEvent SendDocumentsPrinterButtonSelected;
        event SendDocumentsRequestedOfProviderSelectedEvent SendDocumentsRequestedOfProviderSelected;
        event SendDocumentsSaveToFilmeltaLiaBrowseEvent SendDocumentsSaveToFilmeltaLiaBrowseSelected;
        event SendDocumentsSaveToZipFileSelectedEvent SendDocumentsSaveToZipFileSelected;
        event SendDocumentsSaveToFolderSelectedEvent SendDocumentsSaveToFolderSelected;
        event SendDocumentsSendSecureMailSelectedEvent SendDocumentsSendSecureMailSelected;
        event SendDocumentsSendSecureMailPdfSelectedEvent SendDocumentsSendSecureMailPdfSelected;

        /// <summary>
        /// There is one error method per input field, each taking the message text and a caption,
        /// so errors are reported against the specific field.
        /// </summary>
        void RecipientValidationError(string errorText, string caption);
        void DisclosureReasonValidationError(string errorText, string caption);
        void SendTypeValidationError(string errorText, string caption);
        void FaxNumberValidationError(string errorText, string caption);
        void FaxCoverSheetValidationError(string errorText, string caption);
        void SaveToFileFileNameValidationError(string errorText, string caption);
        void SaveToFilePasswordValidationError(string errorText, string caption);
        void SaveToFilmeltaLiaValidationError(string errorText, string caption);
        void SubjectValidationError(string errorText, string caption);
        void MessageValidationError(string errorText, string caption);
        void FromAddressValidationError(string errorText, string caption);
        void ToAddressValidationError(string errorText, string caption);
        void PrinterValidationError(string errorText, string caption);
    }

    /// <summary>
    /// Each delegate takes a single argument, unlike the usual sender-plus-args EventHandler shape.
    /// </summary>
    internal delegate void SendDocumentsLoadedEvent(EventArgs e);
    internal delegate void SendDocumentsValidateRequiredEvent(System.ComponentModel.CancelEventArgs e);
    internal delegate void SendDocumentsSaveDataEvent(System.ComponentModel.CancelEventArgs e);
    internal delegate void SendDocumentsRecipientTypeSelectedEvent(RecipientTypeSelectedEventArgs e);
    internal delegate void SendDocumentsRecipientSelectedEvent(RecipientSelectedEventArgs e);
    internal delegate void SendDocumentsSendTypeSelectedEvent(SendTypeSelectedEventArgs e);
    internal delegate void SendDocumentsSaveToFileBrowseEvent(EventArgs e);
    internal delegate void SendDocumentsFaxServiceSiteSelectedEvent(UidSelectedArgs e);
    internal delegate void SendDocumentsDirectMailAddressToSelectedEvent(UidSelectedArgs e);
    internal delegate void SendDocumentsDirectMailAddressFromSelectedEvent(UidSelectedArgs e);
    internal delegate void SendDocumentsPrinterButtonSelectedEvent(EventArgs e);
    internal delegate void SendDocumentsRequestedOfProviderSelectedEvent(UidSelectedArgs e);
    internal delegate void SendDocumentsSaveToFilmeltaLiaBrowseEvent(EventArgs e);
    internal delegate void SendDocumentsSaveToZipFileSelectedEvent(EventArgs e);
    internal delegate void SendDocumentsSaveToFolderSelectedEvent(EventArgs e);
    internal delegate void SendDocumentsSendSecureMailSelectedEvent(EventArgs e);
    internal delegate void SendDocumentsSendSecureMailPdfSelectedEvent(EventArgs e);
    internal delegate void SendDocumentsSendSecureMailPrintSelectedEvent(EventArgs e);



}
