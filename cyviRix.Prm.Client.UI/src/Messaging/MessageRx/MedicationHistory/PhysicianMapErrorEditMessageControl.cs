/*
 * Shows a medication-history response that could not be matched to a provider, so staff can pick
 * the provider and patient and, on completion, have the request sent again. InitDOControl takes
 * the message from the data object, finds the linked outbound request (either directly or by order
 * number), fills the provider, patient and request-date fields from it, and, for an open message,
 * subscribes to the parent form's MessageCompleted. While a finder is being edited, the Enter
 * handlers show the raw provider or patient details taken from the message. The completion handler
 * resubmits through MedicationHistoryRetransmitMessage and blocks completion when that submission
 * is rejected. All handlers share _messageRx and _rxGenerator, which InitDOControl sets.
 */
using System;
using System.Windows.Forms;
 
using System.ComponentModel;
 
using System.Drawing;
 
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx.MedicationHistory
{
    /// <summary>
    /// Message control for a medication history response that could not be mapped to a provider in the system.
    /// </summary>
    public class PhysicianMapErrorEditMessageControl : PrmDOUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrmLabel _lblShowing;
        private FindTextControl _findTextPatient;
        private PrmLabel _labelPatient;
        private PrmLabel _labelProvider;
        private PrmPanel _panelTransmissionError;
        private PrmTextBox _textRequestDate;
        private PrmLabel _labelRequestDate;
        private FindTextControl _findTextProvider;
        private PrmTextBox _txtShowingDetails;
        private PrmControlWarning _controlWarningError;
        private PrmCheckBox _checkBoxReprocess;
        private PrmLabel _labelPharmacyClearingHouse;
        private PrmLabel _labelErrorMessage;
        private PrmTextBox _textReferenceNumber;
        private PrmLabel _labelReferenceType;
        /// <summary>
        /// The medication-history message being edited; every handler reads it, so it must be set
        /// by InitDOControl before any handler runs.
        /// </summary>
        private MessageeRxMedicationHistory _messageRx;
        /// <summary>
        /// Pulls the provider and patient details out of the raw message for the right-hand
        /// display; created once per InitDOControl call.
        /// </summary>
        private eRxMessageXML _rxGenerator;

        /// <summary>
        /// Caption for every warning box this control shows, both on completion and on patient
        /// validation.
        /// </summary>
        private const string _warningHeader = "Download e-Med HX";
        /// <summary>
        /// Creates the new instance.
        /// </summary>
        public PhysicianMapErrorEditMessageControl()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only drops references to the message and generator; the child controls are disposed
            // by the base class.
            if (disposing)
            {
                // Only the references are cleared here; the message object itself is not disposed.
                _messageRx = null;
                _rxGenerator = null;
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._lblShowing = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._panelTransmissionError = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._textReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelReferenceType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPharmacyClearingHouse = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelErrorMessage = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxReprocess = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._textRequestDate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelRequestDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._txtShowingDetails = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._controlWarningError = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
            this._panelTransmissionError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textReferenceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textRequestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtShowingDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblShowing
            // 
            this._lblShowing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._lblShowing.Location = new System.Drawing.Point(387, 61);
            this._lblShowing.Name = "_lblShowing";
            this._lblShowing.Size = new System.Drawing.Size(246, 20);
            this._lblShowing.TabIndex = 457;
            this._lblShowing.Text = "Showing";
            this._lblShowing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextPatient
            // 
            this._findTextPatient.AutoUseParentDataObject = false;
            this._findTextPatient.BackColor = System.Drawing.SystemColors.Control;
            this._findTextPatient.ColumnName = "PersonUid";
            this._findTextPatient.ControlContextKey = "PersonUid";
            this._findTextPatient.DisplayOrderColumn = null;
            this._findTextPatient.FindTableName = "ViewFindPatient";
            this._findTextPatient.Label = this._labelPatient;
            this._findTextPatient.Location = new System.Drawing.Point(100, 117);
            this._findTextPatient.Name = "_findTextPatient";
            this._findTextPatient.NameColumnName = "Person.FullName";
            this._findTextPatient.RelationStoredProcedure = null;
            this._findTextPatient.RelationTable = null;
            this._findTextPatient.Required = true;
            this._findTextPatient.SaveWhenModified = true;
            this._findTextPatient.Size = new System.Drawing.Size(282, 20);
            this._findTextPatient.TabIndex = 456;
            this._findTextPatient.Validating += new System.ComponentModel.CancelEventHandler(this._findTextPatient_Validating);
            this._findTextPatient.Enter += new System.EventHandler(this._findTextPatient_Enter);
            // 
            // _labelPatient
            // 
            this._labelPatient.Location = new System.Drawing.Point(6, 117);
            this._labelPatient.Name = "_labelPatient";
            this._labelPatient.Size = new System.Drawing.Size(51, 20);
            this._labelPatient.TabIndex = 455;
            this._labelPatient.Text = "Patient";
            this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(6, 61);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(51, 20);
            this._labelProvider.TabIndex = 452;
            this._labelProvider.Text = "Provider";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panelTransmissionError
            // 
            this._panelTransmissionError.Controls.Add(this._textReferenceNumber);
            this._panelTransmissionError.Controls.Add(this._labelReferenceType);
            this._panelTransmissionError.Controls.Add(this._labelPharmacyClearingHouse);
            this._panelTransmissionError.Controls.Add(this._labelErrorMessage);
            this._panelTransmissionError.Controls.Add(this._checkBoxReprocess);
            this._panelTransmissionError.Controls.Add(this._textRequestDate);
            this._panelTransmissionError.Controls.Add(this._labelRequestDate);
            this._panelTransmissionError.Controls.Add(this._lblShowing);
            this._panelTransmissionError.Controls.Add(this._findTextPatient);
            this._panelTransmissionError.Controls.Add(this._labelProvider);
            this._panelTransmissionError.Controls.Add(this._labelPatient);
            this._panelTransmissionError.Controls.Add(this._findTextProvider);
            this._panelTransmissionError.Controls.Add(this._txtShowingDetails);
            this._panelTransmissionError.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelTransmissionError.Location = new System.Drawing.Point(0, 0);
            this._panelTransmissionError.Name = "_panelTransmissionError";
            this._panelTransmissionError.Size = new System.Drawing.Size(643, 383);
            this._panelTransmissionError.TabIndex = 21;
            // 
            // _textReferenceNumber
            // 
            this._textReferenceNumber.AllowModifiedEvent = false;
            this._textReferenceNumber.Label = this._labelReferenceType;
            this._textReferenceNumber.Location = new System.Drawing.Point(100, 89);
            this._textReferenceNumber.Mask = null;
            this._textReferenceNumber.MaxLength = 1000;
            this._textReferenceNumber.Name = "_textReferenceNumber";
            this._textReferenceNumber.OnEnterValue = null;
            this._textReferenceNumber.ReadOnly = true;
            this._textReferenceNumber.Size = new System.Drawing.Size(281, 20);
            this._textReferenceNumber.TabIndex = 464;
            this._textReferenceNumber.TabStop = false;
            // 
            // _labelReferenceType
            // 
            this._labelReferenceType.AutoUseParentDataObject = false;
            this._labelReferenceType.ColumnName = "MessageRxMessage.eRxInbound.PhysicianReferenceType";
            this._labelReferenceType.Location = new System.Drawing.Point(6, 93);
            this._labelReferenceType.Name = "_labelReferenceType";
            this._labelReferenceType.Size = new System.Drawing.Size(88, 12);
            this._labelReferenceType.TabIndex = 463;
            this._labelReferenceType.Text = "Reference Type";
            this._labelReferenceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPharmacyClearingHouse
            // 
            this._labelPharmacyClearingHouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._labelPharmacyClearingHouse.AutoUseParentDataObject = false;
            this._labelPharmacyClearingHouse.Location = new System.Drawing.Point(6, 9);
            this._labelPharmacyClearingHouse.Name = "_labelPharmacyClearingHouse";
            this._labelPharmacyClearingHouse.Size = new System.Drawing.Size(352, 12);
            this._labelPharmacyClearingHouse.TabIndex = 461;
            this._labelPharmacyClearingHouse.Text = " Pharmacy Clearing House";
            this._labelPharmacyClearingHouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelErrorMessage
            // 
            this._labelErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._labelErrorMessage.AutoUseParentDataObject = false;
            this._labelErrorMessage.Location = new System.Drawing.Point(6, 25);
            this._labelErrorMessage.Name = "_labelErrorMessage";
            this._labelErrorMessage.Size = new System.Drawing.Size(620, 28);
            this._labelErrorMessage.TabIndex = 462;
            this._labelErrorMessage.Text = "The system could not map a e-Med Hx response message from the pharmacy clearinghou" +
    "se to a provider in the system. ";
            this._labelErrorMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxReprocess
            // 
            this._checkBoxReprocess.AutoSize = true;
            this._checkBoxReprocess.Checked = true;
            this._checkBoxReprocess.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBoxReprocess.ColumnName = null;
            this._checkBoxReprocess.ControlContextKey = null;
            this._checkBoxReprocess.Location = new System.Drawing.Point(6, 358);
            this._checkBoxReprocess.Name = "_checkBoxReprocess";
            this._checkBoxReprocess.Size = new System.Drawing.Size(213, 18);
            this._checkBoxReprocess.TabIndex = 460;
            this._checkBoxReprocess.Text = "Reprocess Upon Message Completion";
            this._checkBoxReprocess.UseVisualStyleBackColor = true;
            // 
            // _textRequestDate
            // 
            this._textRequestDate.Location = new System.Drawing.Point(100, 145);
            this._textRequestDate.Mask = null;
            this._textRequestDate.MaxLength = 1000;
            this._textRequestDate.Name = "_textRequestDate";
            this._textRequestDate.OnEnterValue = null;
            this._textRequestDate.ReadOnly = true;
            this._textRequestDate.Size = new System.Drawing.Size(146, 20);
            this._textRequestDate.TabIndex = 459;
            this._textRequestDate.TabStop = false;
            // 
            // _labelRequestDate
            // 
            this._labelRequestDate.Location = new System.Drawing.Point(6, 146);
            this._labelRequestDate.Name = "_labelRequestDate";
            this._labelRequestDate.Size = new System.Drawing.Size(76, 18);
            this._labelRequestDate.TabIndex = 458;
            this._labelRequestDate.Text = "Request date";
            this._labelRequestDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextProvider
            // 
            this._findTextProvider.AutoUseParentDataObject = false;
            this._findTextProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findTextProvider.ColumnName = "PersonUid";
            this._findTextProvider.ControlContextKey = "PersonUid";
            this._findTextProvider.DisplayOrderColumn = null;
            this._findTextProvider.FindTableName = "ViewProvider";
            this._findTextProvider.Label = this._labelProvider;
            this._findTextProvider.Location = new System.Drawing.Point(100, 61);
            this._findTextProvider.Name = "_findTextProvider";
            this._findTextProvider.NameColumnName = "Person.FullName";
            this._findTextProvider.RelationStoredProcedure = null;
            this._findTextProvider.RelationTable = null;
            this._findTextProvider.Required = true;
            this._findTextProvider.SaveWhenModified = true;
            this._findTextProvider.Size = new System.Drawing.Size(282, 20);
            this._findTextProvider.TabIndex = 453;
            this._findTextProvider.Enter += new System.EventHandler(this._findTextProvider_Enter);
            // 
            // _txtShowingDetails
            // 
            this._txtShowingDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._txtShowingDetails.Label = this._lblShowing;
            this._txtShowingDetails.Location = new System.Drawing.Point(387, 83);
            this._txtShowingDetails.Multiline = true;
            this._txtShowingDetails.Name = "_txtShowingDetails";
            this._txtShowingDetails.ReadOnly = true;
            this._txtShowingDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txtShowingDetails.Size = new System.Drawing.Size(246, 82);
            this._txtShowingDetails.TabIndex = 454;
            // 
            // _controlWarningError
            // 
            this._controlWarningError.HideWarnings = false;
            this._controlWarningError.Location = new System.Drawing.Point(0, 0);
            this._controlWarningError.Name = "_controlWarningError";
            this._controlWarningError.Size = new System.Drawing.Size(664, 49);
            this._controlWarningError.TabIndex = 20;
            this._controlWarningError.Visible = true;
            // 
            // PhysicianMapErrorEditMessageControl
            // 
            this.Controls.Add(this._panelTransmissionError);
            this.Controls.Add(this._controlWarningError);            
            this.MinimumSize = new System.Drawing.Size(360, 190);
            this.Name = "PhysicianMapErrorEditMessageControl";
            this.Size = new System.Drawing.Size(643, 383);
            ((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
            this._panelTransmissionError.ResumeLayout(false);
            this._panelTransmissionError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textReferenceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textRequestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtShowingDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Initializes the data object control.
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The message comes from the passed dataObject rather than DataObject, so the two
            // fields are ready before the base initialisation runs.
            Message message = (Message)dataObject.GO;
            _messageRx = message.MessageeRxMedicationHistoryMessage;
            _rxGenerator = new eRxMessageXML();
            // Runs after the fields are set but before any field is filled from the request.
            base.InitDOControl(dataObject);

            // Assumes an inbound record and clearinghouse exist even though the reference number
            // below is guarded against a missing inbound link.
            _labelPharmacyClearingHouse.Text = "From " + _messageRx.eRxInbound.PharmacyClearinghouse.Name + " Pharmacy Clearinghouse";
            if (!_messageRx.IsDBNullValue("eRxInboundUid"))
            {
                _textReferenceNumber.Text = _messageRx.eRxInbound.PhysicianReferenceNumber;
            }

            // Stays null when no request can be found; the block below then loads nothing and both
            // date parts stay empty.
            eRxMedicationHistoryOutbound medHx = null;
            if (!_messageRx.IsDBNullValue("eRxMedicationHistoryOutboundUid"))
            {
                medHx = _messageRx.eRxMedicationHistoryOutbound;
            }
            else
            {
                // No outbound request is linked, so the request is looked up by the inbound dialog
                // reference matched against OrderNumber; when several share it, the oldest by
                // LastModifiedDate is taken, and none found leaves medHx null and the provider and
                // patient fields empty.
                string orderNumber = _messageRx.eRxInbound.DialogReference;
				// The outbound type is unloaded from the context only for the span of this lookup,
				// ending when the using block is disposed.
				using (new ObjectContextUnloadType(dataObject.Context, typeof(eRxMedicationHistoryOutbound)))
				{
					DynamicQualifier qual = new DynamicQualifier();
					// An exact match on OrderNumber only.
					qual.AppendCondition("OrderNumber", DynamicQualifier.ComparisonType.Equal, orderNumber);
					eRxMedicationHistoryOutboundFactory medHxFac = new eRxMedicationHistoryOutboundFactory(dataObject.Context);
					FetchSpecification spec = new FetchSpecification(medHxFac.EntityMap);
					// A single row is fetched, and the ascending sort decides which one that is.
					spec.FetchLimit = 1;
					spec.Qualifier = qual.Qualifer;
					spec.SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Ascending) };
					medHx = medHxFac.FindFirst(spec);
				}
            }
            // Both parts start empty, so a null date column or a missing request leaves that side
            // of the range blank.
            string dateFrom, dateTo;
            dateFrom = string.Empty;
            dateTo = string.Empty;
            if (medHx != null)
            {
                // Loading the finders sets their SelectedGuid, which the read-only rule for the
                // patient and the reprocess default below depend on.
                _findTextProvider.LoadData(medHx.ProviderUid);
                _findTextPatient.LoadData(medHx.PatientUid);

                // Each date is checked for null on its own, so a request may show only a start or
                // only an end.
                if (!medHx.IsDBNullValue("RequestDateFrom"))
                {
                    // Dates are shown month first, e.g. 03-07-2024 for 7 March 2024.
                    dateFrom = medHx.RequestDateFrom.ToString("MM-dd-yyyy");
                }
                if (!medHx.IsDBNullValue("RequestDateTo"))
                {
                    dateTo = medHx.RequestDateTo.ToString("MM-dd-yyyy");
                }
            }
            // A patient already loaded from the request is locked; the field stays editable only
            // while no patient is selected.
            _findTextPatient.ReadOnly = !_findTextPatient.SelectedGuid.Equals(Guid.Empty);
            // With both dates set, e.g. 01-01-2023 and 12-31-2023, the text becomes "01-01-2023 -
            // 12-31-2023".
            string requestDate = "";
            if (!string.IsNullOrEmpty(dateFrom))
                requestDate = dateFrom;
            // The separator is always written, so missing dates give forms like " - 12-31-2023",
            // "01-01-2023 - " or just " - ".
            requestDate += " - ";
            if (!string.IsNullOrEmpty(dateTo))
                requestDate += dateTo;
            _textRequestDate.Text = requestDate;
            


            // A completed message skips the reprocess default, the back-link and the completion
            // subscription, so its checkbox keeps the designer's checked state.
            if (!message.IsMessageCompleted)
            {
                // Reprocessing is preselected only when a provider could be loaded; staff must
                // tick it after picking one by hand.
                _checkBoxReprocess.Checked = !(_findTextProvider.SelectedGuid == Guid.Empty);
                // Links the found request back to this message so later loads take the direct
                // branch and the patient check can reset to its PatientUid.
                if (_messageRx.IsDBNullValue("eRxMedicationHistoryOutboundUid") && medHx != null)
                {
                    // Only set when no link existed and a request was found by order number; an
                    // existing link is never overwritten.
                    _messageRx.eRxMedicationHistoryOutboundUid = medHx.eRxMedicationHistoryOutboundUid;
                }
                ((FormMessage)this.ParentForm).MessageCompleted += PhysicianMapErrorEditMessageControl_MessageCompleted;
            }

        }

        /// <summary>
        /// Handles the MessageCompleted event of the PhysicianMapErrorEditMessageControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
        public bool PhysicianMapErrorEditMessageControl_MessageCompleted(object sender, EventArgs e)
        {
            // Returning false keeps the message from completing, so staff can correct the
            // highlighted field and retry.
            if (_checkBoxReprocess.Checked)
            {
                // Both are filled by SubmitERx through ref; if it leaves controlToBlame empty,
                // only the message is shown.
                string controlToBlame = "", message = "";
				MedicationHistoryRetransmitMessage retransmitAction = new MedicationHistoryRetransmitMessage();
				// Submits with the current user's id and the message as edited; the result decides
				// whether completion may go on.
				bool validData = retransmitAction.SubmitERx(PrmApplication.RuntimeContext.CurrentUserGuid, _messageRx, ref controlToBlame, ref message);

                if (!validData)
                {
                    // Shown before focus moves, so the highlighted field gets focus once the box
                    // is closed.
                    MessageBox.Show(this, message, _warningHeader, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    // "Patient" and "Patient Consent" both point to the patient field; any other
                    // value only shows the message.
                    switch (controlToBlame)
                    {
                        // Sends the user straight to the provider finder for the failed provider
                        // check.
                        case "Provider":
                            _findTextProvider.Focus();
                            break;
                        case "Patient":
                        case "Patient Consent":
                            _findTextPatient.Focus();
                            break;
                        default:
                            break;
                    }
                    return false;
                }
                // resend this with the new info if we have it.
                _messageRx.eRxInbound.Processed = false;
            }
            // Completion proceeds when the box is unchecked or when the submission is accepted.
            return true;
        }

        /// <summary>
        /// Handles the Enter event of the _findTextProvider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
        private void _findTextProvider_Enter(object sender, EventArgs e)
        {
            // ProviderFromXML returns the details text and passes the display name back through
            // pName.
            string pName = "";
            // Shows the provider details as sent in the raw message, so staff can compare them
            // with the system records while choosing.
            string theXml = _rxGenerator.ProviderFromXML(_messageRx, ref pName);
            // The name becomes the caption over the details box, so the caption always names whose
            // data is shown.
            _lblShowing.Text = pName;
            _txtShowingDetails.Text = theXml;
        }

        /// <summary>
        /// Handles the Enter event of the _findTextPatient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> that contains the event data.</param>
        private void _findTextPatient_Enter(object sender, EventArgs e)
        {
            string pName = "";
            // Shows the patient details as sent in the raw message while a patient is being
            // chosen.
            string theXml = _rxGenerator.PatientFromXML(_messageRx, ref pName);
            _lblShowing.Text = pName;
            _txtShowingDetails.Text = theXml;
        }

        /// <summary>
        /// Handles the Validating event of the _findTextPatient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> that contains the event data.</param>
        private void _findTextPatient_Validating(object sender, CancelEventArgs e)
        {
            // Filled by PatientValidation with the reason for rejecting the patient.
            string retMessage = "";
			MedicationHistoryRetransmitMessage PatientValidation = new MedicationHistoryRetransmitMessage();
			// Checks the patient now in the finder against the message; a true result lets focus
			// leave with no change.
			bool validColumns = PatientValidation.PatientValidation(_findTextPatient, _messageRx, ref retMessage);

            if (!validColumns)
            {
                MessageBox.Show(this, retMessage, _warningHeader, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // A rejected patient is replaced by the one on the linked outbound request, or
                // cleared when none is linked, and cancelling keeps focus in the field.
                if (!_messageRx.IsDBNullValue("eRxMedicationHistoryOutboundUid"))
                    _findTextPatient.LoadData(_messageRx.eRxMedicationHistoryOutbound.PatientUid);
                else
                    _findTextPatient.LoadData(Guid.Empty);
                e.Cancel = true;
            }
        }
    }
}
