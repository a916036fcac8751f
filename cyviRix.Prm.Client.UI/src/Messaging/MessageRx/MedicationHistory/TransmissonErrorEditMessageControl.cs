/*
 * Shows a failed medication-history download and lets staff retry it when the message is
 * completed. InitDOControl must run first, because it sets the shared _messageRx and _rxGenerator
 * that every handler reads. It binds the outbound request's patient and provider to the find
 * fields, fills the request-date box, and either subscribes to the parent form's completion event
 * or hides the retry choices. On completion, a checked retry sends the message through
 * MedicationHistoryRetransmitMessage. Entering either find field shows that party's details from
 * the message XML, and leaving the patient field checks that the patient was not changed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx.MedicationHistory
{
	/// <summary>
	/// Summary description for TransmissonErrorEditMessageControl.
	/// </summary>
	public class TransmissonErrorEditMessageControl : PrmDOUserControl
	{
		#region Fields

		/// <summary>
		/// Caption for every message box this control shows.
		/// </summary>
		private const string _warningHeader = "Download e-Med HX";

		private IContainer components;
		private PrmPanel _panelTransmissionError;

		private PrmTextBox _textRequestDate;
		private PrmLabel _labelRequestDate;
		private PrmGroupBox _groupBoxMessageCompletion;
		private PrmRadioButton _radioButtonDoNothing;
		private PrmRadioButton _radioButtonRetryeRx;
		private PrmLabel _lblShowing;
		private FindTextControl _findTextPatient;
		private PrmLabel _labelPatient;
		private PrmLabel _labelProvider;
		private FindTextControl _findTextProvider;
		private PrmTextBox _txtShowingDetails;

		/// <summary>
		/// Set from the bound Message in InitDOControl; only the completion handler checks it for
		/// null before use.
		/// </summary>
		private MessageeRxMedicationHistory _messageRx;
		/// <summary>
		/// Used by both Enter handlers to build the header and detail text for the "Showing" area.
		/// </summary>
		eRxMessageXML _rxGenerator;

		#endregion

		#region Constructors and Destructors

		public TransmissonErrorEditMessageControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the message and generator references as well as the designer components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_messageRx = null;
				_rxGenerator = null;
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		# endregion

		# region Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._panelTransmissionError = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this._textRequestDate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._labelRequestDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._groupBoxMessageCompletion = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this._radioButtonDoNothing = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._radioButtonRetryeRx = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this._lblShowing = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._findTextPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._findTextProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._txtShowingDetails = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._panelTransmissionError.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._textRequestDate)).BeginInit();
			this._groupBoxMessageCompletion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtShowingDetails)).BeginInit();
			this.SuspendLayout();
			// 
			// _panelTransmissionError
			// 
			this._panelTransmissionError.Controls.Add(this._textRequestDate);
			this._panelTransmissionError.Controls.Add(this._labelRequestDate);
			this._panelTransmissionError.Controls.Add(this._groupBoxMessageCompletion);
			this._panelTransmissionError.Controls.Add(this._lblShowing);
			this._panelTransmissionError.Controls.Add(this._findTextPatient);
			this._panelTransmissionError.Controls.Add(this._labelProvider);
			this._panelTransmissionError.Controls.Add(this._labelPatient);
			this._panelTransmissionError.Controls.Add(this._findTextProvider);
			this._panelTransmissionError.Controls.Add(this._txtShowingDetails);
			this._panelTransmissionError.Dock = System.Windows.Forms.DockStyle.Fill;
			this._panelTransmissionError.Location = new System.Drawing.Point(0, 0);
			this._panelTransmissionError.Name = "_panelTransmissionError";
			this._panelTransmissionError.Size = new System.Drawing.Size(612, 381);
			this._panelTransmissionError.TabIndex = 19;
			// 
			// _textRequestDate
			// 
			this._textRequestDate.Location = new System.Drawing.Point(92, 66);
			this._textRequestDate.Mask = null;
			this._textRequestDate.MaxLength = 1000;
			this._textRequestDate.Name = "_textRequestDate";
			this._textRequestDate.OnEnterValue = null;
			this._textRequestDate.ReadOnly = true;
			this._textRequestDate.Size = new System.Drawing.Size(163, 20);
			this._textRequestDate.TabIndex = 459;
			this._textRequestDate.TabStop = false;
			// 
			// _labelRequestDate
			// 
			this._labelRequestDate.Location = new System.Drawing.Point(8, 66);
			this._labelRequestDate.Name = "_labelRequestDate";
			this._labelRequestDate.Size = new System.Drawing.Size(76, 18);
			this._labelRequestDate.TabIndex = 458;
			this._labelRequestDate.Text = "Request date";
			this._labelRequestDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _groupBoxMessageCompletion
			// 
			this._groupBoxMessageCompletion.Controls.Add(this._radioButtonDoNothing);
			this._groupBoxMessageCompletion.Controls.Add(this._radioButtonRetryeRx);
			this._groupBoxMessageCompletion.Location = new System.Drawing.Point(5, 308);
			this._groupBoxMessageCompletion.Name = "_groupBoxMessageCompletion";
			this._groupBoxMessageCompletion.Size = new System.Drawing.Size(194, 68);
			this._groupBoxMessageCompletion.TabIndex = 17;
			this._groupBoxMessageCompletion.TabStop = false;
			this._groupBoxMessageCompletion.Text = "Action Upon Message Completion";
			// 
			// _radioButtonDoNothing
			// 
			this._radioButtonDoNothing.AutoSize = true;
			this._radioButtonDoNothing.AutoUseParentDataObject = false;
			this._radioButtonDoNothing.ColumnName = null;
			this._radioButtonDoNothing.ColumnValue = null;
			this._radioButtonDoNothing.ControlContextKey = null;
			this._radioButtonDoNothing.Location = new System.Drawing.Point(6, 43);
			this._radioButtonDoNothing.Name = "_radioButtonDoNothing";
			this._radioButtonDoNothing.Size = new System.Drawing.Size(85, 18);
			this._radioButtonDoNothing.TabIndex = 16;
			this._radioButtonDoNothing.Text = "Do Nothing";
			this._radioButtonDoNothing.UseVisualStyleBackColor = true;
			// 
			// _radioButtonRetryeRx
			// 
			this._radioButtonRetryeRx.AutoSize = true;
			this._radioButtonRetryeRx.AutoUseParentDataObject = false;
			this._radioButtonRetryeRx.Checked = true;
			this._radioButtonRetryeRx.ColumnName = null;
			this._radioButtonRetryeRx.ColumnValue = null;
			this._radioButtonRetryeRx.ControlContextKey = null;
			this._radioButtonRetryeRx.Location = new System.Drawing.Point(6, 19);
			this._radioButtonRetryeRx.Name = "_radioButtonRetryeRx";
			this._radioButtonRetryeRx.Size = new System.Drawing.Size(156, 18);
			this._radioButtonRetryeRx.TabIndex = 14;
			this._radioButtonRetryeRx.TabStop = true;
			this._radioButtonRetryeRx.Text = "Retry e-Med Hx Download";
			this._radioButtonRetryeRx.UseVisualStyleBackColor = true;
			// 
			// _lblShowing
			// 
			this._lblShowing.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._lblShowing.Location = new System.Drawing.Point(384, 7);
			this._lblShowing.Name = "_lblShowing";
			this._lblShowing.Size = new System.Drawing.Size(215, 20);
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
			this._findTextPatient.Location = new System.Drawing.Point(92, 9);
			this._findTextPatient.Name = "_findTextPatient";
			this._findTextPatient.NameColumnName = "Person.FullName";
			this._findTextPatient.RelationStoredProcedure = null;
			this._findTextPatient.RelationTable = null;
			this._findTextPatient.Required = true;
			this._findTextPatient.SaveWhenModified = true;
			this._findTextPatient.Size = new System.Drawing.Size(287, 20);
			this._findTextPatient.TabIndex = 456;
			this._findTextPatient.Validating += new System.ComponentModel.CancelEventHandler(this._findTextPatient_Validating);
			this._findTextPatient.Enter += new System.EventHandler(this._findTextPatient_Enter);
			// 
			// _labelPatient
			// 
			this._labelPatient.Location = new System.Drawing.Point(8, 9);
			this._labelPatient.Name = "_labelPatient";
			this._labelPatient.Size = new System.Drawing.Size(51, 20);
			this._labelPatient.TabIndex = 455;
			this._labelPatient.Text = "Patient";
			this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelProvider
			// 
			this._labelProvider.Location = new System.Drawing.Point(8, 37);
			this._labelProvider.Name = "_labelProvider";
			this._labelProvider.Size = new System.Drawing.Size(51, 20);
			this._labelProvider.TabIndex = 452;
			this._labelProvider.Text = "Provider";
			this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this._findTextProvider.Location = new System.Drawing.Point(92, 37);
			this._findTextProvider.Name = "_findTextProvider";
			this._findTextProvider.NameColumnName = "Person.FullName";
			this._findTextProvider.RelationStoredProcedure = null;
			this._findTextProvider.RelationTable = null;
			this._findTextProvider.Required = true;
			this._findTextProvider.SaveWhenModified = true;
			this._findTextProvider.Size = new System.Drawing.Size(287, 20);
			this._findTextProvider.TabIndex = 453;
			this._findTextProvider.Enter += new System.EventHandler(this._findTextProvider_Enter);
			// 
			// _txtShowingDetails
			// 
			this._txtShowingDetails.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._txtShowingDetails.Label = this._lblShowing;
			this._txtShowingDetails.Location = new System.Drawing.Point(384, 29);
			this._txtShowingDetails.Multiline = true;
			this._txtShowingDetails.Name = "_txtShowingDetails";
			this._txtShowingDetails.ReadOnly = true;
			this._txtShowingDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this._txtShowingDetails.Size = new System.Drawing.Size(215, 56);
			this._txtShowingDetails.TabIndex = 454;
			// 
			// TransmissonErrorEditMessageControl
			// 
			this.Controls.Add(this._panelTransmissionError);
			this.MinimumSize = new System.Drawing.Size(400, 172);
			this.Name = "TransmissonErrorEditMessageControl";
			this.Size = new System.Drawing.Size(612, 381);
			this._panelTransmissionError.ResumeLayout(false);
			this._panelTransmissionError.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._textRequestDate)).EndInit();
			this._groupBoxMessageCompletion.ResumeLayout(false);
			this._groupBoxMessageCompletion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtShowingDetails)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Control Event Handlers
		/// <summary>
		/// Sets up control events.
		/// </summary>
		/// <param name="dataObject">The data object.</param>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			// Casts the bound object to Message without a check, so this control expects a data
			// object wrapping a Message with a medication-history message attached.
			Message mainMessage = (Message)dataObject.GO;
			_messageRx = mainMessage.MessageeRxMedicationHistoryMessage;

			// The generator must exist before the patient Enter handler is called below, since
			// that handler reads details through it.
			_rxGenerator = new eRxMessageXML();

			base.InitDOControl(dataObject);

			eRxMedicationHistoryOutbound outbound = _messageRx.eRxMedicationHistoryOutbound;

			_findTextPatient.InitDOControl(new PrmDataObject(outbound.Patient));
			// A patient that is already matched is locked; an unmatched one (empty Guid) stays
			// editable so staff can pick one.
			_findTextPatient.ReadOnly = ! _findTextPatient.SelectedGuid.Equals(Guid.Empty);

			_findTextProvider.InitDOControl(new PrmDataObject(outbound.Provider));
			// A provider that is already matched (non-empty Guid) starts read-only, the same way
			// as the patient.
			bool readOnly = ! _findTextProvider.SelectedGuid.Equals(Guid.Empty);

			// An unmatched provider stays editable only when an inbound record exists and the
			// provider identifier read from its XML is non-empty; with no inbound record it stays
			// editable as well.
			if(! readOnly && ! _messageRx.IsDBNullValue("eRxInboundUid"))
			{
				readOnly = String.IsNullOrEmpty(_messageRx.eRxInbound.ProviderSPIFromXML(outbound.ProviderUid));
			}
			_findTextProvider.ReadOnly = readOnly;

			string dateFrom = "";
			string dateTo = "";

			if (! outbound.IsDBNullValue("RequestDateFrom"))
			{
				// This format gives a two-digit month and day and a four-digit year, separated by
				// dashes.
				dateFrom = outbound.RequestDateFrom.ToString("MM-dd-yyyy");
			}

			if (! outbound.IsDBNullValue("RequestDateTo"))
			{
				dateTo = outbound.RequestDateTo.ToString("MM-dd-yyyy");
			}

			string dateRange = "";
			if (! String.IsNullOrEmpty(dateFrom))
			{
				dateRange = dateFrom;
			}

			// The separator is always added, so a missing start or end date still shows, e.g.
			// "03-01-2024 - " or " - ".
			dateRange += " - ";

			if (! String.IsNullOrEmpty(dateTo))
			{
				dateRange += dateTo;
			}

			_textRequestDate.Text = dateRange;

			// Fills the "Showing" panel with the patient details on load, before the user enters
			// any field.
			_findTextPatient_Enter(this, new EventArgs());

			// The completion handler is only attached while the message is open; a completed
			// message hides the retry options.
			if (! mainMessage.IsMessageCompleted)
			{
				((FormMessage)this.ParentForm).MessageCompleted +=
					new FormMessage.MessageCompletedHandler(TransmissonErrorEditMessageControl_MessageCompleted);
			}
			else
			{
				_groupBoxMessageCompletion.Visible = false;
			}
		}

		/// <summary>
		/// Handles the message completion event.
		/// </summary>
		public bool TransmissonErrorEditMessageControl_MessageCompleted(object sender, EventArgs e)
		{
			// A struck-out message completes without a retry, whichever radio button is selected.
			if (_messageRx != null && _messageRx.MessageUid != Guid.Empty && _messageRx.Message.StrikeOut)
			{
				return true;
			}

			// When "Do Nothing" is checked, this block is skipped and the method returns true, so
			// the message completes without a retry.
			if (_radioButtonRetryeRx.Checked)
			{
				string errorType = "";
				string errorMsg = "";

				MedicationHistoryRetransmitMessage retransmit = new MedicationHistoryRetransmitMessage();

				// The current user is passed as the authorizing agent, and on failure errorType
				// and errorMsg carry back the reason.
				bool returnValue = retransmit.SubmitERx(
					PrmApplication.RuntimeContext.CurrentUserGuid, 
					_messageRx, 
					ref errorType, 
					ref errorMsg);

				if (! returnValue)
				{
					MessageBox.Show(this, errorMsg, _warningHeader, MessageBoxButtons.OK, MessageBoxIcon.Stop);

					// Moves focus to the field named by the error type so the user can correct it;
					// other error types leave focus unchanged.
					switch (errorType)
					{
						case "Provider":
							_findTextProvider.Focus();
							break;
						case "Patient":
						case "Patient Consent":
							_findTextPatient.Focus();
							break;
					}

					// Returning false keeps the message from completing after a failed retry.
					return false;
				}

				// Marks the outbound request as not processed so it is picked up again.
				_messageRx.eRxMedicationHistoryOutbound.Processed = false;
			}

			return true;
		}



		/// <summary>
		/// Also called directly from InitDOControl with this as the sender, so the panel shows the
		/// patient when the control loads.
		/// </summary>
		private void _findTextPatient_Enter(object sender, EventArgs e)
		{
			string headerMsg = "";
			string detailMsg = _rxGenerator.PatientFromXML(_messageRx, ref headerMsg);
			
			_lblShowing.Text = headerMsg;
			_txtShowingDetails.Text = detailMsg;
		}

		/// <summary>
		/// Overwrites the same label and box as the patient handler, so the panel shows whichever
		/// field was entered last.
		/// </summary>
		private void _findTextProvider_Enter(object sender, EventArgs e)
		{
			string headerMsg = "";
			string detailMsg = _rxGenerator.ProviderFromXML(_messageRx, ref headerMsg);
			
			_lblShowing.Text = headerMsg;
			_txtShowingDetails.Text = detailMsg;
		}

		/// <summary>
		/// Runs when the patient field loses focus, and passes the field and message so the choice
		/// can be compared with the stored patient.
		/// </summary>
		private void _findTextPatient_Validating(object sender, CancelEventArgs e)
		{
			string errorMsg = "";
			MedicationHistoryRetransmitMessage retransmit = new MedicationHistoryRetransmitMessage();

			bool valid = retransmit.PatientValidation(_findTextPatient, _messageRx, ref errorMsg);

			if (! valid)
			{
				MessageBox.Show(this, errorMsg, _warningHeader, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				// Reloads the original patient into the field before cancelling validation, so the
				// rejected choice is not left in place.
				_findTextPatient.LoadData(_messageRx.eRxMedicationHistoryOutbound.PatientUid);
				// Cancelling keeps focus in the patient field under Windows Forms validation, so
				// the user cannot move on until the field holds a valid patient.
				e.Cancel = true;
			}
		}
		#endregion
	}
}
