/*
 * A WinForms control that shows an outbound eligibility request that failed to transmit, loaded
 * from a Message data object. InitDOControl takes the eligibility message and its outbound
 * request, binds the patient and provider find controls, sets whether each is read-only, fills in
 * the request date, and subscribes to the parent FormMessage's completion event while the message
 * is still open. Entering either find control shows the matching patient or provider data from the
 * message XML in the side text box. On completion, the handler resubmits through
 * EligibilityRetransmitMessage when retry is chosen, and can block completion by returning false.
 * InitDOControl must run before any handler, because the handlers read the fields it sets.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.Client.UI.Messaging.MessageRx.Eligibility
{
    /// <summary>
    /// Transmission error edit message control
    /// </summary>
    public class TransmissonErrorEditMessageControl : PrmDOUserControl
    {

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The eligibility message taken from the data object in InitDOControl. It is null before
        /// that call and after Dispose.
        /// </summary>
        private MessageeRxEligibility _messageRx;
        /// <summary>
        /// Created in InitDOControl and used by the Enter handlers to pull patient or provider text
        /// out of the message XML.
        /// </summary>
        private eRxMessageXML _rxGenerator;
        /// <summary>
        /// Caption for every error box this control shows.
        /// </summary>
        private const string _warningHeader = "Download RX Benefits";

        /// <summary>
        /// Constructor
        /// </summary>
        public TransmissonErrorEditMessageControl()
        {
            // This call is required by the DotNet Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // Drops the references that InitDOControl set.
                _messageRx = null;                
                _rxGenerator = null;
                if (components != null)
                {
                    components.Dispose();
                }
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
            this._panelTransmissionError.TabIndex = 21;
            // 
            // _textRequestDate
            // 
            this._textRequestDate.Location = new System.Drawing.Point(92, 63);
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
            this._labelRequestDate.Location = new System.Drawing.Point(8, 64);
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
            this._groupBoxMessageCompletion.Size = new System.Drawing.Size(193, 68);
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
            this._radioButtonRetryeRx.Size = new System.Drawing.Size(164, 18);
            this._radioButtonRetryeRx.TabIndex = 14;
            this._radioButtonRetryeRx.TabStop = true;
            this._radioButtonRetryeRx.Text = "Retry Rx Benefits Download";
            this._radioButtonRetryeRx.UseVisualStyleBackColor = true;
            // 
            // _lblShowing
            // 
            this._lblShowing.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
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
            this._labelProvider.Location = new System.Drawing.Point(8, 35);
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
            this._findTextProvider.Location = new System.Drawing.Point(92, 35);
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
            this._txtShowingDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._txtShowingDetails.Label = this._lblShowing;
            this._txtShowingDetails.Location = new System.Drawing.Point(384, 29);
            this._txtShowingDetails.Multiline = true;
            this._txtShowingDetails.Name = "_txtShowingDetails";
            this._txtShowingDetails.ReadOnly = true;
            this._txtShowingDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this._txtShowingDetails.Size = new System.Drawing.Size(215, 79);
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

        /// <summary>
        /// Init data object
        /// </summary>
        /// <param name="dataObject"></param>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The cast assumes dataObject.GO is a Message; any other type throws
            // InvalidCastException.
            cyviRix.Prm.BusinessObject.Message message = (cyviRix.Prm.BusinessObject.Message)dataObject.GO;
            _messageRx = message.MessageeRxEligibilityMessage;            
            _rxGenerator = new eRxMessageXML();

            base.InitDOControl(dataObject);
            eRxEligibilityOutbound eRxRequest = _messageRx.eRxEligibilityOutbound;
            
            _findTextPatient.InitDOControl(new PrmDataObject(eRxRequest.Patient));
           
            // If neither patient uid nor patient external id  that mean bad xml even though 
            // the patient does not exist on our system we are sending out the name, dob, gender and address
            // becuas ein InitDOControl it only pull information out of the database
            bool isBadPatientUid = (_findTextPatient.SelectedGuid.Equals(Guid.Empty)) ? true : false; 
            // A patient that does not resolve to a Guid (SelectedGuid is Guid.Empty) makes the
            // patient control read-only. A resolved patient stays editable.
            _findTextPatient.ReadOnly =  isBadPatientUid;

            _findTextProvider.InitDOControl(new PrmDataObject(eRxRequest.Provider));
            
            // Only if Provider Uid and NPI is null mean it's junk data
            // Also bad provider uid
            bool isBadProvider = (_findTextProvider.SelectedGuid.Equals(Guid.Empty)) ? true : false; 

            // An unresolved provider stays read-only unless the message has a linked inbound
            // record. In that case an empty SPI from ProviderSPIFromXML clears the flag and the
            // control becomes editable, while a non-empty SPI keeps it read-only.
            if (isBadProvider && !_messageRx.IsDBNullValue("eRxInboundUid"))
                isBadProvider = string.IsNullOrEmpty(_messageRx.eRxInbound.ProviderSPIFromXML(eRxRequest.ProviderUid)) ? false : true;

            _findTextProvider.ReadOnly = isBadProvider;            


            string dateString = "";
            if (!eRxRequest.IsDBNullValue("RequestDate"))
            {
                // Formats as zero-padded month-day-year with a four-digit year. A DBNull
                // RequestDate leaves the box blank.
                dateString = eRxRequest.RequestDate.ToString("MM-dd-yyyy");
            }
            _textRequestDate.Text = dateString;

            // Only open messages get the completion hook. Completed ones hide the retry choices
            // instead. The cast requires the control to sit in a FormMessage that is already its
            // ParentForm.
            if (!message.IsMessageCompleted)
            {
                ((FormMessage)ParentForm).MessageCompleted += new FormMessage.MessageCompletedHandler(TransmissonErrorEditMessageControl_MessageCompleted);
            }
            else
            {
                _groupBoxMessageCompletion.Visible = false;
            }
        }

        /// <summary>
        /// Events that are called when the form message is completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool TransmissonErrorEditMessageControl_MessageCompleted(object sender, System.EventArgs e)
        {
            //Used to strike out the old rx message
            if (_messageRx != null && _messageRx.MessageUid != Guid.Empty)
            {
                // A struck-out message returns true at once, so completion goes ahead without any
                // retry.
                if (_messageRx.Message.StrikeOut)
                {
                    return true;
                }
            }

            if (_radioButtonRetryeRx.Checked)
            {
                string title = "";
                string errorMessage = "";
                EligibilityRetransmitMessage _message = new EligibilityRetransmitMessage();
                // A false result means validation failed. title then names the failing section and
                // errorMessage holds the text to show.
                bool validationError = _message.SubmitERx(PrmApplication.RuntimeContext.CurrentUserGuid, _messageRx, ref title, ref errorMessage);
                if (!validationError)
                {
                    MessageBox.Show(this, errorMessage, _warningHeader, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // The title decides focus: "Provider" moves it to the provider control, and
                    // "Patient" or "Patient Consent" moves it to the patient control. Any other
                    // title only shows the error. Returning false stops completion.
                    switch (title)
                    {
                        case "Provider":
                            _findTextProvider.Focus();
                            break;
                        case "Patient":
                        case "Patient Consent":
                            _findTextPatient.Focus();
                            break;
                    }
                    return false;
                }
                // After a successful submit, the outbound request is marked as not processed.
                _messageRx.eRxEligibilityOutbound.Processed = false;
            }

            // Reached for Do Nothing or a successful resubmit, and lets completion continue.
            return true;
        }

        private void _findTextPatient_Enter(object sender, EventArgs e)
        {
            string fieldName = "";
            // fieldName is filled by reference and becomes the caption above the details box.
            string patientXML = _rxGenerator.PatientFromXML(_messageRx, ref fieldName);
            _lblShowing.Text = fieldName;
            _txtShowingDetails.Text = patientXML;
        }

        private void _findTextProvider_Enter(object sender, EventArgs e)
        {
            string fieldName = "";
            // Same as the patient handler, but with the provider section of the message XML.
            string providerXML = _rxGenerator.ProviderFromXML(_messageRx, ref fieldName);
            _lblShowing.Text = fieldName;
            _txtShowingDetails.Text = providerXML;
        }

        private void _findTextPatient_Validating(object sender, CancelEventArgs e)
        {
            string errorMessage = "";
            EligibilityRetransmitMessage _message = new EligibilityRetransmitMessage();
            bool validation = _message.PatientValidation(_findTextPatient, _messageRx, ref errorMessage);
            if (!validation)
            {
                MessageBox.Show(this, errorMessage, _warningHeader, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure, reloads the request's original patient, dropping the user's choice,
                // and cancels validation so focus stays on the control.
                _findTextPatient.LoadData(_messageRx.eRxEligibilityOutbound.PatientUid);
                e.Cancel = true;
            }
        }


        #region Fields (4)
        private PrmPanel _panelTransmissionError;

        private PrmRadioButton _radioButtonRetryeRx;
        private PrmRadioButton _radioButtonDoNothing;
        private PrmGroupBox _groupBoxMessageCompletion;

        private PrmTextBox _textRequestDate;
        private PrmLabel _labelRequestDate;
        private PrmLabel _lblShowing;
        private FindTextControl _findTextPatient;
        private PrmLabel _labelPatient;
        private PrmLabel _labelProvider;
        private FindTextControl _findTextProvider;
        private PrmTextBox _txtShowingDetails;

        #endregion Fields
    }
}
