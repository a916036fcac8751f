/*
 * Hosts an embedded browser page for a prescription refill request message and connects it to its
 * FormMessage parent form, whose header control holds the patient, reason, assignee and phone
 * fields. It tracks the current patient and provider so the parent form's Rx summary slider can be
 * refreshed, and looks up the patient's notification phone number on a background task.
 * UpdateMessage and CompleteRxChange copy a change DTO into the message's refill items. SaveData
 * then either saves directly or runs the full completion path, which creates a refill visit, shows
 * a prescription alert, sends the refill and saves through a child object context. InitDOControl
 * must run first: it loads the message, resets the save flags and subscribes to the form's closing
 * events, which later launch EPCS signing and print the chosen prescriptions.
 */
using cyviRix.EPCS;
using cyviRix.Framework.Context;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Services.DrFirst;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Messages;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.Report;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill {
  /// <summary>
  /// Edit body for a refill-request message inside FormMessage; most properties forward to the
  /// parent's EditControlObject, and the ones that check the parent return false when it is missing
  /// or not a FormMessage.
  /// </summary>
  public class RxRefillRequestEditControl : PrmDOUserControl, IControl {
    /// <summary>
    /// Set in InitDOControl; decides whether Enable/DisableOkButtonOnForm also toggle the
    /// strike-out button.
    /// </summary>
    private bool isStrikeOutButtonAvailable = false;
    private Message message;
    private RxMessageUtility _rxMessageUtility = new RxMessageUtility();
    /// <summary>
    /// Visit created by CompleteRxChange; ClosingAfterSave launches EPCS signing only while this is
    /// non-empty, and it is reset to Guid.Empty on dialog cancel or when no visit is created.
    /// </summary>
    private Guid rxVisitUid = Guid.Empty;
    /// <summary>
    /// Set by UpdateMessage and by the no-visit branch of CompleteRxChange; makes SaveData do a
    /// plain base save instead of completing.
    /// </summary>
    private bool messageDataReadyToBeSaved = false;
    /// <summary>
    /// Set from outside to ask SaveData to run the completion path; cleared by
    /// AbortNeoSaveOperation and when the prescription alert is cancelled.
    /// </summary>
    public bool messageReadyToComplete = false;
    /// <summary>
    /// Snapshot taken in InitDOControl so a message that was already completed when opened is not
    /// completed again on save.
    /// </summary>
    private bool messagePreviouslyCompleted = false;
    /// <summary>
    /// DTO that SaveData hands to CompleteRxChange; its supervisor fields also decide whether a
    /// co-sign record is created, and AbortNeoSaveOperation clears it.
    /// </summary>
    public AppService.Core.Models.Messages.RxChange.RxChangeMessageDTO rxChangeMessageDTO = null;
    /// <summary>
    /// Medication uids picked in the prescription alert; printed in AfterFormClosing and then set
    /// back to null.
    /// </summary>
    private List<Guid> _printMedications;

    private IContainer components = null;
    private ControlMobileBrowser controlWebBrowser;

    #region Patient Rx Notification
    /// <summary>
    /// Provider of the first refill item with a non-empty ProviderUid, or the user last passed to
    /// UpdateAssignedToList; paired with _patientId for InitRxSummarySlider.
    /// </summary>
    private Guid _providerId = Guid.Empty;
    private Guid _patientId = Guid.Empty;
    /// <summary>
    /// Patient the cached notification phone number belongs to; lets readers discard a number
    /// fetched for a different patient.
    /// </summary>
    private Guid _patientRxNotificationPatientUid = Guid.Empty;
    private string _patientRxNotificationPhoneNumber;
    /// <summary>
    /// Guards the two notification cache fields, which the background lookup task writes from
    /// another thread.
    /// </summary>
    private readonly object _patientRxNotificationLock = new object();
    /// <summary>
    /// Snapshot of the header phone fields; keeps empty defaults when the header is not an
    /// RxRefillRequestEditHeaderControl.
    /// </summary>
    private class MessagePhoneNumber {
      public string PhoneNumber { get; set; } = string.Empty;
      public string PhoneType { get; set; } = string.Empty;
      public Guid PhoneTypeUid { get; set; } = Guid.Empty;
    }
    #endregion

    /// <summary>
    /// The three services are resolved only outside design mode, so they stay null in the designer.
    /// </summary>
    private readonly IPrescribeService _prescribeService;
    private readonly IPrescribeClientService _prescribeClientService;
    private readonly IPrmEpaRequestService _epaRequestService;

    #region Constructor

    public RxRefillRequestEditControl() {
      InitializeComponent();

      if (!DesignMode) {
        _prescribeService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeService>();
        _prescribeClientService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrescribeClientService>();
        _epaRequestService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmEpaRequestService>();
      }
    }

    #endregion

    #region Properties

    #region MessageId
    /// <summary>
    /// Returns Guid.Empty until InitDOControl has loaded a message.
    /// </summary>
    public Guid MessageId {
      get {
        if (message != null)
          return message.MessageUid;
        return Guid.Empty;
      }
    }
    #endregion

    #endregion

    #region Public Methods

    #region UncompleteMessage
    public void UncompleteMessage() {
      if (message != null)
        message.Uncomplete();
    }

    #endregion

    #region IsMessageCompleted
    /// <summary>
    /// Gets whether the message is completed.
    /// </summary>
    public bool IsMessageCompleted {
      get {
        return message != null && message.IsMessageCompleted;
      }
    }
    #endregion

    #region AssignedToUidValue
    /// <summary>
    /// Rebuilds the assigned-to list so the provider is listed once: the previous provider and the
    /// new id are removed, then the new id is appended. Example: selected {A, P} with _providerId P
    /// and addUseId Q gives {A} then {A, Q}. Passing Guid.Empty removes the provider without adding
    /// anyone.
    /// </summary>
    public void UpdateAssignedToList(Guid addUseId) {
      FindTextControl uuiFtc = (ParentForm as FormMessage).EditControlObject.GetFindViewUserPrmUserGroup;
      Guid[] uuGuids = uuiFtc.SelectedGuids;
      List<Guid> uuiGuidsList = uuGuids.Where(x => x != _providerId && x != addUseId).ToList();
      if (addUseId != Guid.Empty) {
        uuiGuidsList.Add(addUseId);
      }

      uuiFtc.LoadData(uuiGuidsList.ToArray());
      // Marks the find control modified so the rebuilt list is picked up on save.
      uuiFtc.Modified = true;
      // The slider is rebuilt only when the provider actually changes.
      if (_providerId != addUseId) {
        _providerId = addUseId;
        _rxMessageUtility.InitRxSummarySlider(_patientId, _providerId, (FormMessage)ParentForm);
      }      
    }

    /// <summary>
    /// Returns false when there is no FormMessage parent; IsReasonTextEntered,
    /// IsUrgencyValueSelected and IsPatientSelected below follow the same pattern.
    /// </summary>
    public bool IsAssignedToValueSelected {
      get {
        bool notify = false;
        if (this.ParentForm != null) {
          if ((this.ParentForm as FormMessage) != null) {
            notify = (this.ParentForm as FormMessage).EditControlObject.IsAssignedToValueSelected;
          }
        }
        return notify;
      }
    }

    #endregion

    #region IsReasonValueSelected
    public bool IsReasonTextEntered {
      get {
        bool notify = false;
        if (this.ParentForm != null) {
          if ((this.ParentForm as FormMessage) != null) {
            notify = (this.ParentForm as FormMessage).EditControlObject.IsReasonTextEntered;
          }
        }
        return notify;
      }
    }
    #endregion

    #region IsUrgencyValueSelected
    public bool IsUrgencyValueSelected {
      get {
        bool notify = false;
        if (this.ParentForm != null) {
          if ((this.ParentForm as FormMessage) != null) {
            notify = (this.ParentForm as FormMessage).EditControlObject.IsUrgencyValueSelected;
          }
        }

        return notify;
      }
    }
    #endregion

    #region IsPatientRequired
    /// <summary>
    /// Forwarded without a parent check; AbortNeoSaveOperation sets it back to true after a failed
    /// completion.
    /// </summary>
    public bool PatientRequired {
      get {
        return (this.ParentForm as FormMessage).EditControlObject.PatientRequired;
      }
      set {
        (this.ParentForm as FormMessage).EditControlObject.PatientRequired = value;
      }
    }
    #endregion

    #region SetPatient
    /// <summary>
    /// Pushes the patient to the header, starts the notification phone lookup without waiting for
    /// it, and rebuilds the slider only when the patient differs from _patientId.
    /// </summary>
    public Guid SetSelectedPatient {
      set {
        if (this.ParentForm != null) {
          if ((this.ParentForm as FormMessage) != null) {
            (this.ParentForm as FormMessage).EditControlObject.SetSelectedPatient = value;
            // The returned task is not awaited; its result reaches the cached fields under the
            // lock.
            PatientRxNotification_GetDefaultSMSPhoneNumber(value);

            if (_patientId != value) {
              _patientId = value;
              _rxMessageUtility.InitRxSummarySlider(_patientId, _providerId, (FormMessage)ParentForm);
            }
          }
        }
      }
    }
    #endregion

    #region IsPatientSelected
    public bool IsPatientSelected {
      get {
        bool notify = false;
        if (this.ParentForm != null) {
          if ((this.ParentForm as FormMessage) != null) {
            notify = (this.ParentForm as FormMessage).EditControlObject.IsPatientSelected;
          }
        }

        return notify;
      }
    }
    #endregion

    #region IsPatientReadOnly
    public bool SetPatientReadOnly {
      set {
        (this.ParentForm as FormMessage).EditControlObject.SetPatientReadOnly = value;
      }
    }
    #endregion

    #region SetReason
    /// <summary>
    /// Builds the reason text from the message's person. Example: pharmacy "Main St" gives
    /// "Prescription Renewal Request from Main St for " plus the person's formal name; a null or
    /// empty pharmacy drops the "from" part. Without a message or person the reason is cleared.
    /// </summary>
    public void SetMessageReason(string pharmacyName, string patientName) {
      if (this.ParentForm != null) {
        if ((this.ParentForm as FormMessage) != null) {
          if (message?.Person != null) {
            if (string.IsNullOrEmpty(pharmacyName)) {
              (this.ParentForm as FormMessage).EditControlObject.SetReasonText = "Prescription Renewal Request for " + message.Person.AKAFullNameFormal;
            }
            else {
              (this.ParentForm as FormMessage).EditControlObject.SetReasonText = "Prescription Renewal Request from " + pharmacyName + " for " + message.Person.AKAFullNameFormal;
            }
          }
          else {
            (this.ParentForm as FormMessage).EditControlObject.SetReasonText = "";
          }
        }
      }
    }
    #endregion

    #region EnableOkButtonOnForm
    /// <summary>
    /// Does nothing for a completed message, so its OK and Complete buttons stay in their current
    /// state.
    /// </summary>
    public void EnableOkButtonOnForm() {
      if (IsMessageCompleted)
        return;

      (ParentForm.AcceptButton as Button).Enabled = true;
      (ParentForm as FormMessage).CompleteButtonState = true;
      if (isStrikeOutButtonAvailable)
        (ParentForm as FormMessage).StrikeOutButtonState = true;

      // Pumps pending window messages so the button states repaint before any long work that
      // follows.
      Application.DoEvents();
    }
    #endregion

    #region DisableOkButtonOnForm
    public void DisableOkButtonOnForm() {
      (ParentForm.AcceptButton as Button).Enabled = false;
      (ParentForm as FormMessage).CompleteButtonState = false;
      if (isStrikeOutButtonAvailable)
        (ParentForm as FormMessage).StrikeOutButtonState = false;

      Application.DoEvents();
    }
    #endregion

    #region InitDOControl
    /// <summary>
    /// Loads the message from the data object and resets both save flags, so each open starts with
    /// no pending save or completion.
    /// </summary>
    public override void InitDOControl(PrmDataObject dataObject) {
      base.InitDOControl(dataObject);
      // Strike-out needs both the form's flag and the "strikeoutmessages" security right.
      this.isStrikeOutButtonAvailable = (ParentForm as FormMessage).IsStrikeOutButtonEnabled && PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "strikeoutmessages", true);
      this.message = dataObject.EO as Message;
      this.messageDataReadyToBeSaved = false;
      this.messageReadyToComplete = false;
      this.messagePreviouslyCompleted = message.IsMessageCompleted;

      // Set-Up Mobile Browser
      controlWebBrowser.MobileRoutingName = "Rx Refill Request";
      // The browser page receives the data object's context and the message id and type through
      // its routing parameters.
      controlWebBrowser.MobileRoutingParameters = new object[] {
              dataObject.Context,
              new MobileRxRefillRequest.OptionsDto {
                MessageId = message.MessageUid,
                MessageTypeId = message.MessageType.MessageTypeUid,
              },
            };

      Message_Rx_Refill_Request message_Rx_Refill_Request = message.Cast<Message_Rx_Refill_Request>();
      // Uses the first refill item that has a provider; Guid.Empty when none do or the refill data
      // is missing.
      _providerId = message_Rx_Refill_Request?.MessageDataXML?.RxRefillItems?.FirstOrDefault(x => x.ProviderUid != Guid.Empty)?.ProviderUid ?? Guid.Empty;

      _patientRxNotificationPatientUid = message.PersonUid;
      _patientId = message.PersonUid;
      // A number saved in the message data is used directly; only when it is empty is a lookup
      // started.
      _patientRxNotificationPhoneNumber = message_Rx_Refill_Request.MessageDataXML.PatientRxNotificationPhoneNumber;

      if (string.IsNullOrEmpty(_patientRxNotificationPhoneNumber)) {
        PatientRxNotification_GetDefaultSMSPhoneNumber(message.PersonUid);
      }

      // Opens read-only only for a message not yet completed where at least one refill item has
      // already been processed by the prescription workflow.
      if (message.CompletedBy == null && message_Rx_Refill_Request != null) {
        if (message_Rx_Refill_Request.MessageDataXML?.RxRefillItems?.Count > 0) {
          var non = message_Rx_Refill_Request.MessageDataXML.RxRefillItems.Where(x => x.RxWorkflowProcessed);

          if (non.Any()) {
            SetMessageReadOnly();
            AddWarningMessage("rxRefillMessage", "Message opened in Read Only mode. Partial requests have been processed, access prescription queue to complete all outstanding work items.");
          }
        }
      }

      // Marked modified up front so later reason changes are checked once initialisation is done.
      this.Modified = true;
      //Added so that it check for changes on reason after it has been initalized.
      controlWebBrowser.Visible = true;

      // Closing handlers are attached only while DateCompleted is null, so a message completed
      // before opening never launches signing or printing.
      if (message.IsDBNullValue("DateCompleted")) {
        (this.ParentForm as FormMessage).ClosingAfterSave += new EventHandler(RxRefillRequestEditControl_ClosingAfterSave);
        (this.ParentForm as FormMessage).AfterFormClosing += new FormMessage.AfterFormClosingHandler(RxRefillRequestEditControl_AfterFormClosing);
      }
    }
    #endregion

    /// <summary>
    /// Locks the whole form and hides the strike-out button, not only this control.
    /// </summary>
    private void SetMessageReadOnly() {
      (ParentForm as FormMessage).IsReadOnly = true;
      (ParentForm as FormMessage).EditControlObject.SetReadOnly();
      (ParentForm as FormMessage).StrikeOutButtonState = false;
      (ParentForm as FormMessage).StrikeOutButtonVisible = false;
    }

    private void AddWarningMessage(string warningType, string warningMessage) {
      (ParentForm as FormMessage).AddWarningMessage(warningType, warningMessage);
    }

    #region LoadData
    /// <summary>
    /// The patient is made read-only before the base load; the slider is built afterwards with the
    /// ids InitDOControl set.
    /// </summary>
    public override void LoadData() {
      SetPatientReadOnly = true;
      base.LoadData();
      _rxMessageUtility.InitRxSummarySlider(_patientId, _providerId, (FormMessage)ParentForm);
    }
    #endregion

    #region SaveData
    /// <summary>
    /// Picks one of three paths. With messageDataReadyToBeSaved it only runs the base save. With
    /// messageReadyToComplete it first runs CompleteRxChange, unless the message was completed when
    /// opened or is struck out, then runs the base save. With neither flag it returns true without
    /// saving. Any failure shows the form again and rolls back through AbortNeoSaveOperation.
    /// </summary>
    public override bool SaveData(bool bBypassRequiredCheck) {
      if (messageDataReadyToBeSaved) {
        if (base.SaveData(bBypassRequiredCheck)) {
          return true;
        }
      }
      else {
        if (messageReadyToComplete) {
          if (messagePreviouslyCompleted == false && message.StrikeOut == false) {
            if (!CompleteRxChange(rxChangeMessageDTO)) {
              // CompleteRxChange hides the form before sending, so it is made visible again when
              // completion fails.
              ParentForm.Visible = true;
              AbortNeoSaveOperation();
              return false;
            }
          }
          if (base.SaveData(bBypassRequiredCheck)) {
            return true;
          }
          else {
            ParentForm.Visible = true;
            AbortNeoSaveOperation();
            return false;
          }
        }
        else {
          // Nothing is pending, so the close goes ahead without a save.
          return true;
        }
      }
      // Reached only when the base save in the first path fails.
      AbortNeoSaveOperation();
      return false;
    }

    /// <summary>
    /// Rolls the control back to an editable state: clears the DTO and completion flag, requires a
    /// patient again, undoes the Complete that CompleteRxChange may have applied, and re-enables
    /// the buttons.
    /// </summary>
    private void AbortNeoSaveOperation() {
      this.rxChangeMessageDTO = null;
      this.messageReadyToComplete = false;
      this.PatientRequired = true;
      this.UncompleteMessage();
      this.EnableOkButtonOnForm();
    }
    #endregion

    /// <summary>
    /// Reads the options of the refill route page when the browser navigates to it.
    /// </summary>
    private void controlWebBrowser_Navigated(object sender, NavigatedEventArgs e) {
      switch (e.MobileRouting.Name) {
        case "Rx Refill Request":
          MobileRxRefillRequest mobileRxRefillRequest = e.MobileRouting as MobileRxRefillRequest;
          MobileRxRefillRequest.OptionsDto options = mobileRxRefillRequest.Options;
          break;
      }
    }

    /// <summary>
    /// Reads the phone fields from the header control of the parent DO form.
    /// </summary>
    private MessagePhoneNumber GetPhoneNumberAndType() {
      MessagePhoneNumber messagePhoneNumber = new MessagePhoneNumber();
      FormMessage parentForm = this.ParentDOForm as FormMessage;
      RxRefillRequestEditHeaderControl rxers = parentForm?.EditControlObject as RxRefillRequestEditHeaderControl;
      if (rxers != null) {
        messagePhoneNumber.PhoneNumber = rxers.PhoneNumberControl.TextPhone;
        messagePhoneNumber.PhoneType = rxers.PhoneNumberControl.TextPhoneType;
        messagePhoneNumber.PhoneTypeUid = rxers.PhoneNumberControl.PhoneTypeFindTextControl.SelectedGuid;
      }

      return messagePhoneNumber;
    }

    /// <summary>
    /// Returns the patient's default SMS number, using the cache when it already holds a number for
    /// this patient. The provider is read on the calling thread, from the first refill item, before
    /// the task starts. An empty patient clears the cache and returns null. The database lookup
    /// runs outside the lock in its own object context, and any exception yields null without
    /// touching the cache.
    /// </summary>
    private Task<string> PatientRxNotification_GetDefaultSMSPhoneNumber(Guid patientUid) {
      Guid? providerUid = message?.Cast<Message_Rx_Refill_Request>()?.MessageDataXML?.RxRefillItems?.FirstOrDefault()?.ProviderUid;
      return Task.Run(() => {
        try {
          lock (_patientRxNotificationLock) {
            if (patientUid == Guid.Empty) {
              _patientRxNotificationPhoneNumber = null;
              _patientRxNotificationPatientUid = Guid.Empty;
              return null;
            }

            if (_patientRxNotificationPatientUid == patientUid && !string.IsNullOrEmpty(_patientRxNotificationPhoneNumber)) {
              return _patientRxNotificationPhoneNumber;
            }
          }

          using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
            Patient patient = new PatientFactory(oc).FindObject(patientUid);
            // With no patient or provider it returns null and leaves the cache unchanged.
            if (patient == null || providerUid == null) {
              return null;
            }

            var service = new PatientRxNotificationService();
            string phoneNumber = service.GetDefaultSMSPhoneNumber(PrmApplication.RuntimeContext.Server, patient, providerUid.Value);
            // The number is stored together with its patient so UpdateMessage and CompleteRxChange
            // can reject a number fetched for someone else.
            lock (_patientRxNotificationLock) {
              _patientRxNotificationPhoneNumber = phoneNumber;
              _patientRxNotificationPatientUid = patientUid;
            }
            return phoneNumber;
          }
        }
        catch (Exception) {
          return null;
        }
      });
    }

    /// <summary>
    /// Builds a qualifier matching this message's uid; CompleteRxChange uses it to fetch the
    /// child-context copy of the message.
    /// </summary>
    private DynamicQualifier NewMethod() {
      DynamicQualifier dynamicQualifier = new DynamicQualifier();
      dynamicQualifier.AppendCondition("MessageUid", this.message.MessageUid);
      return dynamicQualifier;
    }

    #region PatientChangeWarning

    /// <summary>
    /// Check to see if there is a patient change warning to show to the user.
    /// </summary>
    /// <param name="selectedPatientId">The Patient ID that has been selected.</param>
    /// <returns>A boolean if the process has been canceled or not.</returns>
    public bool PatientChangeWarning(Guid selectedPatientId) {
      // Returns true only when the service returns a warning and the user presses Cancel; with an
      // empty warning no dialog is shown and false is returned.
      bool cancel = false;

      // Check to see if we need to show a patient change warning
      var (warning, warningDetail, errorMsg) = _prescribeService.PatientChangeWarning(this.message, selectedPatientId);
      if (!String.IsNullOrEmpty(warning)) {
        // Warning, detail and error text are shown on separate lines, split by carriage returns.
        DialogResult result = MessageBox.Show(string.Format("{0}\r{1}\r{2}", warning, warningDetail, errorMsg), "Patient Selection Warning", MessageBoxButtons.OKCancel);
        if (result == DialogResult.Cancel) {
          cancel = true;
        }
      }

      return cancel;
    }

    #endregion

    /// <summary>
    /// Writes the DTO into the message's refill data in the current context without completing
    /// anything. The person is set only when the message has none. DTO item x overwrites refill
    /// item x, so the message must already hold at least as many refill items as the DTO.
    /// </summary>
    public void UpdateMessage(AppService.Core.Models.Messages.RxChange.RxChangeMessageDTO rxMessageData) {
      Message_Rx_Refill_Request messageRxRefillRequest = message.Cast<Message_Rx_Refill_Request>();
      if (message.Person == null && rxMessageData.Person != null) {
        this.message.PersonUid = rxMessageData.Person.Id;
      }

      MessagePhoneNumber messagePhoneNumber = GetPhoneNumberAndType();
      messageRxRefillRequest.MessageDataXML.PhoneNumber = messagePhoneNumber.PhoneNumber;
      messageRxRefillRequest.MessageDataXML.PhoneType = messagePhoneNumber.PhoneType;
      messageRxRefillRequest.MessageDataXML.PhoneTypeUid = messagePhoneNumber.PhoneTypeUid;
      lock (_patientRxNotificationLock) {
        // The cached number is saved only when it belongs to the message's current person;
        // otherwise null is stored.
        messageRxRefillRequest.MessageDataXML.PatientRxNotificationPhoneNumber = (!String.IsNullOrEmpty(_patientRxNotificationPhoneNumber) && _patientRxNotificationPatientUid == message.PersonUid) ? _patientRxNotificationPhoneNumber : null;
      }

      for (int x = 0; x < rxMessageData.ChangeRxItems.Count(); x++) {
        messageRxRefillRequest.MessageDataXML.RxRefillItems[x] = MapRxChangeMessageDTOtoRxRefillItem(rxMessageData, rxMessageData.ChangeRxItems[x], messageRxRefillRequest.MessageDataXML.RxRefillItems[x], this.message.Context);
      }

      // Flags the XML data as changed so the next save writes it.
      messageRxRefillRequest.MessageDataXML.SetChanged(true);
      message = messageRxRefillRequest.Cast<Message>();

      // The next SaveData then takes the plain base-save path.
      messageDataReadyToBeSaved = true;
      this.Modified = true;
    }

    /// <summary>
    /// Copies one DTO item and the DTO's shared fields (pharmacy, providers, site, completion user)
    /// into the refill item, derives AcceptRefillRequest, and resolves the pharmacy ids in the
    /// given context.
    /// </summary>
    public MessageRxRefillData.RxRefillItem MapRxChangeMessageDTOtoRxRefillItem(AppService.Core.Models.Messages.RxChange.RxChangeMessageDTO rxMessageData, AppService.Core.Models.Messages.RxChange.ChangeRxItemDto changeRxItemDto, MessageRxRefillData.RxRefillItem rxRefillItem, ObjectContext oc) {
      // Rx Refill Items
      rxRefillItem.RefillRequestSource = changeRxItemDto.RequestSource; // Eg; Med List, eRx etc..
      rxRefillItem.IsInitialized = changeRxItemDto.IsInitialized;

      // Manual Request
      rxRefillItem.ManualMedicationRequested = changeRxItemDto.ManualMedicationRequested;
      rxRefillItem.ManualRequestComment = changeRxItemDto.ManualRequestComment;

      // Populate the Refill Data
      rxRefillItem.PharmacyUid = rxMessageData.PharmacyUid;
      rxRefillItem.RequestSupervisingProviderUid = rxMessageData.RequestSupervisingProviderUid;
      rxRefillItem.SupervisingProviderUid = rxMessageData.SupervisingProviderUid;
      rxRefillItem.FowardNoteApprovalToSupervisor = rxMessageData.FowardNoteApprovalToSupervisor;
      // A null provider is stored as Guid.Empty.
      rxRefillItem.ProviderUid = rxMessageData.ProviderUid ?? Guid.Empty;
      rxRefillItem.ServiceSiteUid = rxMessageData.ServiceSiteUid;
      rxRefillItem.SendCompletionToUserGuid = rxMessageData.SendCompletionToUserGuid;
      rxRefillItem.medid = changeRxItemDto.medid ?? null;
      rxRefillItem.rmid = changeRxItemDto.rmid ?? null;
      rxRefillItem.RelPatientMedicationUid = changeRxItemDto.RelPatientMedicationUid;
      rxRefillItem.MedicationSIGUid = changeRxItemDto.MedicationSIGUid;
      rxRefillItem.RefillQuantity = changeRxItemDto.RefillQuantity ?? null;

      // Sure Script Fields
      rxRefillItem.DAW = changeRxItemDto.DAW;

      rxRefillItem.CanAccept = changeRxItemDto.CanAccept;
      rxRefillItem.Warnings = changeRxItemDto.Warnings;

      // Note/Text
      rxRefillItem.PharmacyRequestNote = changeRxItemDto.PharmacyRequestNote;
      rxRefillItem.PharmacyRequestType = changeRxItemDto.PharmacyRequestType;
      rxRefillItem.AcceptRefillRequest = changeRxItemDto.AcceptChangeRequest ?? null;
      rxRefillItem.AcceptRefillRequestIndex = changeRxItemDto.AcceptChangeRequestIndex ?? null;
      rxRefillItem.ResponseComment = changeRxItemDto.ResponseComment;
      rxRefillItem.eRxMessageDenyReasonUid = changeRxItemDto.eRxMessageDenyReasonUid;
      rxRefillItem.PriorAuthorizationNumber = changeRxItemDto.PriorAuthorizationNumber;
      // Specialty Support
      rxRefillItem.PMBCMessageID = changeRxItemDto.PMBCMessageID;
      rxRefillItem.RFSMessageID = changeRxItemDto.RFSMessageID;
      rxRefillItem.SpecialtySureScriptsDownloadDateTime = changeRxItemDto.SpecialtySureScriptsDownloadDateTime;
      // Prescribe Processed Bririren
      rxRefillItem.ConnectiveRxTransactionID = changeRxItemDto.ConnectiveRxTransactionID;
      // The visit prescription is serialized by the prescribe service; a null prescription stays
      // null.
      rxRefillItem.VisitPrescription = changeRxItemDto.VisitPrescription != null ? this._prescribeService.SerializeVisitPrescriptionDto(changeRxItemDto.VisitPrescription) : null;
      // Outside prior authorizations, and only when a value was supplied, the stored choice is
      // recomputed. It is 1 with an attached prescription and index 0, 2 with a prescription and
      // any other or null index, and 0 with no prescription. Example: prescription with index 1
      // gives 2; no prescription gives 0 whatever the index.
      if (rxRefillItem.PharmacyRequestType != "Prior Authorization" && rxRefillItem.AcceptRefillRequest != null) {
        if (changeRxItemDto.VisitPrescription != null && rxRefillItem.AcceptRefillRequestIndex != null && rxRefillItem.AcceptRefillRequestIndex == 0) {
          rxRefillItem.AcceptRefillRequest = 1;
        }
        else if (changeRxItemDto.VisitPrescription != null) {
          rxRefillItem.AcceptRefillRequest = 2;
        }
        else {
          rxRefillItem.AcceptRefillRequest = 0;
        }
      }
      
      // Fills MasterPharmacyUid and PharmacyClearinghouseUid through ref in the given context,
      // which is the message context from UpdateMessage or the child context from
      // CompleteRxChange.
      this._prescribeClientService.GetPharmacyBasedIds(rxRefillItem.PharmacyUid, ref rxRefillItem.MasterPharmacyUid, ref rxRefillItem.PharmacyClearinghouseUid, oc);
    return rxRefillItem;      
    }

    /// <summary>
    /// This method adds the RxMessageData from UI to the Message Object and create the visit if and only if no eRx Was Not Copleted.  Also, this method will get
    /// called again when the note has been completed as well.
    /// </summary>
    public bool CompleteRxChange(AppService.Core.Models.Messages.RxChange.RxChangeMessageDTO rxMessageData) {
      // Lock the object & parent objects for changes.

      DynamicQualifier dynamicQualifier = new DynamicQualifier();
      // Fetches the message in its own context; CopyToParentContext later copies the saved child
      // data onto this instance.
      dynamicQualifier.AppendCondition("MessageUid", message.MessageUid);
      Message_Rx_Refill_Request messageRxRefillRequestUnlocked = message.Context.GetObject<Message_Rx_Refill_Request>(new FetchSpecification<Message_Rx_Refill_Request>(message.Context) {
        Qualifier = dynamicQualifier.Qualifer
      });

      // Every change below is made in a child context and reaches the parent only through
      // oc.SaveChanges.
      using (ObjectContext oc = ObjectContextFactory.CreateChildContext(message.Context, "CompleteRxRefillRequest")) {
        dynamicQualifier = new DynamicQualifier();
        dynamicQualifier.AppendCondition("MessageUid", this.message.MessageUid);
        Message_Rx_Refill_Request messageRxRefillRequest = oc.GetObject<Message_Rx_Refill_Request>(new FetchSpecification<Message_Rx_Refill_Request>(oc) {
          Qualifier = this.NewMethod().Qualifer
        });
        if (message.Person == null && rxMessageData.Person != null) {
          this.message.PersonUid = rxMessageData.Person.Id;
        }

        // Completes the message for the current user; AbortNeoSaveOperation undoes this if
        // completion later fails.
        if (!message.IsMessageCompleted) {
          message.Complete(cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid);
        }

        MessagePhoneNumber messagePhoneNumber = GetPhoneNumberAndType();
        messageRxRefillRequest.MessageDataXML.PhoneNumber = messagePhoneNumber.PhoneNumber;
        messageRxRefillRequest.MessageDataXML.PhoneType = messagePhoneNumber.PhoneType;
        messageRxRefillRequest.MessageDataXML.PhoneTypeUid = messagePhoneNumber.PhoneTypeUid;

        for (int x = 0; x < rxMessageData.ChangeRxItems.Count(); x++) {
          messageRxRefillRequest.MessageDataXML.RxRefillItems[x] = MapRxChangeMessageDTOtoRxRefillItem(rxMessageData, rxMessageData.ChangeRxItems[x], messageRxRefillRequest.MessageDataXML.RxRefillItems[x], oc);
        }

        messageRxRefillRequest.MessageDataXML.SetChanged(true);

        var consentParams = Prm.Client.UI.PrmGeneralControls.FNC.ControlRxNowSIGWriter.GetConsentParameters();
        // Creates the refill visit and medications; a null result takes the else branch, which
        // sends the refill without a visit.
        Visit newRxRefillVisit = this._prescribeClientService.CreateRxRefillMedications(messageRxRefillRequest, rxMessageData.PersonUid, rxMessageData.currentUserUid ?? Guid.Empty, PrmApplication.RuntimeContext.Server, PrmApplication.ApplicationContext.CurrentUser.CustomerNumber, consentParams);

        if (newRxRefillVisit != null) {
          rxVisitUid = newRxRefillVisit.VisitUid;

          // A failing drug schedule check only shows a message box; completion continues.
          try {
            string username, domain;
            ControlFindDatabase.GetLoggedOnUser(out username, out domain);
            domain = PrmApplication.ApplicationContext.UserCredentials.Domain;
            string machineCode = Environment.MachineName;
            EPCSGold EpcsGold = new EPCSGold(PrmApplication.RuntimeContext.Server, new CorepointClientUtil(), PrmApplication.RuntimeContext.CustomerNumber, username, domain, machineCode);
            var rxRefillRequests = newRxRefillVisit.RelVisitMedicationVisit.ToList();
            EpcsGold.GetEPCSDrugCheckRequest(rxRefillRequests, false);
          }
          catch (Exception ex) {
            MessageBox.Show("Unable to update drug schedules: " + ex.Message, "Drug Schedules");
          }

          // The visit is marked ready to prescribe and completed; CompletedDate is set only when
          // still null.
          _prescribeService.MarkReadyToPrescribe(newRxRefillVisit, false);
          newRxRefillVisit.IsCompleted = true;
          if (newRxRefillVisit.IsDBNullValue("CompletedDate")) {
            newRxRefillVisit.CompletedDate = DateTime.Now;
          }

          // A co-sign record is added only when approval is forwarded and a supervisor is set;
          // these values come from the rxChangeMessageDTO field.
          if (rxChangeMessageDTO.FowardNoteApprovalToSupervisor && rxChangeMessageDTO.SupervisingProviderUid != Guid.Empty) {
            VisitCoSign visitCoSign = null;
            visitCoSign = newRxRefillVisit.Context.CreateObject<VisitCoSign>();
            visitCoSign.VisitUid = newRxRefillVisit.VisitUid;
            visitCoSign.CosignUid = rxChangeMessageDTO.SupervisingProviderUid;
            visitCoSign.IsApproved = VisitCoSign.IsApproveds.WaitingForApprove;
            visitCoSign.CompletedUid = cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid;
            visitCoSign.IsCompleted = newRxRefillVisit.IsCompleted;
            visitCoSign.ForwardDate = DateTime.Now;
          }

          string notificationPhoneNumber;
          // A cached number fetched for a different patient is dropped before the alert is shown.
          lock (_patientRxNotificationLock) {
            if (_patientRxNotificationPatientUid != message.PersonUid) {
              _patientRxNotificationPhoneNumber = null;
            }
            notificationPhoneNumber = _patientRxNotificationPhoneNumber;
          }
          using (cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlePrescribeWarning controlePrescribeWarning = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlePrescribeWarning(newRxRefillVisit.Provider.PrintPrescriptionsOnCheckout, false, true, notificationPhoneNumber)) {
            using (FormEdit formEdit = new FormEdit("Prescription Alert", new PrmDataObject(newRxRefillVisit), controlePrescribeWarning)) {
              DialogResult dialogResult = formEdit.ShowDialog(this);

              // On cancel the parent dialog is cancelled, the completion flag and visit uid are
              // cleared, and false makes SaveData roll back.
              if (DialogResult.Cancel == dialogResult || controlePrescribeWarning.bDialogCanceled) {
                (ParentForm as Form).DialogResult = DialogResult.Cancel;
                messageReadyToComplete = false;
                this.rxVisitUid = Guid.Empty;
                return false;
              }

              try {
                // The message save lock is held while sending, and the finally block releases it
                // even when sending or saving throws.
                FormMessage.RxMessageSaveLock(message.MessageUid, true);

                (ParentForm as Form).Visible = false;

                // Set again here so SaveData's base save follows once this returns true.
                messageReadyToComplete = true;

                using (var ul1 = new ObjectContextUnloadType(oc, new Type[] { typeof(eRxOutbound) })) {
                  _prescribeClientService.SendRxRefill(messageRxRefillRequest, rxMessageData.PersonUid, rxMessageData.currentUserUid ?? Guid.Empty);
                  // An electronic prior authorization request is sent for each refill item linked
                  // to a visit medication that can be found.
                  foreach (var rxRefillItem in messageRxRefillRequest.MessageDataXML.RxRefillItems) {
                    if (rxRefillItem.RelVisitMedicationUid != Guid.Empty) {
                      RelVisitMedication relVisitMedication = new RelVisitMedicationFactory(messageRxRefillRequest.Context).FindObject(rxRefillItem.RelVisitMedicationUid);

                      if (relVisitMedication != null) {
                        _epaRequestService.SendEpaRequest(relVisitMedication);
                      }
                    }
                  }
                  // Captured for printing in AfterFormClosing.
                  _printMedications = controlePrescribeWarning.alPrintMedications;
                  // The child context is saved first, then the data is copied onto the
                  // parent-context message so the parent's save persists it.
                  oc.SaveChanges(true);
                  messageRxRefillRequest.MessageDataXML.CopyToParentContext(messageRxRefillRequest, messageRxRefillRequestUnlocked);
                }

                return true;
              }
              finally {
                FormMessage.RxMessageSaveLock(message.MessageUid, false);
              }
            }
          }
        }
        else {
          // No visit was created, so nothing is launched for signing; the flag makes the base save
          // follow.
          this.rxVisitUid = Guid.Empty;
          _prescribeClientService.SendRxRefill(messageRxRefillRequest, rxMessageData.PersonUid, rxMessageData.currentUserUid ?? Guid.Empty);
          this.messageDataReadyToBeSaved = true;
          this.Modified = true;
          oc.SaveChanges(true);
          messageRxRefillRequest.MessageDataXML.CopyToParentContext(messageRxRefillRequest, messageRxRefillRequestUnlocked);
        }
        return true;
      }
    }

    /// <summary>
    /// EPCS signing is launched only when completion created a visit.
    /// </summary>
    private void RxRefillRequestEditControl_ClosingAfterSave(object sender, EventArgs e) {
      if (message == null)
        return;
      if (rxVisitUid != Guid.Empty) {
        LaunchEPCSGold(rxVisitUid);
      }
    }

    /// <summary>
    /// Re-posts itself to the UI thread when needed, then prints each found prescription once,
    /// provided the user has the RxWrite;RxPrint right, and clears the list.
    /// </summary>
    private void RxRefillRequestEditControl_AfterFormClosing(object sender, EventArgs e) {
      if (message == null)
        return;

      if (InvokeRequired) {
        // The re-posted call runs on the UI thread with no arguments; the handler does not read
        // them.
        BeginInvoke(new EventHandler(RxRefillRequestEditControl_AfterFormClosing));
      }
      else {
        if (_printMedications == null)
          return;

        if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "RxWrite;RxPrint")) {
          return;
        }

        foreach (Guid relVisitMedicationUid in _printMedications) {
          RelVisitMedication relVisitMedication = new RelVisitMedicationFactory(message.Context).FindObject(relVisitMedicationUid);
          if (relVisitMedication != null) {
            ClientPrint.PrintPrescription(null, relVisitMedication, false);
          }
        }
        _printMedications = null;
      }
    }

    /// <summary>
    /// Opens a fresh context, waits for the visit to appear, launches signing, shows transmission
    /// warnings, and saves only if those steps changed anything.
    /// </summary>
    private static void LaunchEPCSGold(Guid rxVisitUid) {
      using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
        // Wait for the visit to finish saving to the database.
        WaitForVisitInDatabase(oc, rxVisitUid);

        Visit rxVisit = new VisitFactory(oc).FindObject(rxVisitUid);
        ControlNoteBase.EPCSGold_UILaunchSigning(rxVisit);
        ControlNoteBase.WarnOnPrescriptionQueueTransmissionError(rxVisit, false);

        if (oc.HasChanges) {
          oc.SaveChanges(true);
        }
      }
    }

    /// <summary>
    /// Polls every 10 ms for up to about five seconds and returns silently on timeout, so the
    /// caller's FindObject may still find no visit.
    /// </summary>
    private static void WaitForVisitInDatabase(ObjectContext oc, Guid visitUid) {
      var waitStop = DateTime.Now.AddSeconds(5);
      while (waitStop > DateTime.Now) {
        System.Threading.Thread.Sleep(10);

        Visit newRxRefill = new VisitFactory(oc).FindObject(visitUid);
        if (newRxRefill != null) {
          break;
        }
      }
    }

    #endregion

    #region Dispose
    /// <summary>
    /// Also disposes the summary slider utility and nulls it so a second Dispose call skips it.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }

      if (disposing && _rxMessageUtility != null) {
        _rxMessageUtility.Dispose();
        _rxMessageUtility = null;
      }

      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Designer setup; the browser uses the CefSharp engine and its Navigated event is wired here.
    /// </summary>
    private void InitializeComponent() {
      this.controlWebBrowser = new ControlMobileBrowser(EmbeddedBrowserEngine.CefSharp);
      this.SuspendLayout();
      // 
      // controlWebBrowser
      // 
      this.controlWebBrowser.Dock = DockStyle.Fill;
      this.controlWebBrowser.Location = new Point(0, 0);
      this.controlWebBrowser.Margin = new Padding(2, 2, 2, 2);
      this.controlWebBrowser.MobileRoutingName = null;
      this.controlWebBrowser.MobileRoutingParameters = null;
      this.controlWebBrowser.Name = "controlWebBrowser";
      this.controlWebBrowser.RemoveToolStrips = false;
      this.controlWebBrowser.Size = new Size(656, 597);
      this.controlWebBrowser.TabIndex = 1;
      this.controlWebBrowser.Navigated += new ControlMobileBrowser.NavigatedEventHandler(this.controlWebBrowser_Navigated);
      // 
      // RxRefillRequestEditControl
      // 
      this.Controls.Add(this.controlWebBrowser);
      this.MinimumSize = new Size(248, 113);
      this.Name = "RxRefillRequestEditControl";
      this.Size = new Size(656, 597);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
