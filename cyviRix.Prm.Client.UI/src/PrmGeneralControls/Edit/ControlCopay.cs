/*
 * Edits a single copay deposit inside an appointment's payment area and optionally collects it by
 * credit card through a web payment widget. InitDOControl binds the Deposit, chooses read-only or
 * editable mode and, for a new deposit, starts a background check of the payer's card consent that
 * reports back to the UI thread through BeginInvoke. Column changes on the deposit switch required
 * fields and default the date and batch, and the batch can come from the user, the current user's
 * setting or a site-to-site replication batch. Scanning a card runs checks, saves and reloads the
 * appointment, opens the widget, then replaces the local draft with the deposit the widget
 * created. The shared flag _batchSiteServerAssigned links batch defaulting, batch validation and
 * the value restore after the save.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using cyviRix.Prm.Client.UI.Scheduler;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlCopay : PrmDOUserControl
    {
        /// <summary>
        /// The deposit being edited, taken from the data object in InitDOControl; every handler
        /// reads and writes through it.
        /// </summary>
        Deposit _deposit;

        private PrmLabel _labelPaymentDate;
        private FindDateBox _findDatePayment;
        private PrmLabel _labelPaymentAmount;
        public PrmTextBox _textPaymentAmount;
        private PrmLabel _labelPaymentMethod;
        private PrmLabel _labelReference;
        private PrmTextBox _textReference;
        private PrmLabel _labelBillingNote;
        private PrmTextBox _textBillingNote;
        private FindTextControl _findTextPaymentMethod;
        private PrmButton _buttonVoid;
        private FindTextControl _findTextBatch;
        private PrmLabel _labelBatch;
        private PrmButton invokeCardScanButton;
        private System.ComponentModel.IContainer components;
        private PrmLabel _labelCardOnFile;
        private PrmLabel _labelCardStatus;
        private FindTextControl _findTextFinancialCenter;
        private PrmLabel _lblFinancialCenter;
        /// <summary>
        /// Text shown in the batch box in site-to-site mode when no replication batch exists yet
        /// for the current user.
        /// </summary>
        const string _BATCH_SITE_SERVER_ASSIGNED = "Will be created on Site Server";

        [Category(" Dralano")]
        public event VoidCopayEventHandler CopayVoided;

        [Category(" Dralano")]
        public event CopayChangedEventHandler CopayChanged;

        /// <summary>
        /// Last responsible party whose consent was checked, so a repeat check for the same party
        /// is skipped.
        /// </summary>
        private System.Guid _creditCardAcctRespPartyId = System.Guid.Empty;
        private readonly string _isCardOnFile_CheckingStatus_Text = "Checking Card Status";
        private readonly string _isCardOnFile_NoConsentOnFile_Text = "No Consent on File";
        private readonly string _isCardOnFile_CreditCardServiceNotAvailable_Text = "Service Not Available";
        /// <summary>
        /// Consent state filled by the background check; its AnnualConsents are passed to the
        /// payment widget.
        /// </summary>
        private PayerConsentOnFile _payerConsentOnFile = new PayerConsentOnFile();
        /// <summary>
        /// Set once the batch is decided by site settings rather than by a selection;
        /// IsBatchSelected then passes and the restore after save-and-reload shows the placeholder
        /// text instead of a batch Guid.
        /// </summary>
        private bool _batchSiteServerAssigned = false;
        /// <summary>
        /// Financial center chosen for this deposit, kept in step with the financial center box by
        /// SelectionChangedEventHandler.
        /// </summary>
        private System.Guid _financialCenterGuid = System.Guid.Empty;

        public ControlCopay()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls; each input's ColumnName and ControlContextKey name the
        /// Deposit column it binds to, for example the amount box binds AmountInverse and the batch
        /// box looks up ViewARBatch.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelPaymentDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findDatePayment = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._labelPaymentAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textPaymentAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelPaymentMethod = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextPaymentMethod = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelReference = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textReference = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelBillingNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBillingNote = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._buttonVoid = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._findTextBatch = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelBatch = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.invokeCardScanButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._labelCardOnFile = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCardStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textPaymentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPaymentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBillingNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextFinancialCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelPaymentDate
            // 
            this._labelPaymentDate.AutoSize = true;
            this._labelPaymentDate.Location = new System.Drawing.Point(6, 48);
            this._labelPaymentDate.Margin = new System.Windows.Forms.Padding(0);
            this._labelPaymentDate.Name = "_labelPaymentDate";
            this._labelPaymentDate.Size = new System.Drawing.Size(30, 13);
            this._labelPaymentDate.TabIndex = 0;
            this._labelPaymentDate.Text = "Date";
            this._labelPaymentDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findDatePayment
            // 
            this._findDatePayment.BackColor = System.Drawing.Color.White;
            this._findDatePayment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findDatePayment.ColumnName = "DepositDate";
            this._findDatePayment.ControlContextKey = "DepositDate";
            this._findDatePayment.Label = this._labelPaymentDate;
            this._findDatePayment.Location = new System.Drawing.Point(6, 66);
            this._findDatePayment.Margin = new System.Windows.Forms.Padding(0);
            this._findDatePayment.Name = "_findDatePayment";
            this._findDatePayment.SaveWhenModified = true;
            this._findDatePayment.Size = new System.Drawing.Size(122, 23);
            this._findDatePayment.TabIndex = 1;
            // 
            // _labelPaymentAmount
            // 
            this._labelPaymentAmount.AutoSize = true;
            this._labelPaymentAmount.Location = new System.Drawing.Point(6, 7);
            this._labelPaymentAmount.Name = "_labelPaymentAmount";
            this._labelPaymentAmount.Size = new System.Drawing.Size(43, 13);
            this._labelPaymentAmount.TabIndex = 2;
            this._labelPaymentAmount.Text = "Amount";
            this._labelPaymentAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textPaymentAmount
            // 
            this._textPaymentAmount.AutoSize = false;
            this._textPaymentAmount.ColumnName = "AmountInverse";
            this._textPaymentAmount.ControlContextKey = "AmountInverse";
            this._textPaymentAmount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal;
            this._textPaymentAmount.Label = this._labelPaymentAmount;
            this._textPaymentAmount.Location = new System.Drawing.Point(9, 24);
            this._textPaymentAmount.Mask = null;
            this._textPaymentAmount.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textPaymentAmount.Name = "_textPaymentAmount";
            this._textPaymentAmount.OnEnterValue = null;
            this._textPaymentAmount.Padding = new System.Windows.Forms.Padding(4);
            this._textPaymentAmount.SaveWhenModified = true;
            this._textPaymentAmount.Size = new System.Drawing.Size(75, 22);
            this._textPaymentAmount.TabIndex = 3;
            // 
            // _labelPaymentMethod
            // 
            this._labelPaymentMethod.AutoSize = true;
            this._labelPaymentMethod.Location = new System.Drawing.Point(98, 7);
            this._labelPaymentMethod.Margin = new System.Windows.Forms.Padding(0);
            this._labelPaymentMethod.Name = "_labelPaymentMethod";
            this._labelPaymentMethod.Size = new System.Drawing.Size(43, 13);
            this._labelPaymentMethod.TabIndex = 4;
            this._labelPaymentMethod.Text = "Method";
            this._labelPaymentMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextPaymentMethod
            // 
            this._findTextPaymentMethod.BackColor = System.Drawing.Color.White;
            this._findTextPaymentMethod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextPaymentMethod.ColumnName = "PaymentTypeUid";
            this._findTextPaymentMethod.ControlContextKey = "PaymentTypeUid";
            this._findTextPaymentMethod.DisplayOrderColumn = null;
            this._findTextPaymentMethod.FindTableName = "ListPaymentType";
            this._findTextPaymentMethod.Label = this._labelPaymentMethod;
            this._findTextPaymentMethod.Location = new System.Drawing.Point(95, 24);
            this._findTextPaymentMethod.Name = "_findTextPaymentMethod";
            this._findTextPaymentMethod.SaveWhenModified = true;
            this._findTextPaymentMethod.Size = new System.Drawing.Size(150, 22);
            this._findTextPaymentMethod.TabIndex = 5;
            this._findTextPaymentMethod.ToolTipText = "";
            this._findTextPaymentMethod.SelectionChanged += new System.EventHandler(this._findTextPaymentMethod_SelectionChanged);
            // 
            // _labelReference
            // 
            this._labelReference.AutoSize = true;
            this._labelReference.Location = new System.Drawing.Point(263, 7);
            this._labelReference.Margin = new System.Windows.Forms.Padding(0);
            this._labelReference.Name = "_labelReference";
            this._labelReference.Size = new System.Drawing.Size(57, 13);
            this._labelReference.TabIndex = 6;
            this._labelReference.Text = "Reference";
            this._labelReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textReference
            // 
            this._textReference.ColumnName = "ReferenceNumber";
            this._textReference.ControlContextKey = "ReferenceNumber";
            this._textReference.Label = this._labelReference;
            this._textReference.Location = new System.Drawing.Point(266, 24);
            this._textReference.Mask = null;
            this._textReference.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textReference.Name = "_textReference";
            this._textReference.OnEnterValue = null;
            this._textReference.Padding = new System.Windows.Forms.Padding(4);
            this._textReference.SaveWhenModified = true;
            this._textReference.Size = new System.Drawing.Size(124, 22);
            this._textReference.TabIndex = 7;
            // 
            // _labelBillingNote
            // 
            this._labelBillingNote.AutoSize = true;
            this._labelBillingNote.Location = new System.Drawing.Point(6, 95);
            this._labelBillingNote.Margin = new System.Windows.Forms.Padding(0);
            this._labelBillingNote.Name = "_labelBillingNote";
            this._labelBillingNote.Size = new System.Drawing.Size(60, 13);
            this._labelBillingNote.TabIndex = 8;
            this._labelBillingNote.Text = "Billing Note";
            this._labelBillingNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBillingNote
            // 
            this._textBillingNote.ColumnName = "Comment";
            this._textBillingNote.ControlContextKey = "Comment";
            this._textBillingNote.Label = this._labelBillingNote;
            this._textBillingNote.Location = new System.Drawing.Point(9, 113);
            this._textBillingNote.Mask = null;
            this._textBillingNote.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBillingNote.Name = "_textBillingNote";
            this._textBillingNote.OnEnterValue = null;
            this._textBillingNote.Padding = new System.Windows.Forms.Padding(4);
            this._textBillingNote.SaveWhenModified = true;
            this._textBillingNote.Size = new System.Drawing.Size(572, 22);
            this._textBillingNote.TabIndex = 9;
            // 
            // _buttonVoid
            // 
            this._buttonVoid.AutoSize = true;
            this._buttonVoid.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonVoid.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._buttonVoid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonVoid.Image = null;
            this._buttonVoid.Location = new System.Drawing.Point(373, 146);
            this._buttonVoid.Margin = new System.Windows.Forms.Padding(0);
            this._buttonVoid.Name = "_buttonVoid";
            this._buttonVoid.Size = new System.Drawing.Size(130, 27);
            this._buttonVoid.TabIndex = 10;
            this._buttonVoid.Text = "&Delete Payment";
            this._buttonVoid.Click += new System.EventHandler(this._buttonVoid_Click);
            // 
            // _findTextBatch
            // 
            this._findTextBatch.BackColor = System.Drawing.Color.White;
            this._findTextBatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextBatch.ColumnName = "ARBatchUid";
            this._findTextBatch.ControlContextKey = "ARBatchUid";
            this._findTextBatch.DisplayOrderColumn = null;
            this._findTextBatch.FindTableName = "ViewARBatch";
            this._findTextBatch.Label = this._labelBatch;
            this._findTextBatch.Location = new System.Drawing.Point(266, 66);
            this._findTextBatch.Name = "_findTextBatch";
            this._findTextBatch.NameColumnName = "ARBatch.Name";
            this._findTextBatch.SaveWhenModified = true;
            this._findTextBatch.Size = new System.Drawing.Size(333, 23);
            this._findTextBatch.TabIndex = 12;
            this._findTextBatch.ToolTipText = "";
            this._findTextBatch.SelectionChanged += new System.EventHandler(this._findTextBatch_SelectionChanged);
            // 
            // _labelBatch
            // 
            this._labelBatch.AutoSize = true;
            this._labelBatch.Location = new System.Drawing.Point(263, 48);
            this._labelBatch.Margin = new System.Windows.Forms.Padding(0);
            this._labelBatch.Name = "_labelBatch";
            this._labelBatch.Size = new System.Drawing.Size(35, 13);
            this._labelBatch.TabIndex = 11;
            this._labelBatch.Text = "Batch";
            this._labelBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // invokeCardScanButton
            // 
            this.invokeCardScanButton.AutoSize = true;
            this.invokeCardScanButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.invokeCardScanButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.invokeCardScanButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.invokeCardScanButton.Image = null;
            this.invokeCardScanButton.Location = new System.Drawing.Point(84, 146);
            this.invokeCardScanButton.Margin = new System.Windows.Forms.Padding(0);
            this.invokeCardScanButton.Name = "invokeCardScanButton";
            this.invokeCardScanButton.Size = new System.Drawing.Size(130, 27);
            this.invokeCardScanButton.TabIndex = 13;
            this.invokeCardScanButton.Text = "Scan Credit Card";
            this.invokeCardScanButton.UseVisualStyleBackColor = true;
            this.invokeCardScanButton.Click += new System.EventHandler(this.invokeCardScanButton_Click);
            // 
            // _labelCardOnFile
            // 
            this._labelCardOnFile.AutoSize = true;
            this._labelCardOnFile.Location = new System.Drawing.Point(234, 153);
            this._labelCardOnFile.Margin = new System.Windows.Forms.Padding(0);
            this._labelCardOnFile.Name = "_labelCardOnFile";
            this._labelCardOnFile.Size = new System.Drawing.Size(116, 13);
            this._labelCardOnFile.TabIndex = 14;
            this._labelCardOnFile.Text = "You have cards on file.";
            this._labelCardOnFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelCardOnFile.Visible = false;
            // 
            // _labelCardStatus
            // 
            this._labelCardStatus.AutoSize = true;
            this._labelCardStatus.Location = new System.Drawing.Point(239, 153);
            this._labelCardStatus.Name = "_labelCardStatus";
            this._labelCardStatus.Size = new System.Drawing.Size(110, 13);
            this._labelCardStatus.TabIndex = 15;
            this._labelCardStatus.Text = "Checking Card Status";
            this._labelCardStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelCardStatus.Visible = false;
            // 
            // _findTextFinancialCenter
            // 
            this._findTextFinancialCenter.BackColor = System.Drawing.Color.White;
            this._findTextFinancialCenter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextFinancialCenter.ColumnName = "TargetFinancialCenterUid";
            this._findTextFinancialCenter.ControlContextKey = "TargetFinancialCenterUid";
            this._findTextFinancialCenter.DisplayOrderColumn = null;
            this._findTextFinancialCenter.FindTableName = "FinancialCenter";
            this._findTextFinancialCenter.Label = this._lblFinancialCenter;
            this._findTextFinancialCenter.Location = new System.Drawing.Point(403, 24);
            this._findTextFinancialCenter.Name = "_findTextFinancialCenter";
            this._findTextFinancialCenter.NameColumnName = "TargetFinancialCenter.Name";
            this._findTextFinancialCenter.SaveWhenModified = true;
            this._findTextFinancialCenter.Size = new System.Drawing.Size(196, 23);
            this._findTextFinancialCenter.TabIndex = 16;
            this._findTextFinancialCenter.ToolTipText = "";
            this._findTextFinancialCenter.SelectionChanged += new System.EventHandler(this.SelectionChangedEventHandler);
            // 
            // _lblFinancialCenter
            // 
            this._lblFinancialCenter.AutoSize = true;
            this._lblFinancialCenter.Location = new System.Drawing.Point(404, 7);
            this._lblFinancialCenter.Margin = new System.Windows.Forms.Padding(0);
            this._lblFinancialCenter.Name = "_lblFinancialCenter";
            this._lblFinancialCenter.Size = new System.Drawing.Size(83, 13);
            this._lblFinancialCenter.TabIndex = 17;
            this._lblFinancialCenter.Text = "Financial Center";
            this._lblFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCopay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._lblFinancialCenter);
            this.Controls.Add(this._findTextFinancialCenter);
            this.Controls.Add(this.invokeCardScanButton);
            this.Controls.Add(this._findTextBatch);
            this.Controls.Add(this._labelBatch);
            this.Controls.Add(this._buttonVoid);
            this.Controls.Add(this._textBillingNote);
            this.Controls.Add(this._labelBillingNote);
            this.Controls.Add(this._textReference);
            this.Controls.Add(this._labelReference);
            this.Controls.Add(this._findTextPaymentMethod);
            this.Controls.Add(this._labelPaymentMethod);
            this.Controls.Add(this._textPaymentAmount);
            this.Controls.Add(this._labelPaymentAmount);
            this.Controls.Add(this._findDatePayment);
            this.Controls.Add(this._labelPaymentDate);
            this.Controls.Add(this._labelCardStatus);
            this.Controls.Add(this._labelCardOnFile);
            this.Name = "ControlCopay";
            this.Size = new System.Drawing.Size(608, 184);
            ((System.ComponentModel.ISupportInitialize)(this._textPaymentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextPaymentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBillingNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextFinancialCenter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Binds the deposit and sets the control's mode; it runs again from Reset with a new
        /// deposit.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            _deposit = (Deposit)DataObject.GO;
            // A completed deposit that is not newly created is shown read-only, and only the
            // delete button may remain usable, depending on IsDeleteable.
            if (_deposit != null && _deposit.IsComplete && !_deposit.IsCreated)
            {
                SetEnabled(false);

                bool loadBackupBeingEdited = true;
                bool isDeletable = _deposit.IsDeleteable(out loadBackupBeingEdited);
                if (isDeletable)
                {
                    _buttonVoid.Text = "&Delete Payment";
                    _buttonVoid.Enabled = true;
                }
                else
                {
                    _buttonVoid.Enabled = false;
                }
            }
            else
            {
                // Draft or new deposits are editable, but there is nothing saved to delete yet.
                SetEnabled(true);
                _buttonVoid.Enabled = false;
            }
            // The scan button stays hidden until a payment method that allows scanning is
            // selected.
            invokeCardScanButton.Visible = false;
            invokeCardScanButton.Enabled = false;
            _labelCardOnFile.Visible = false;

            // Keeps closed batches out of the batch lookup.
            _findTextBatch.ControlContext.Add("IncludeClosedBatches", false);

            // Routes deposit column changes to _deposit_Updated, which drives the required-field
            // and defaulting rules.
            AttachEntityObjectUpdateEventHandler(_deposit, new ColumnChangeBroker.ColumnChangeHandler(_deposit_Updated));

            // When financials are off on this client and the site is not site-to-site, every field
            // and the delete button are locked whatever the deposit state.
            if (!Financials.EnableFinancialsOnClient() && !Financials.IsSiteToSite())
            {
                this.SetEnabled(false);
                _buttonVoid.Enabled = false;
            }

            // Only a new deposit triggers the consent lookup, and it runs on a worker thread so
            // the service call does not block the UI.
            if (_deposit != null && _deposit.RowState == System.Data.DataRowState.Added)
            {
                Task.Run(() => InitCreditCardConsent());
            }
        }

        /// <summary>
        /// After the base load, refreshes the financial center state, which depends on the loaded
        /// deposit.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            setFinancialCenter();
        }

        /// <summary>
        /// Shows the financial center field only when the practice setting is on; the stored value
        /// is the deposit's own target center, or the parent appointment's center when that column
        /// is DBNull.
        /// </summary>
        private void setFinancialCenter()
        {
            bool enableFinancialCenter = PrmApplication.ApplicationContext.CurrentUser.GetPracticeSetting<bool>("EnableDepositsByFinancialCenter");
            if (enableFinancialCenter)
            {
                _financialCenterGuid = _deposit.IsDBNullValue(nameof(Deposit.TargetFinancialCenterUid)) ? getParentAppointment().FinancialCenterUid : _deposit.TargetFinancialCenterUid;
            }
            _findTextFinancialCenter.Visible = enableFinancialCenter;
            _lblFinancialCenter.Visible = enableFinancialCenter;       
        }

        /// <summary>
        /// Validates, then saves through the base class; each rejection shows a message and returns
        /// false so the save stops.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool DisplayMessageToUser(string message, string title)
            {
                MessageBox.Show(this, message, title);
                return false;
            }

            // A caret in the reference or the billing note is rejected before anything else is
            // checked.
            if (ReferenceNumber.Contains("^"))
            {
                return DisplayMessageToUser("Invalid reference number. Reference number should not contain special characters. (^)", "Required Data Error");
            }
            else if (BillingNote.Contains("^"))
            {
                return DisplayMessageToUser("Invalid note. Note should not contain special characters. (^)", "Required Data Error");
            }
            else if (_findTextBatch.SelectedGuid != System.Guid.Empty)
            {
                if (!Modified)
                {
                    return true;
                }

                ARBatchFactory factory = new ARBatchFactory(_deposit.Context);
                var Batch = factory.FindObject(_findTextBatch.SelectedGuid);

                // The batch is looked up and checked by the appointment payment control's posting
                // rule; on failure the focus moves to the batch box.
                if (!ControlAppointmentPayment.IsDepositPostOk(this, Batch))
                {
                    _findTextBatch.Focus();
                    return false;
                }
            }

            // Detaches the handler that EnableForValidResponse attaches, so the form can close
            // again once saving proceeds.
            ParentDOForm.FormClosing -= ParentDOForm_FormClosing;

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Looks exactly two levels up, the grandparent, for the appointment payment control and
        /// returns its appointment entity; any other layout gives null.
        /// </summary>
        private Appointment getParentAppointment()
        {
            Control ctlParent = (Parent != null) ? Parent.Parent : null;
            if (ctlParent is ControlAppointmentPayment)
            {
                Appointment appt = (Appointment)((ControlAppointmentPayment)ctlParent).DataObject.EO;
                return appt;
            }
            return null;
        }

        private ControlAppointmentPayment getControlAppointmentPayment()
        {
            return Parent?.Parent as ControlAppointmentPayment;
        }

        /// <summary>
        /// Unlike the lookups above, walks the whole parent chain and returns the first appointment
        /// edit control found, or null.
        /// </summary>
        private ControlAppointmentEdit getParentAppointmentEdit()
        {
            Control parent = this.Parent;
            ControlAppointmentEdit result = null;
            while (parent != null)
            {
                if (parent is ControlAppointmentEdit)
                {
                    result = (ControlAppointmentEdit)parent;
                    return result;
                }
                parent = parent.Parent;
            }
            return null;
        }



        /// <summary>
        /// Deletes or voids the saved deposit; on success raises CopayVoided, then refetches the
        /// appointment's edit data and reloads the payment control so the removed payment
        /// disappears.
        /// </summary>
        private void _buttonVoid_Click(object sender, EventArgs e)
        {
            bool bSuccess = false;
            Deposit dspst = (Deposit)DataObject.EO;
            bSuccess = ControlDeposit.DeleteVoid(ParentForm, dspst.Context, dspst.DepositUid, dspst.ARBatchUid, true);
            if (bSuccess)
            {
                if (CopayVoided != null)
                    CopayVoided(sender, e);
                Appointment appointment = this.getParentAppointment();
                if (appointment != null)
                {
                    appointment.Context.FetchEntityList("LoadAppointmentEdit", new object[] { "@appointmentUid", appointment.AppointmentUid, "@patientUid", appointment.PatientUid });
                    Control parentControl = (Parent != null) ? Parent.Parent : null;
                    if (parentControl is ControlAppointmentPayment)
                    {
                        ((ControlAppointmentPayment)parentControl).LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread, so every UI change is marshalled with BeginInvoke.
        /// </summary>
        private void InitCreditCardConsent()
        {
            try
            {
                // only do the background check if the appSerDriver is available
                if (CreditCardAppServerWrapper.IsServiceAvailable(false))
                {
                    // Any exception here, including the case where no parent appointment is found,
                    // ends in the catch below and shows the service-not-available state.
                    Appointment AppointmentEntity = getParentAppointment();
                    System.Guid AcctRespPartyId = AppointmentEntity.Account.AccountResponsiblePartyUid;
                    // An empty party or the party already checked ends the method without a
                    // service call or any view change.
                    if (AcctRespPartyId != System.Guid.Empty && AcctRespPartyId != _creditCardAcctRespPartyId)
                    {
                        // The party is recorded before the call, so a failing call is not retried
                        // for the same party.
                        _creditCardAcctRespPartyId = AcctRespPartyId;
                        BeginInvoke((MethodInvoker)UpdateViewConsentChecking);
                        using (CreditCardAppServerWrapper ccAppServerWrapper = new CreditCardAppServerWrapper())
                        {
                            AreConsentAnnualsOnFileResponseType areConsentAnnualsOnFileResponseType = ccAppServerWrapper.AreConsentAnnualsOnFile(AcctRespPartyId);
                            // The response supplies both the cards-on-file flag and the consent
                            // details that the payment widget receives later.
                            _payerConsentOnFile.InitObject(AcctRespPartyId, areConsentAnnualsOnFileResponseType.AreCreditCardsOnFile, areConsentAnnualsOnFileResponseType);

                            if (_payerConsentOnFile.HasAnnualConsentOnFile)
                            {
                                BeginInvoke((MethodInvoker)UpdateViewConsentOnFile);
                            }
                            else
                            {
                                BeginInvoke((MethodInvoker)UpdateViewConsentNotOnFile);
                            }
                        }
                    }
                }
            }
            catch
            {
                // The handle must exist and not be disposed before BeginInvoke, since the control
                // may close while the check is running.
                if (Created && !IsDisposed)
                    BeginInvoke((MethodInvoker)UpdateViewConsentNotAvailable);
            }
        }


        /// <summary>
        /// Final state when the consent check fails: a status message, no card-on-file label, and
        /// the scan button hidden and disabled.
        /// </summary>
        public void UpdateViewConsentNotAvailable()
        {
            _labelCardStatus.Text = _isCardOnFile_CreditCardServiceNotAvailable_Text;
            _labelCardStatus.Visible = true;
            _labelCardOnFile.Visible = false;
            invokeCardScanButton.Visible = false;
            invokeCardScanButton.Enabled = false;
        }

        /// <summary>
        /// Shown while the consent call is in flight.
        /// </summary>
        public void UpdateViewConsentChecking()
        {
            _labelCardStatus.Text = _isCardOnFile_CheckingStatus_Text;
            _labelCardStatus.Visible = true;
        }

        /// <summary>
        /// Annual consent exists: the status text gives way to the card-on-file label, and the scan
        /// button is hidden and disabled.
        /// </summary>
        public void UpdateViewConsentOnFile()
        {
            _labelCardStatus.Visible = false;
            _labelCardOnFile.Visible = true;
            invokeCardScanButton.Visible = false;
            invokeCardScanButton.Enabled = false;
        }

        /// <summary>
        /// Only the text changes; the status label is already visible from
        /// UpdateViewConsentChecking.
        /// </summary>
        public void UpdateViewConsentNotOnFile()
        {
            _labelCardStatus.Text = _isCardOnFile_NoConsentOnFile_Text;
        }

        /// <summary>
        /// Rebinds the control to another deposit and reloads it, then clears the method text and
        /// re-enables the form's accept button, which is cast to PrmButton.
        /// </summary>
        public void Reset(Deposit newDeposit)
        {
            this.InitDOControl(new PrmDataObject(newDeposit));
            this.LoadData();
            // need to reset the form explictly
            _findTextPaymentMethod.Text = "";
            ((PrmButton)ParentForm.AcceptButton).Enabled = true;
        }

        /// <summary>
        /// Called when Amount or PaymentTypeUid changes, with the other column's name as the second
        /// argument. If the proposed value is DBNull and the other column is also DBNull, the row
        /// is blank, so requirements are dropped and the date, batch and reference are cleared;
        /// otherwise the fields become required and the date and batch are defaulted.
        /// </summary>
        private void SetRequiredFields(object oProposedValue, string sPropertyIsDBNullValue)
        {
            if ((oProposedValue == DBNull.Value) && _deposit.IsDBNullValue(sPropertyIsDBNullValue))
            {
                _textPaymentAmount.Required = false;
                _findTextPaymentMethod.Required = false;
                _findDatePayment.Required = false;
                _textReference.Required = false;
                ReferenceNumber = "";
                _deposit.SetProperty(nameof(Deposit.DepositDate), null);
                _findDatePayment.LoadData();
                _findTextBatch.Required = false;
                _deposit.SetProperty(nameof(Deposit.ARBatchUid), null);
                _findTextBatch.LoadData();
            }
            else
            {
                _textPaymentAmount.Required = true;
                _findTextPaymentMethod.Required = true;
                _findDatePayment.Required = true;
                _textReference.Required = true;

                // A missing deposit date takes the date box's value, or today when the box is
                // empty, and the box is then reloaded to show it.
                if (_deposit.IsDBNullValue(nameof(Deposit.DepositDate)))
                {
                    DateTime? depositdate = _findDatePayment.DateTimeValueNull;

                    if (depositdate.HasValue)
                        _deposit.DepositDate = depositdate.Value;
                    else
                        _deposit.DepositDate = DateTime.Today;

                    _findDatePayment.LoadData();
                }
                _findTextBatch.Required = true;
                setDepositBatch();
            }
        }

        /// <summary>
        /// Defaults the batch only while the deposit has none. Outside site-to-site it uses the
        /// current user's batch when one is set; in site-to-site it shows the existing replication
        /// batch name, or the placeholder when none exists, without creating a batch.
        /// </summary>
        private void setDepositBatch()
        {
            if (_deposit.ARBatch == null)
            {
                if (!Financials.IsSiteToSite())
                {
                    // for site to site, this is determined by the site setting, for financials set to use current user's batchUid
                    if (!PrmApplication.ApplicationContext.CurrentUser.ARBatchUid.Equals(Guid.Empty))
                    {
                        _deposit.ARBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
                        _findTextBatch.LoadData();
                    }
                }
                else
                {
                    var arBatchInfo = getArBatchUidBasedUponSiteSettings(_deposit.Context, autoCreateBatchIfNotExists: false);
                    
                    if (arBatchInfo != null)
                    {
                        _findTextBatch.SetText(arBatchInfo.Name);
                    }
                    else
                    {
                        _findTextBatch.SetText(_BATCH_SITE_SERVER_ASSIGNED);
                    }
                    // Set in both site-to-site outcomes, whether or not a batch was found.
                    _batchSiteServerAssigned = true;
                }
            }
        }

        /// <summary>
        /// Example: typing an amount while the payment type is still empty gives a non-DBNull
        /// proposed value, so all fields become required, the date defaults to today if unset, and
        /// focus moves to the method box.
        /// </summary>
        private void _deposit_Updated(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            switch (e.Column.ColumnName)
            {
                case nameof(Deposit.Amount):
                    this.SetRequiredFields(e.ProposedValue, nameof(Deposit.PaymentTypeUid));
                    if (e.ProposedValue != System.DBNull.Value || !_deposit.IsDBNullValue(nameof(Deposit.PaymentTypeUid)))
                        _findTextPaymentMethod.Focus();
                    break;
                case nameof(Deposit.PaymentTypeUid):
                    this.SetRequiredFields(e.ProposedValue, nameof(Deposit.Amount));
                    break;
            }
        }


        #region Properties
        /// <summary>
        /// Thin wrappers over the input controls, used to snapshot and restore values around the
        /// save-and-reload.
        /// </summary>
        private string PaymentAmount { get { return _textPaymentAmount.Text; } set { _textPaymentAmount.Text = value; } }
        private string ReferenceNumber { get { return _textReference.Text; } set { _textReference.Text = value; } }
        private System.Guid PaymentGuid { get { return _findTextPaymentMethod.SelectedGuid; } set { _findTextPaymentMethod.SelectedGuid = value; } }
        private System.Guid FinancialCenterGuid { get { return _findTextFinancialCenter.SelectedGuid; } set { _findTextFinancialCenter.SelectedGuid = value; } }
        private Neo.Core.NeoDate PaymentDate { get { return _findDatePayment.Date; } set { _findDatePayment.Date = value; } }
        private System.Guid BatchGuid { get { return _findTextBatch.SelectedGuid; } set { _findTextBatch.SelectedGuid = value; } }
        private string BillingNote { get { return _textBillingNote.Text; } set { _textBillingNote.Text = value; } }
        #endregion Properties

        /// <summary>
        /// Sets every field's enabled state together with the form's Cancel button and attaches the
        /// closing handler, which blocks a close whose dialog result is Cancel.
        /// </summary>
        void EnableForValidResponse(bool val)
        {
            SetEnabled(val);

            ((PrmButton)this.ParentDOForm.CancelButton).Enabled = val;
            this.ParentDOForm.FormClosing += ParentDOForm_FormClosing;
        }

        /// <summary>
        /// Saves and reloads the appointment before the card scan while keeping the user's copay
        /// entries. The values are copied out first, the reference is cleared in both the deposit
        /// and the box so the save does not store it, and after the reload the values are written
        /// back into the controls.
        /// </summary>
        private void preCreditCardPaymentCall()
        {
            ControlAppointmentEdit ctlAppointmentEdit = getParentAppointmentEdit();
            if (ctlAppointmentEdit == null)
                return;

            CreditCardDepositBridge bridge = new CreditCardDepositBridge
            {
                PaymentAmount = this.PaymentAmount,
                PaymentGuid = this.PaymentGuid,
                FinancialCenterGuid = this.FinancialCenterGuid,
                ReferenceNumber = this.ReferenceNumber,
                PaymentDate = this.PaymentDate,
                BillingNote = this.BillingNote,
                BatchGuid = this.BatchGuid
            };

            _deposit.ReferenceNumber = string.Empty;
            this.ReferenceNumber = string.Empty;

            ctlAppointmentEdit.preCreditCardScanSaveAndReload();

            this.PaymentAmount = bridge.PaymentAmount;
            this.PaymentGuid = bridge.PaymentGuid;
            this.FinancialCenterGuid = bridge.FinancialCenterGuid;
            this.ReferenceNumber = bridge.ReferenceNumber;
            this.PaymentDate = bridge.PaymentDate;
            this.BillingNote = bridge.BillingNote;
            // A site-assigned batch has no selected Guid to restore, so only the placeholder text
            // is shown again.
            if (!_batchSiteServerAssigned)
            {
                this.BatchGuid = bridge.BatchGuid;
            }
            else
            {
                _findTextBatch.SetText(_BATCH_SITE_SERVER_ASSIGNED);
            }

            // The reference and note are written back into the deposit only while its row is still
            // attached to a table.
            if (_deposit.RowState != System.Data.DataRowState.Detached)
            {
                _deposit.ReferenceNumber = this.ReferenceNumber;
                _deposit.Comment = this.BillingNote;
            }
        }

        /// <summary>
        /// Outside site-to-site, returns the batch currently selected in the box. In site-to-site,
        /// gets the current user's replication batch and creates it only when
        /// autoCreateBatchIfNotExists is true; defaulting passes false, while a card payment passes
        /// true.
        /// </summary>
        private ARBatchInfo getArBatchUidBasedUponSiteSettings(ObjectContext objectContext, bool autoCreateBatchIfNotExists = true)
        {
            if (!Financials.IsSiteToSite())
            {
                return new ARBatchInfo(BatchGuid, _findTextBatch.Text);
            }

            Guid currentUserGuid = PrmApplication.RuntimeContext.CurrentUserGuid;
            var login = PrmApplication.ApplicationContext.CurrentUser.Login;

            var arBatchInfo = ARBatch.GetOrCreateCurrentSiteReplicationBatchByUser(objectContext, currentUserGuid, login, autoCreateBatchIfNotExists);
            return arBatchInfo;
        }

        /// <summary>
        /// Keeps _financialCenterGuid in step with the financial center box.
        /// </summary>
        void SelectionChangedEventHandler(object sender, EventArgs e)
        {
            FindTextControl obj = sender as FindTextControl;
            if (obj != null)
            {
                _financialCenterGuid = obj.SelectedGuid;
            }
        }

        /// <summary>
        /// The checks and the save-and-reload run first, and the widget opens only if the
        /// appointment is then in the Unchanged state, meaning it is saved with no pending edits.
        /// </summary>
        private void invokeCardScanButton_Click(object sender, EventArgs e)
        {
            if (!PreInvokeCardScanButtonCheck())
            {
                return;
            }

            // before invoking the scanner, do a mini save and reload of entity so that data will persist
            this.preCreditCardPaymentCall();

            Appointment AppointmentEntity = getParentAppointment();

            // if an appointment exists
            if (AppointmentEntity != null && AppointmentEntity.RowState == System.Data.DataRowState.Unchanged)
            {
                // The appointment's service site is passed only when this control sits in the
                // visit payment group box; otherwise an empty Guid is sent.
                var serviceSiteUid = this.Parent?.Name == "_groupBoxVisitPayment" ? AppointmentEntity.ServiceSiteUid : System.Guid.Empty;

                OneTimePaymentResult oneTimePaymentResult = DisplayCreditCardWidget(
                    AppointmentEntity.Account.AccountResponsiblePartyUid,
                    AppointmentEntity.Uid,
                    _deposit.DepositMacroUid,
                    (getArBatchUidBasedUponSiteSettings(_deposit.Context, autoCreateBatchIfNotExists: true) as ARBatchInfo).ARBatchUid,
                    FinancialCenterGuid,
                    serviceSiteUid,
                    Convert.ToDecimal(_textPaymentAmount.Text),
                    BillingNote,
                    this,
                    _payerConsentOnFile.AnnualConsents);
                // An empty deposit Guid means the widget created no deposit, so only the scan
                // button's state is evaluated again.
                if (oneTimePaymentResult.DepositUid == Guid.Empty)
                {
                    _findTextPaymentMethod_SelectionChanged();
                }
                else
                {
                    // A created deposit replaces the local draft; the reference box is re-enabled
                    // and listeners are told the copay changed.
                    LoadCreditCardDeposit(oneTimePaymentResult.DepositUid);
                    _textReference.Enabled = true;

                    CopayChanged?.Invoke(sender, e);
                }
            }
            else
            {
                // Re-evaluates the scan button before explaining that the appointment must be
                // saved first.
                _findTextPaymentMethod_SelectionChanged(this, null);
                DisplayExclamationMessageToUser(
                    "The appointment was not saved to the PRM database.\r\n\r\n" +
                    "Please make sure all required fields on the Appointment tab have been entered and then press the 'Scan Credit Card' button, again.",
                    "Please Save Appointment");
            }
        }

        /// <summary>
        /// Checks in this order: appointment edit control present, required fields, calendar,
        /// batch, then the user's confirmation to save; the first failure returns false.
        /// </summary>
        private bool PreInvokeCardScanButtonCheck()
        {
            ControlAppointmentEdit ctlAppointmentEdit = getParentAppointmentEdit();
            if (ctlAppointmentEdit == null)
                return false;

            var savedRefNum = _textReference.Text;
            // A temporary reference value keeps an empty reference from failing the appointment's
            // required check on its own; the user's text is put back before the result is read.
            _textReference.Text = "Place Holder";
            var isRequiredOk = ctlAppointmentEdit.ValidateRequired();
            _textReference.Text = savedRefNum;
            if (!isRequiredOk)
            {
                return false;
            }

            if (!ctlAppointmentEdit.IsCalendarSelected())
            {
                return DisplayExclamationMessageToUser("A calendar must be selected before scanning.", "Select a Calendar");
            }

            if (!IsBatchSelected())
            {
                return DisplayExclamationMessageToUser("A batch must be selected before scanning.", "Select a Batch");
            }

            if(!DisplayConfirmationMessageToUser("Appointment must be saved before scanning.\nDo you want to continue?", "Appointment Not Saved"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false so callers can return the message call directly as a failed check.
        /// </summary>
        private bool DisplayExclamationMessageToUser(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// True only on Yes.
        /// </summary>
        private bool DisplayConfirmationMessageToUser(string message, string title)
        {
            DialogResult dialogResult = MessageBox.Show(message, title, MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.No)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the local draft deposit and clears its context, then reinitializes and reloads
        /// the parent payment control and this control. In this class _deposit is reassigned only
        /// in InitDOControl, so the final check passes only if the parent's reload rebinds this
        /// control to the deposit the widget created.
        /// </summary>
        private void LoadCreditCardDeposit(Guid NewDepositUid)
        {
            this._deposit.Delete();
            this._deposit.Context.Clear();

            ControlAppointmentPayment ctlAppointmentPayment = getControlAppointmentPayment();
            ctlAppointmentPayment.InitDOControl(ctlAppointmentPayment.DataObject);
            ctlAppointmentPayment.LoadData();

            this.LoadData();

            if (NewDepositUid != this._deposit.DepositUid)
                throw new DeveloperException("Could not locate the Credit Card deposit.");
        }

        /// <summary>
        /// Opens the payment widget and, when it reports a deposit, confirms in a fresh object
        /// context that the deposit exists and has ledger detail rows, throwing DeveloperException
        /// if either is missing.
        /// </summary>
        private OneTimePaymentResult DisplayCreditCardWidget(
            System.Guid accountResponsiblePartyUid,
            System.Guid appointmentUid,
            System.Guid depositMacroUid,
            System.Guid arBatchUid,
            Guid financialCenterUid,
            Guid serviceSiteUid,
            decimal paymentAmount,
            string creditCardNote,
            IWin32Window parentWindow,
            AreConsentAnnualsOnFileResponseType areConsentAnnualsOnFileResponseType)
        {
            var oneTimePaymentResult = WebWidgetOneTimePayment.DisplayWidget(
                accountResponsiblePartyUid,
                appointmentUid,
                depositMacroUid,
                arBatchUid,
                financialCenterUid,
                serviceSiteUid,
                paymentAmount,
                creditCardNote,
                parentWindow,
                areConsentAnnualsOnFileResponseType);

            // No deposit created, so there is nothing to verify.
            if (oneTimePaymentResult.DepositUid == Guid.Empty)
                return oneTimePaymentResult;

            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Deposit depositCheck = new DepositFactory(objectContext).FindObject(oneTimePaymentResult.DepositUid);
                if (depositCheck == null)
                    throw new DeveloperException("Deposit created in Credit Card payment processing is missing in database.");

                if (!depositCheck.AR_LedgerDetailDeposit.Any())
                    throw new DeveloperException("Deposit created in Credit Card payment processing is missing ledger entries in database.");
            }

            return oneTimePaymentResult;
        }

        /// <summary>
        /// Blocks any close while the form's dialog result is Cancel; SaveData removes this
        /// handler.
        /// </summary>
        private void ParentDOForm_FormClosing(object sender, FormClosingEventArgs closeArgs)
        {
            if (ParentDOForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                closeArgs.Cancel = true;
            }
        }

        private void _findTextPaymentMethod_SelectionChanged(object sender, EventArgs e)
        {
            _findTextPaymentMethod_SelectionChanged();
        }
        
        /// <summary>
        /// The scan button is hidden first and shown again only when the card service is available
        /// and the deposit's payment type allows scanning.
        /// </summary>
        private void _findTextPaymentMethod_SelectionChanged()
        {
            invokeCardScanButton.Visible = false;
            invokeCardScanButton.Enabled = false;
            if (!CreditCardAppServerWrapper.IsServiceAvailable(false))
            {
                return;
            }

            ListPaymentType plistType = ((Deposit)_findTextPaymentMethod.DataObject.GO).PaymentType;

            // A missing payment type, or one whose AllowsScannerNull has no value, counts as not
            // allowing scanning.
            var scanningIsEnabledByPaymentType = plistType != null && plistType.AllowsScannerNull.HasValue ? plistType.AllowsScanner : false;
            if (scanningIsEnabledByPaymentType)
            {
                invokeCardScanButton.Visible = true;
                invokeCardScanButton.Enabled = true;
            }
        }

        /// <summary>
        /// Financials being off on the client outside site-to-site forces every field off even when
        /// true is requested. In site-to-site the batch box is always disabled because the batch
        /// comes from site settings.
        /// </summary>
        private void SetEnabled(bool val)
        {
            if (val && !Financials.EnableFinancialsOnClient() && !Financials.IsSiteToSite())
                val = false;

            _findDatePayment.Enabled = val;
            _textPaymentAmount.Enabled = val;
            _findTextPaymentMethod.Enabled = val;
            _findTextFinancialCenter.Enabled = val;
            _textReference.Enabled = val;
            _textBillingNote.Enabled = val;
            if (val && Financials.IsSiteToSite())
                val = false;
            _findTextBatch.Enabled = val;
        }

        /// <summary>
        /// A site-assigned batch always counts as selected; otherwise a selected Guid, at least one
        /// selected entry, an attached deposit row and a non-empty ARBatchUid on the deposit are
        /// all required.
        /// </summary>
        public bool IsBatchSelected()
        {
            if (_batchSiteServerAssigned)
            {
                return true;
            }

            if (this.BatchGuid == System.Guid.Empty)
            {
                return false;
            }
            if (this._findTextBatch.SelectedGuids.Length < 1)
            {
                return false;
            }
            if (this._deposit.RowState == System.Data.DataRowState.Detached)
            {
                return false;
            }
            if (this._deposit.ARBatchUid == System.Guid.Empty)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the deposit's uid through the out parameter when its row is attached, or an
        /// empty Guid otherwise. The date box's enabled state serves as the edit flag because
        /// SetEnabled switches all fields together.
        /// </summary>
        internal bool IsCopayEditEnabled(out Guid depositUid)
        {
            depositUid = Guid.Empty;
            if (EO != null && ((Deposit)EO).Row.RowState != System.Data.DataRowState.Detached)
            {
                depositUid = ((Deposit)EO).DepositUid;
            }
            return _findDatePayment.Enabled;
        }

        #region CCAndFinancialCenter

        /// <summary>
        /// A chosen batch copies its GL date into the date box and the deposit when the box is
        /// empty, there is no deposit, or the deposit is new and the user has not edited the date;
        /// a date the user set on a new deposit is kept.
        /// </summary>
        private void _findTextBatch_SelectionChanged(object sender, EventArgs e)
        {
            if (BatchGuid != Guid.Empty)
            {
                Deposit deposit = (Deposit)DataObject.EO;
                if (!_findDatePayment.DateTimeValueNull.HasValue || deposit == null || (deposit.RowState == System.Data.DataRowState.Added && !_findDatePayment.Modified))
                {
                    ARBatchFactory factory = new ARBatchFactory(this.Context);

                    var batch = factory.FindObject(BatchGuid);

                    if (batch != null)
                    {
                        _findDatePayment.DateTimeValue = (System.DateTime)batch.GLDate;

                        if (deposit != null)
                        {
                            deposit.DepositDate = batch.GLDate;
                        }
                    }
                }
            }
        }
        #endregion CCAndFinancialCenter

        /// <summary>
        /// Holds the copay field values while the appointment is saved and reloaded before a card
        /// scan.
        /// </summary>
        private class CreditCardDepositBridge
        {
            public string PaymentAmount { get; set; }
            public System.Guid PaymentGuid { get; set; }
            public System.Guid FinancialCenterGuid { get; set; }
            public string ReferenceNumber { get; set; }
            public Neo.Core.NeoDate PaymentDate { get; set; }
            public string BillingNote { get; set; }
            public System.Guid BatchGuid { get; set; }
        }

        /// <summary>
        /// Runs the consent check on the calling thread.
        /// </summary>
        private void asx()
        {
            InitCreditCardConsent();
        }
    }
}
