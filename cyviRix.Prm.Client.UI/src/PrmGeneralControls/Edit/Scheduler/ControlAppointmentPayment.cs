/*
 * Shows and saves the two copay deposits of an appointment: a visit payment and an account
 * payment, each edited in its own ControlCopay child, next to labels for copays, account balances,
 * the responsible party and an estimated patient balance. InitDOControl binds the appointment and
 * starts listening for its column changes. LoadData then gets or creates both deposits and fills
 * the labels. In site-to-site mode one master-server context holds both deposits; otherwise each
 * deposit type gets its own lazily created local context. The save methods check batches, sync
 * ledgers, save the contexts and run deposit macros. In site-to-site mode they also store
 * replication XML on the appointment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Scheduler;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ControlAppointmentPayment : PrmDOUserControl
    {
        private PrmGroupBox _groupBoxVisitPayment;
        private ControlCopay _controlVisitPayment;
        private PrmGroupBox _groupBoxAccountPayment;
        private ControlCopay _controlAccountPayment;
        private PrmLabel _labelVisitPatientBalance;
        private PrmLinkLabel _labelVisitPatientBalanceValue;
        private PrmLabel _labelCopayBalance;
        private PrmLabel _labelCopayBalanceValue;
        private PrmLabel _labelAccountBalance;
        private PrmLabel _labelAccountBalanceValue;
        private System.ComponentModel.IContainer components;
        private PrmLabel _labelPatientBalanceValue;
        private PrmLabel _labelPatientBalance;
        private PrmLabel prmLabelPrimary;
        private PrmLabel prmLabelSpecialist;
        private PrmLabel prmLabelSpecialistAmount;
        private PrmLabel prmLabelOther;
        private PrmLabel prmLabelOtherAmount;
        private PrmLabel prmLabelResponsibleParty;
        private PrmLinkLabel _prmLabelRP;
        private PrmLabel prmLabelRPBalance;
        private PrmLabel _prmLabelRPBalance;
        private PrmButton _btnPrintVisitPatientBalance;
        private PrmButton _btnPatientLedger;

        /// <summary>
        /// Bound appointment, taken from the data object in InitDOControl; most handlers and save
        /// paths read it.
        /// </summary>
        Appointment _appointment;
        /// <summary>
        /// Balance aggregate returned by the last getOrCreateCopayDeposit call in LoadData; the
        /// balance labels and the replication XML read it.
        /// </summary>
        AR_ViewAccountPatientResponsiblePartyAggregate _viewBalancesOnLoad;

        /// <summary>
        /// Created on first use by getOrCreateCopayDeposit in site-to-site mode and shared by both
        /// deposit types.
        /// </summary>
        SiteMasterContext _siteMasterContext;
        /// <summary>
        /// Created on first use by GetPaymentContext for the visit deposit type; reused across
        /// reloads until Dispose.
        /// </summary>
        ObjectContext _depositVisitContext;
        /// <summary>
        /// Created on first use by GetPaymentContext for every type that is not the visit type;
        /// reused across reloads until Dispose.
        /// </summary>
        ObjectContext _depositAccountContext;


        /// <summary>
        /// Raised after either child voids its copay and both children have been reset with fresh
        /// deposits.
        /// </summary>
        [global::System.ComponentModel.Category(" Dralano")]
        public event VoidCopayEventHandler CopayVoided;

        /// <summary>
        /// Forwards CopayChanged from either child control with the child's sender and arguments.
        /// </summary>
        [global::System.ComponentModel.Category(" Dralano")]
        public event CopayChangedEventHandler CopayChanged;

        public ControlAppointmentPayment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes, besides the designer components, the deposit contexts this control created on
        /// demand.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                if (_depositVisitContext != null)
                {
                    _depositVisitContext.Dispose();
                    _depositVisitContext = null;
                }

                if (_depositAccountContext != null)
                {
                    _depositAccountContext.Dispose();
                    _depositAccountContext = null;
                }

                if (_siteMasterContext != null)
                    _siteMasterContext.Dispose();
             }
             base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires both ControlCopay children to the shared void and change
        /// handlers, the link labels and the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._groupBoxVisitPayment = new PrmGroupBox(this.components);
            this._controlVisitPayment = new ControlCopay();
            this._groupBoxAccountPayment = new PrmGroupBox(this.components);
            this._controlAccountPayment = new ControlCopay();
            this._labelVisitPatientBalance = new PrmLabel();
            this._labelVisitPatientBalanceValue = new PrmLinkLabel(this.components);
            this._labelCopayBalance = new PrmLabel();
            this._labelCopayBalanceValue = new PrmLabel();
            this._labelAccountBalance = new PrmLabel();
            this._labelAccountBalanceValue = new PrmLabel();
            this._labelPatientBalanceValue = new PrmLabel();
            this._labelPatientBalance = new PrmLabel();
            this.prmLabelPrimary = new PrmLabel();
            this.prmLabelSpecialist = new PrmLabel();
            this.prmLabelSpecialistAmount = new PrmLabel();
            this.prmLabelOther = new PrmLabel();
            this.prmLabelOtherAmount = new PrmLabel();
            this.prmLabelResponsibleParty = new PrmLabel();
            this._prmLabelRP = new PrmLinkLabel(this.components);
            this.prmLabelRPBalance = new PrmLabel();
            this._prmLabelRPBalance = new PrmLabel();
            this._btnPrintVisitPatientBalance = new PrmButton(this.components);
            this._btnPatientLedger = new PrmButton(this.components);
            this._groupBoxVisitPayment.SuspendLayout();
            this._groupBoxAccountPayment.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupBoxVisitPayment
            // 
            this._groupBoxVisitPayment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxVisitPayment.Controls.Add(this._controlVisitPayment);
            this._groupBoxVisitPayment.Location = new System.Drawing.Point(4, 53);
            this._groupBoxVisitPayment.Name = "_groupBoxVisitPayment";
            this._groupBoxVisitPayment.Size = new System.Drawing.Size(639, 212);
            this._groupBoxVisitPayment.TabIndex = 0;
            this._groupBoxVisitPayment.TabStop = false;
            this._groupBoxVisitPayment.Text = "Visit Payment";
            // 
            // _controlVisitPayment
            // 
            this._controlVisitPayment.AutoUseParentDataObject = false;
            this._controlVisitPayment.BackColor = System.Drawing.Color.White;
            this._controlVisitPayment.Location = new System.Drawing.Point(8, 19);
            this._controlVisitPayment.Name = "_controlVisitPayment";
            this._controlVisitPayment.RequiredLabel = "Visit Payment";
            this._controlVisitPayment.Size = new System.Drawing.Size(618, 187);
            this._controlVisitPayment.TabIndex = 0;
            this._controlVisitPayment.CopayVoided += new VoidCopayEventHandler(this._controlPayment_CopayVoided);
            this._controlVisitPayment.CopayChanged += new CopayChangedEventHandler(this._controlPayment_CopayChanged);
            // 
            // _groupBoxAccountPayment
            // 
            this._groupBoxAccountPayment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._groupBoxAccountPayment.Controls.Add(this._controlAccountPayment);
            this._groupBoxAccountPayment.Location = new System.Drawing.Point(3, 352);
            this._groupBoxAccountPayment.Name = "_groupBoxAccountPayment";
            this._groupBoxAccountPayment.Size = new System.Drawing.Size(639, 209);
            this._groupBoxAccountPayment.TabIndex = 1;
            this._groupBoxAccountPayment.TabStop = false;
            this._groupBoxAccountPayment.Text = "Account Payment";
            // 
            // _controlAccountPayment
            // 
            this._controlAccountPayment.AutoUseParentDataObject = false;
            this._controlAccountPayment.BackColor = System.Drawing.Color.White;
            this._controlAccountPayment.Location = new System.Drawing.Point(8, 19);
            this._controlAccountPayment.Name = "_controlAccountPayment";
            this._controlAccountPayment.RequiredLabel = "Responsible Party Payment";
            this._controlAccountPayment.Size = new System.Drawing.Size(618, 184);
            this._controlAccountPayment.TabIndex = 0;
            this._controlAccountPayment.CopayVoided += new VoidCopayEventHandler(this._controlPayment_CopayVoided);
            this._controlAccountPayment.CopayChanged += new CopayChangedEventHandler(this._controlPayment_CopayChanged);
            // 
            // _labelVisitPatientBalance
            // 
            this._labelVisitPatientBalance.AutoSize = true;
            this._labelVisitPatientBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelVisitPatientBalance.Location = new System.Drawing.Point(3, 4);
            this._labelVisitPatientBalance.Name = "_labelVisitPatientBalance";
            this._labelVisitPatientBalance.Size = new System.Drawing.Size(160, 13);
            this._labelVisitPatientBalance.TabIndex = 2;
            this._labelVisitPatientBalance.Text = "Estimated Patient Balance:";
            this._labelVisitPatientBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelVisitPatientBalanceValue
            // 
            this._labelVisitPatientBalanceValue.AutoSize = true;
            this._labelVisitPatientBalanceValue.Location = new System.Drawing.Point(175, 4);
            this._labelVisitPatientBalanceValue.Name = "_labelVisitPatientBalanceValue";
            this._labelVisitPatientBalanceValue.Size = new System.Drawing.Size(27, 13);
            this._labelVisitPatientBalanceValue.TabIndex = 3;
            this._labelVisitPatientBalanceValue.TabStop = true;
            this._labelVisitPatientBalanceValue.Text = "N/A";
            this._labelVisitPatientBalanceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelVisitPatientBalanceValue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._labelVisitPatientBalanceValue_LinkClicked);
            // 
            // _labelCopayBalance
            // 
            this._labelCopayBalance.AutoSize = true;
            this._labelCopayBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelCopayBalance.Location = new System.Drawing.Point(3, 28);
            this._labelCopayBalance.Name = "_labelCopayBalance";
            this._labelCopayBalance.Size = new System.Drawing.Size(92, 13);
            this._labelCopayBalance.TabIndex = 2;
            this._labelCopayBalance.Text = "Copay Amount:";
            this._labelCopayBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCopayBalanceValue
            // 
            this._labelCopayBalanceValue.AutoSize = true;
            this._labelCopayBalanceValue.Location = new System.Drawing.Point(175, 28);
            this._labelCopayBalanceValue.Name = "_labelCopayBalanceValue";
            this._labelCopayBalanceValue.Size = new System.Drawing.Size(27, 13);
            this._labelCopayBalanceValue.TabIndex = 3;
            this._labelCopayBalanceValue.Text = "N/A";
            this._labelCopayBalanceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAccountBalance
            // 
            this._labelAccountBalance.AutoSize = true;
            this._labelAccountBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelAccountBalance.Location = new System.Drawing.Point(16, 276);
            this._labelAccountBalance.Name = "_labelAccountBalance";
            this._labelAccountBalance.Size = new System.Drawing.Size(108, 13);
            this._labelAccountBalance.TabIndex = 4;
            this._labelAccountBalance.Text = "Account Balance:";
            this._labelAccountBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelAccountBalanceValue
            // 
            this._labelAccountBalanceValue.AutoSize = true;
            this._labelAccountBalanceValue.Location = new System.Drawing.Point(127, 276);
            this._labelAccountBalanceValue.Name = "_labelAccountBalanceValue";
            this._labelAccountBalanceValue.Size = new System.Drawing.Size(34, 13);
            this._labelAccountBalanceValue.TabIndex = 5;
            this._labelAccountBalanceValue.Text = "$0.00";
            this._labelAccountBalanceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPatientBalanceValue
            // 
            this._labelPatientBalanceValue.AutoSize = true;
            this._labelPatientBalanceValue.Location = new System.Drawing.Point(351, 276);
            this._labelPatientBalanceValue.Name = "_labelPatientBalanceValue";
            this._labelPatientBalanceValue.Size = new System.Drawing.Size(34, 13);
            this._labelPatientBalanceValue.TabIndex = 7;
            this._labelPatientBalanceValue.Text = "$0.00";
            this._labelPatientBalanceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPatientBalance
            // 
            this._labelPatientBalance.AutoSize = true;
            this._labelPatientBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelPatientBalance.Location = new System.Drawing.Point(246, 276);
            this._labelPatientBalance.Name = "_labelPatientBalance";
            this._labelPatientBalance.Size = new System.Drawing.Size(101, 13);
            this._labelPatientBalance.TabIndex = 6;
            this._labelPatientBalance.Text = "Patient Balance:";
            this._labelPatientBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelPrimary
            // 
            this.prmLabelPrimary.AutoSize = true;
            this.prmLabelPrimary.Location = new System.Drawing.Point(117, 28);
            this.prmLabelPrimary.Name = "prmLabelPrimary";
            this.prmLabelPrimary.Size = new System.Drawing.Size(44, 13);
            this.prmLabelPrimary.TabIndex = 8;
            this.prmLabelPrimary.Text = "Primary:";
            this.prmLabelPrimary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSpecialist
            // 
            this.prmLabelSpecialist.AutoSize = true;
            this.prmLabelSpecialist.Location = new System.Drawing.Point(228, 28);
            this.prmLabelSpecialist.Name = "prmLabelSpecialist";
            this.prmLabelSpecialist.Size = new System.Drawing.Size(55, 13);
            this.prmLabelSpecialist.TabIndex = 9;
            this.prmLabelSpecialist.Text = "Specialist:";
            this.prmLabelSpecialist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelSpecialistAmount
            // 
            this.prmLabelSpecialistAmount.AutoSize = true;
            this.prmLabelSpecialistAmount.Location = new System.Drawing.Point(298, 28);
            this.prmLabelSpecialistAmount.Name = "prmLabelSpecialistAmount";
            this.prmLabelSpecialistAmount.Size = new System.Drawing.Size(27, 13);
            this.prmLabelSpecialistAmount.TabIndex = 10;
            this.prmLabelSpecialistAmount.Text = "N/A";
            this.prmLabelSpecialistAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelOther
            // 
            this.prmLabelOther.AutoSize = true;
            this.prmLabelOther.Location = new System.Drawing.Point(349, 28);
            this.prmLabelOther.Name = "prmLabelOther";
            this.prmLabelOther.Size = new System.Drawing.Size(36, 13);
            this.prmLabelOther.TabIndex = 11;
            this.prmLabelOther.Text = "Other:";
            this.prmLabelOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelOtherAmount
            // 
            this.prmLabelOtherAmount.AutoSize = true;
            this.prmLabelOtherAmount.Location = new System.Drawing.Point(395, 28);
            this.prmLabelOtherAmount.Name = "prmLabelOtherAmount";
            this.prmLabelOtherAmount.Size = new System.Drawing.Size(27, 13);
            this.prmLabelOtherAmount.TabIndex = 12;
            this.prmLabelOtherAmount.Text = "N/A";
            this.prmLabelOtherAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelResponsibleParty
            // 
            this.prmLabelResponsibleParty.AutoSize = true;
            this.prmLabelResponsibleParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelResponsibleParty.Location = new System.Drawing.Point(16, 296);
            this.prmLabelResponsibleParty.Name = "prmLabelResponsibleParty";
            this.prmLabelResponsibleParty.Size = new System.Drawing.Size(113, 13);
            this.prmLabelResponsibleParty.TabIndex = 13;
            this.prmLabelResponsibleParty.Text = "Responsible Party:";
            this.prmLabelResponsibleParty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _prmLabelRP
            // 
            this._prmLabelRP.Location = new System.Drawing.Point(135, 296);
            this._prmLabelRP.Name = "_prmLabelRP";
            this._prmLabelRP.Size = new System.Drawing.Size(202, 20);
            this._prmLabelRP.TabIndex = 14;
            this._prmLabelRP.TabStop = true;
            this._prmLabelRP.Text = "TBD";
            this._prmLabelRP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._prmLabelRP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._prmLabelRP_LinkClicked);
            // 
            // prmLabelRPBalance
            // 
            this.prmLabelRPBalance.AutoSize = true;
            this.prmLabelRPBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelRPBalance.Location = new System.Drawing.Point(16, 316);
            this.prmLabelRPBalance.Name = "prmLabelRPBalance";
            this.prmLabelRPBalance.Size = new System.Drawing.Size(163, 13);
            this.prmLabelRPBalance.TabIndex = 15;
            this.prmLabelRPBalance.Text = "Responsible Party Balance:";
            this.prmLabelRPBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _prmLabelRPBalance
            // 
            this._prmLabelRPBalance.AutoSize = true;
            this._prmLabelRPBalance.Location = new System.Drawing.Point(183, 316);
            this._prmLabelRPBalance.Name = "_prmLabelRPBalance";
            this._prmLabelRPBalance.Size = new System.Drawing.Size(34, 13);
            this._prmLabelRPBalance.TabIndex = 16;
            this._prmLabelRPBalance.Text = "$0.00";
            this._prmLabelRPBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _btnPrintVisitPatientBalance
            // 
            this._btnPrintVisitPatientBalance.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnPrintVisitPatientBalance.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._btnPrintVisitPatientBalance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnPrintVisitPatientBalance.Image = null;
            this._btnPrintVisitPatientBalance.Location = new System.Drawing.Point(235, 0);
            this._btnPrintVisitPatientBalance.Name = "_btnPrintVisitPatientBalance";
            this._btnPrintVisitPatientBalance.Size = new System.Drawing.Size(190, 24);
            this._btnPrintVisitPatientBalance.TabIndex = 17;
            this._btnPrintVisitPatientBalance.Text = "Print Estimated Patient Balance";
            this._btnPrintVisitPatientBalance.UseVisualStyleBackColor = true;
            this._btnPrintVisitPatientBalance.Visible = false;
            this._btnPrintVisitPatientBalance.Click += new System.EventHandler(this._btnPrintVisitPatientBalance_Click);
            // 
            // _btnPatientLedger
            // 
            this._btnPatientLedger.Cursor = System.Windows.Forms.Cursors.Hand;
            this._btnPatientLedger.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this._btnPatientLedger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._btnPatientLedger.Image = null;
            this._btnPatientLedger.Location = new System.Drawing.Point(249, 305);
            this._btnPatientLedger.Name = "_btnPatientLedger";
            this._btnPatientLedger.Size = new System.Drawing.Size(136, 27);
            this._btnPatientLedger.TabIndex = 18;
            this._btnPatientLedger.Text = "Patient Ledger";
            this._btnPatientLedger.UseVisualStyleBackColor = true;
            this._btnPatientLedger.Click += new System.EventHandler(this._btnPatientLedger_Click);
            // 
            // ControlAppointmentPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this._btnPatientLedger);
            this.Controls.Add(this._btnPrintVisitPatientBalance);
            this.Controls.Add(this._prmLabelRPBalance);
            this.Controls.Add(this.prmLabelRPBalance);
            this.Controls.Add(this._prmLabelRP);
            this.Controls.Add(this.prmLabelResponsibleParty);
            this.Controls.Add(this.prmLabelSpecialistAmount);
            this.Controls.Add(this.prmLabelOtherAmount);
            this.Controls.Add(this.prmLabelOther);
            this.Controls.Add(this.prmLabelSpecialist);
            this.Controls.Add(this.prmLabelPrimary);
            this.Controls.Add(this._labelPatientBalanceValue);
            this.Controls.Add(this._labelPatientBalance);
            this.Controls.Add(this._labelAccountBalanceValue);
            this.Controls.Add(this._labelAccountBalance);
            this.Controls.Add(this._labelVisitPatientBalance);
            this.Controls.Add(this._labelVisitPatientBalanceValue);
            this.Controls.Add(this._labelCopayBalanceValue);
            this.Controls.Add(this._labelCopayBalance);
            this.Controls.Add(this._groupBoxAccountPayment);
            this.Controls.Add(this._groupBoxVisitPayment);
            this.Name = "ControlAppointmentPayment";
            this.Size = new System.Drawing.Size(647, 564);
            this._groupBoxVisitPayment.ResumeLayout(false);
            this._groupBoxAccountPayment.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Calls Clean on each child's current deposit data object before rebinding, then takes the
        /// appointment from the new data object.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            //Clear out deposits first
            if (_controlVisitPayment.DataObject != null)
                _controlVisitPayment.DataObject.Clean();
            if (_controlAccountPayment.DataObject != null)
                _controlAccountPayment.DataObject.Clean();

            base.InitDOControl(dataObject);

            // The data object must wrap an Appointment, or the cast throws; the handler attached
            // next reacts to its column changes.
            _appointment = (Appointment)this.DataObject.GO;
            // attach some event handlers for appointment changes
            this.AttachEntityObjectUpdateEventHandler(_appointment, _appointment_Updated);
        }


        #region Application Level Payment Controls

        /// <summary>
        /// Returns false (after telling the user) if a newly added deposit would be posted into a closed or locked batch.
        /// </summary>
        public static bool IsDepositPostOk(IWin32Window owner, Deposit deposit)
        {
            // Null deposits, deposits without a batch and deposits that are not newly added all
            // pass without a check.
            if (deposit == null)
                return true;
            if (deposit.ARBatchUid == Guid.Empty)
                return true;
            if (deposit.RowState != DataRowState.Added)
                return true;

            // Only a new deposit with a batch uid reaches the batch check, which may show a
            // message box.
            return IsDepositPostOk(owner, deposit.ARBatch);
        }

        /// <summary>
        /// Returns false (after telling the user) if the batch is closed or locked.
        /// </summary>
        public static bool IsDepositPostOk(IWin32Window owner, ARBatch batch)
        {
            // A null batch passes, so a batch uid that resolves to no batch does not block
            // posting.
            if (batch == null)
                return true;

            if (batch.IsClosed || batch.IsLocked)
            {
                // The message names the state "Closed" when IsClosed is set; otherwise, when only
                // IsLocked is set, it names "Completed".
                MessageBox.Show(owner, string.Format("Batch is in {0} state. Unable to post payment.", batch.IsClosed ? "Closed" : "Completed"), "Batch Selection", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the visit and account copay deposits of the payment controls.
        /// To check the state after returning from this method, look at the deposit's IsDetached
        /// </summary>
        /// <returns>The visit and account deposits, or an empty array if either control has no data object</returns>
        internal Deposit[] GetAppointmentDepositsFromForm()
        {
            // Callers index the result as [0] for the visit deposit and [1] for the account
            // deposit, so this order must hold.
            if (_controlVisitPayment.DataObject != null && _controlAccountPayment.DataObject != null)
            {
                var visit = (Deposit)_controlVisitPayment.DataObject.EO;
                var patient = (Deposit)_controlAccountPayment.DataObject.EO;

                return new Deposit[] { visit, patient };
            }
            return new Deposit[] { };
        }

        /// <summary>
        /// We aren't using any transaction here; the visit deposit context is saved first,
        /// then the account deposit context, and then the deposit macros are run for both.
        /// </summary>
        /// <returns>False if a deposit's batch is closed or locked, else true</returns>
        internal bool SaveRegularDeposits()
        {
            // Both batch checks run before any ledger sync, so if either batch is rejected,
            // neither deposit is touched.
            var deposits = GetAppointmentDepositsFromForm();
            if (deposits.Length < 2)
            {
                return true; //anyways, nothing to save, empty contexts.
            }

            var depVisit = deposits[0];
            var depAccount = deposits[1];

            //Don't post into a closed or locked batch.
            if (!IsDepositPostOk(this, depVisit) || !IsDepositPostOk(this, depAccount))
            {
                return false;
            }

            saveRegularDeposits(depVisit);
            saveRegularDeposits(depAccount);


            // Diagnostics run on each context just before its SaveChanges; if the account
            // diagnostics throw, the visit context has already been saved.
            PaymentElementDiagnostics.ThrowExceptionForProblemDepositsAndArledgers(_depositVisitContext);
            _depositVisitContext.SaveChanges();
            PaymentElementDiagnostics.ThrowExceptionForProblemDepositsAndArledgers(_depositAccountContext);
            _depositAccountContext.SaveChanges();


            // The appointment uid for the macros and the log comes from the parent appointment
            // edit control, not from _appointment.
            var ae = ControlAppointmentEdit.GetParentAppointmentEdit(this);

            // One workflow log is shared by both macro runs below.
            WorkflowLog patPayAppointmentWorkflowLog = WorkflowLog.Create("ControlAppointmentPayment:SaveMasterServerDeposits() --> cae.AppointmentUid:" + ae.AppointmentUid);
            Appointment.ExecuteDepositMacrosInOutsideContext(_depositVisitContext, ae.AppointmentUid, patPayAppointmentWorkflowLog);
            Appointment.ExecuteDepositMacrosInOutsideContext(_depositAccountContext, ae.AppointmentUid, patPayAppointmentWorkflowLog);

            return true;
        }

        /// <summary>
        /// Syncs the ledger payment of an attached deposit of the appointment.
        /// </summary>
        private void saveRegularDeposits(Deposit deposit)
        {
            // Null or detached deposits, and calls made before an appointment is bound, are
            // skipped without syncing.
            if (deposit != null && !deposit.IsDetached && _appointment != null)
            {
                AR_Ledger.SyncPayment(deposit);
            }
        }


        /// <summary>
        /// Saves the two copay deposits to the master server context,
        /// then saves the appointment replication data XML with both deposits.
        /// There is no validation on UI elements provided at this level (internal to this path)
        /// <exception cref="DeveloperException"> Thrown if we aren't in a site-site scenario (due to our reliance upon a siteMasterContext</exception>
        /// </summary>
        /// <returns>Returns false if the Appointment Payment Screen decided it wasn't OK to save the information (closed or locked batch), otherwise true</returns>
        internal bool SaveMasterServerDeposits()
        {
            // Precondition: site-to-site mode, because the deposits live in _siteMasterContext.
            if (!Financials.IsSiteToSite())
                throw new DeveloperException("DEVERR: Do not call SaveMasterServerDeposits on a non site server setup");

            var deposits = GetAppointmentDepositsFromForm();
            if (deposits.Length < 2)
            {
                return true; //anyways, nothing to save, empty contexts
            }

            var depVisit = deposits[0];
            var depAccount = deposits[1];

            //Don't post into a closed or locked batch.
            if (!IsDepositPostOk(this, depVisit) || !IsDepositPostOk(this, depAccount))
            {
                return false;
            }

            saveMasterServerDeposits(depVisit);
            saveMasterServerDeposits(depAccount);

            // Both deposits share the master context, so one diagnostics pass and one SaveChanges
            // cover them together.
            PaymentElementDiagnostics.ThrowExceptionForProblemDepositsAndArledgers(_siteMasterContext.objectContext); 
            _siteMasterContext.objectContext.SaveChanges();

            WorkflowLog patPayAppointmentWorkflowLog = WorkflowLog.Create("ControlAppointmentPayment:SaveMasterServerDeposits() --> cae.AppointmentUid:" + _appointment.AppointmentUid);
            Appointment.ExecuteDepositMacrosInOutsideContext(_siteMasterContext.objectContext, _appointment.AppointmentUid, patPayAppointmentWorkflowLog);

            // Runs after the master save and macros; note the argument order is account first,
            // then visit.
            saveAppointmentReplicationDataXml(depAccount, depVisit);
            return true;
        }

        private void saveMasterServerDeposits(Deposit deposit)
        {

            // Skips null or detached deposits, and calls made before an appointment is bound.
            if (deposit != null && !deposit.IsDetached && _appointment != null)
            {
                //If the appointment isn't in the deposit's database yet, keep its uid as the replication appointment instead.
                Appointment currentDbAppointment = new AppointmentFactory(deposit.Context).FindObject(deposit.AppointmentUid);
                // When the deposit's context cannot find its AppointmentUid, the link is cleared
                // and the uid is moved to ReplicationAppointmentUid.
                if (currentDbAppointment == null)
                {
                    deposit.AppointmentUid = Guid.Empty;
                    deposit.ReplicationAppointmentUid = _appointment.AppointmentUid;
                }


                // Only new deposits get a batch here: the current user's site replication batch,
                // looked up or created in the deposit's context.
                if (deposit.Row.RowState == DataRowState.Added)
                {
                    Guid currenttUserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    string userName = PrmApplication.ApplicationContext.CurrentUser.Login;                
                    deposit.ARBatchUid = ARBatch.GetOrCreateCurrentSiteReplicationBatchByUser(deposit.Context, currenttUserUid, userName).ARBatchUid;
                
                }

                // Ledger sync runs after the appointment and batch fields are settled, for both
                // new and existing deposits.
                AR_Ledger.SyncPayment(deposit);
            }
        }

        private void saveAppointmentReplicationDataXml(Deposit depositAccount, Deposit depositVisit)
        {
            // Builds the replication snapshot and stores it as XML on the appointment; nothing is
            // saved to the database here.
            Appointment.AppointmentReplicationData appointmentReplicationData = new Appointment.AppointmentReplicationData();

            //For Total Estimated Pat Responsibility display
            decimal depositSum = 0;

            //Visit Summaries
            List<Appointment.AppointmentReplicationData.VisitSummary> visitSummaries = new List<Appointment.AppointmentReplicationData.VisitSummary>();
            // Payment summaries are added account first, then visit, and only for attached
            // deposits; Amount.Value throws if an attached deposit has no amount.
            List<Appointment.AppointmentReplicationData.PaymentSummary> paymentSummaries = new List<Appointment.AppointmentReplicationData.PaymentSummary>();
            if (!depositAccount.IsDetached)
            {
                paymentSummaries.Add(new Appointment.AppointmentReplicationData.PaymentSummary(depositAccount));
                depositSum += depositAccount.Amount.Value;
            }
            if (!depositVisit.IsDetached)
            {
                paymentSummaries.Add(new Appointment.AppointmentReplicationData.PaymentSummary(depositVisit));
                depositSum += depositVisit.Amount.Value;
            }

            // Sum of PatientBalance over every superbill procedure collected below; it stays 0
            // when the appointment has no visit link.
            decimal visitPatientResponsibility = 0;
            // Collect visits associated with the first appointment
            // uses a local tempory context of the site, 
            // so we do not have orphaned objects associated with the replication context
            if (_appointment.VisitAppointment.Count > 0)
            {
                // The child context is disposed at the end of the block, so objects fetched here
                // do not stay in the replication context.
                using (var tempContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContextCopy(Context, "ControlAppointmentPayment.saveAppointmentReplicationDataXml"))
                {
                    Visit visit = new VisitFactory(tempContext).FindObject(_appointment.VisitAppointment[0].VisitUid);
                    FetchSpecification fetchSuperbillFirstByVisit = new FetchSpecification(typeof(Superbill));
                    // Each Superbill returned by this fetch adds one VisitSummary per procedure.
                    // Example: two procedures with patient balances 20 and 35 add two summaries
                    // and raise the sum to 55.
                    IEntityObjectList<Superbill> superbillCollection = tempContext.GetLocalObjects<Superbill>(fetchSuperbillFirstByVisit);
                    if (superbillCollection.Count > 0)
                    {
                        foreach (Superbill superbill in superbillCollection)
                        {
                            foreach (SuperbillProcedure superbillProcedure in superbill.SuperbillProcedureSuperbill)
                            {
                                visitSummaries.Add(new Appointment.AppointmentReplicationData.VisitSummary(superbillProcedure));
                                visitPatientResponsibility += superbillProcedure.PatientBalance;
                            }
                        }
                    }
                }
            }
            appointmentReplicationData.PaymentSummaries = paymentSummaries;
            appointmentReplicationData.VisitSummaries = visitSummaries;


            decimal arBalance = _viewBalancesOnLoad.AccountResponsiblePartyUnassignedLiabilityBalance;
            

            decimal replicationBalance = arBalance - depositSum + visitPatientResponsibility;            


            ApptARPBalanceUtility apptARPBalanceUtility = new ApptARPBalanceUtility();
            // Balance read from the database for the appointment's account; a null result is
            // stored as 0.
            decimal? beforeRep_PayARPBalance = apptARPBalanceUtility.CurrentDatabaseBalance(_appointment.AccountUid);                
            appointmentReplicationData.AccountResponsiblePartyBalance = beforeRep_PayARPBalance.GetValueOrDefault();

            _appointment.AppointmentReplicationDataXml = appointmentReplicationData.ToXml();
        }
        #endregion


        #region Non Application Controls
        /// <summary>
        /// Same as getOrCreateCopayDeposit, but throws away the balance aggregate; used by the void
        /// handler.
        /// </summary>
        Deposit GetOrCreateCopayDeposit(string type)
        {
            AR_ViewAccountPatientResponsiblePartyAggregate ignored = null;
            return getOrCreateCopayDeposit(type, out ignored);
        }

        // Depending on the type - visit or account, return the appropriate context
        ObjectContext GetPaymentContext(string type)
        {
            ObjectContext depositContext = null;

            // Any type text that does not map to the visit macro uid, such as "Account", gets the
            // account context.
            Guid depositTypeUid = Appointment.ListDepositMacroUidFromText(type);
            if (depositTypeUid == SystemGuid.ListDepositMacro_Visit)
            {
                if (_depositVisitContext == null)
                    _depositVisitContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext(); 
                depositContext = _depositVisitContext;
            }
            else
            {
                if (_depositAccountContext == null)
                    _depositAccountContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext(); 
                depositContext = _depositAccountContext;
            }

            return depositContext;
        }

        Deposit getOrCreateCopayDeposit(string type, out AR_ViewAccountPatientResponsiblePartyAggregate viewAccountPatientResponsiblePartyAggregate)
        {
            // The non-site path uses a local context per deposit type. The site path uses the one
            // master context for both types.
            if (!Financials.IsSiteToSite())
            {
                ObjectContext depositContext = GetPaymentContext(type);

                return _appointment.getOrCreateCopayDeposit(depositContext, false, type, out viewAccountPatientResponsiblePartyAggregate);
            }
            else
            {
                try
                {
                    // The master context is fetched once and kept; connection failures usually
                    // surface here.
                    if (_siteMasterContext == null)
                        _siteMasterContext = Financials.GetSiteMasterContext();

                    return _appointment.GetOrCreateCopayDepositFromMasterServer(_siteMasterContext.objectContext, type, out viewAccountPatientResponsiblePartyAggregate);
                }
                catch (Exception siteException)
                {
                    // Every failure on the master path is wrapped as SiteToSiteException, so
                    // LoadData can disable the control instead of rethrowing it.
                    throw new SiteToSiteException("masterServerContext", siteException);
                }
            }
        }


        public override void LoadData()
        {
            // Reset before the deposit calls; both calls write this field, so the account call's
            // aggregate is the one kept.
            _viewBalancesOnLoad = null;
            try
            {
                _controlVisitPayment.InitDOControl(new PrmDataObject(
                    this.getOrCreateCopayDeposit("Visit", out _viewBalancesOnLoad)));
                _controlAccountPayment.InitDOControl(new PrmDataObject(
                    this.getOrCreateCopayDeposit("Account", out _viewBalancesOnLoad)));

                if (Financials.IsSiteToSite())
                {
                    string siteToSiteSuffix = " (Master Server Connection)";
                    // The suffix is appended only when the visit box lacks it, so repeated reloads
                    // do not stack it.
                    if (!_groupBoxVisitPayment.Text.Contains(siteToSiteSuffix))
                    {
                        _groupBoxVisitPayment.Text += siteToSiteSuffix;
                        _groupBoxAccountPayment.Text += siteToSiteSuffix;
                    }
                }
            }
            catch (SiteToSiteException)
            {
                // On a master-server failure the whole control is disabled. It returns before
                // balances, copays and base.LoadData run. The labels are set to N/A only on the
                // first failure, when the suffix is first added.
                string siteToSiteSuffxUnableToConnectToMaster = " (Disabled - Unable To Connect To Master Server - Balances Unavailable)";
                if (!_groupBoxVisitPayment.Text.Contains(siteToSiteSuffxUnableToConnectToMaster))
                {
                    _groupBoxVisitPayment.Text += siteToSiteSuffxUnableToConnectToMaster;
                    _groupBoxAccountPayment.Text += siteToSiteSuffxUnableToConnectToMaster;

                    _labelAccountBalanceValue.Text = "N/A";
                    _labelPatientBalanceValue.Text = "N/A";
                    _prmLabelRP.Text = "";
                    _prmLabelRPBalance.Text = "N/A";
                }

                this.Enabled = false;
                return;
            }
            catch (Exception ex)
            {
                // Any other failure is rethrown wrapped, with the original exception as the inner
                // exception.
                throw new Exception(Environment.NewLine + "LoadData Failed." + Environment.NewLine, ex);
            }


            #region Tooltip Setup and Population  

            BusinessObject.Account account = _appointment.Account;

            if (account == null)
            {
                _labelAccountBalanceValue.Text = "N/A";
                _labelPatientBalanceValue.Text = "N/A";
                _prmLabelRP.Text = "";
                _prmLabelRPBalance.Text = "N/A";
                _labelVisitPatientBalanceValue.Text = "N/A";
            }
            else
            {
                //extract the values from the current view
                decimal dblAccountBalance = _viewBalancesOnLoad.AccountLiabilityBalance;
                // The patient balance is the account balance minus the assigned part. Example: 500
                // minus 320 shows as $180.00 in the current culture's currency format.
                decimal dblAccountAssignedBalance = _viewBalancesOnLoad.AccountAssignedLiabilityBalance;


                _labelAccountBalanceValue.Text = (dblAccountBalance).ToString("c");
                _labelPatientBalanceValue.Text = (dblAccountBalance - dblAccountAssignedBalance).ToString("c");

                updateArpNameLabel(account.AccountResponsibleParty, true);
            }


            // The one-argument overload does not reload the account from the database.
            SetCopayAmount(Financials.IsSiteToSite());

            base.LoadData();



            // Runs after base.LoadData, so the estimate uses the appointment as loaded.
            SetEstimatedPatientResponsibility();

            #endregion

            // Replaces the balance from updateArpNameLabel with the current database balance; a
            // null balance shows as $0.00.
            _prmLabelRPBalance.Text = new ApptARPBalanceUtility().CurrentDatabaseBalance(_appointment.AccountUid).GetValueOrDefault().ToString("c");
        }

        private void updateArpNameLabel(AccountResponsibleParty accountResponsibleParty, bool updateBalanceAlso)
        {
            // A null party leaves both the name and the balance label unchanged.
            if(accountResponsibleParty == null)
                return;

            // A person name wins over a corporation name; if the party has neither, the label
            // keeps its previous text.
            if (accountResponsibleParty.Person != null)
            {
                _prmLabelRP.Text = accountResponsibleParty.Person.Name;
            }
            else if (accountResponsibleParty.Corporation != null)
            {
                _prmLabelRP.Text = accountResponsibleParty.Corporation.Name;
            }

            // Shows the party's unassigned balance, e.g. 250 liability minus 100 assigned gives
            // $150.00, or N/A when no aggregate was loaded.
            if (updateBalanceAlso)
            {
                if (_viewBalancesOnLoad != null)
                {
                    decimal dblARPBalance = _viewBalancesOnLoad.AccountResponsiblePartyLiabilityBalance;
                    decimal dblARPAssignedBalance = _viewBalancesOnLoad.AccountResponsiblePartyAssignedLiabilityBalance;
                    _prmLabelRPBalance.Text = (dblARPBalance - dblARPAssignedBalance).ToString("c");
                }
                else
                    _prmLabelRPBalance.Text = "N/A";
            }
        }

        private void SetEstimatedPatientResponsibility()
        {
            // The estimate is built before the superbill check, and is shown only when the
            // appointment has a superbill and the estimate is not null.
            IChargeEstimate chargeEstimate = AppointmentChargeEstimate.GenerateAppointmentChargeEstimate(_appointment);

            if (_appointment.SuperbillAppointment.Count == 0
                || chargeEstimate == null)
            {
                _labelVisitPatientBalanceValue.Text = "N/A";
                _labelVisitPatientBalanceValue.Tag = null;
            }
            else
            {
                _labelVisitPatientBalanceValue.Text = chargeEstimate.EstimatedPatientBalance.ToString("C");
                // The estimate is kept in Tag so the link click can show its XML; N/A clears the
                // Tag so the click does nothing.
                _labelVisitPatientBalanceValue.Tag = chargeEstimate;
            }
        }

        /// <summary>
        /// Retrieves the copay amounts for the current appointment object (visit, specialist, other), then displays the amounts.
        /// </summary>
        void SetCopayAmount(bool siteServer)
        {
            // Forwards with bForceAccountReload false.
            SetCopayAmount(false, siteServer);
        }

        delegate void SetCopayAmountDelegate(bool siteServer);
        /// <summary>
        /// When called off the UI thread, it queues the call through the one-argument overload and
        /// returns at once. The queued call therefore runs with bForceAccountReload false.
        /// </summary>
        void SetCopayAmount(bool bForceAccountReload, bool siteServer)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetCopayAmountDelegate(SetCopayAmount), siteServer);
                return;
            }

            if (_appointment != null && _appointment.Account != null)
            {
                // NOTE: Do NOT omit this line, keeping the AR here IS important.  Appointment no longer references the same account object
                // As it used to prior to INDIG (when postDeposit maintained the referencee to the parent).
                if (bForceAccountReload)
                    _appointment.ReloadAccountFromDB();

                // The "Primary" copay goes to _labelCopayBalanceValue, next to the Primary
                // caption; a missing amount shows N/A.
                decimal? copay = _appointment.GetCopayAmount("Primary");
                if (copay.HasValue)
                    _labelCopayBalanceValue.Text = copay.Value.ToString("c");
                else
                    _labelCopayBalanceValue.Text = "N/A";

                copay = _appointment.GetCopayAmount("Specialist");
                if (copay.HasValue)
                    prmLabelSpecialistAmount.Text = copay.Value.ToString("c");
                else
                    prmLabelSpecialistAmount.Text = "N/A";

                copay = _appointment.GetCopayAmount("Other");
                if (copay.HasValue)
                    prmLabelOtherAmount.Text = copay.Value.ToString("c");
                else
                    prmLabelOtherAmount.Text = "N/A";
            }
            else
            {
                // With no appointment or account, all three copay labels show N/A.
                _labelCopayBalanceValue.Text = "N/A";
                prmLabelSpecialistAmount.Text = "N/A";
                prmLabelOtherAmount.Text = "N/A";
            }
        }
        #endregion


        #region javascript method wrappers

        /// <summary>
        /// Returns whether the account copay may be edited, and its deposit uid.
        /// </summary>
        /// <param name="depositUid"></param>
        internal bool IsAccountCopayEditEnabled(out Guid depositUid)
        {
            // Passes through to the account child; depositUid comes from that child.
            return _controlAccountPayment.IsCopayEditEnabled(out depositUid); 
        }

        internal bool IsVisitCopayEditEnabled(out Guid depositUid)
        {
            return _controlVisitPayment.IsCopayEditEnabled(out depositUid);
        }

        #endregion


        #region EObject Event Handlers
        /// <summary>
        /// Handles the appointment object change events for Provider and ProviderCareType to update the copay control,
        /// and for Account and Patient to reload the data
        /// </summary>
        void _appointment_Updated(Object sender, DataColumnChangeEventArgs e)
        {
            // Only these four column names trigger work; every other column change is ignored.
            if (e.Column.ColumnName == "ProviderUid"
                || e.Column.ColumnName == "ProviderCareTypeUid")
            {
                // A single bool binds to the one-argument overload, so this passes siteServer true
                // and bForceAccountReload false.
                SetCopayAmount(true);
            }
            else if (e.Column.ColumnName == "AccountUid")
            {
                // A new account means new deposits and balances, so the whole control reloads
                // before the copays are refreshed again.
                LoadData();
                SetCopayAmount(true);
            }
            else if (e.Column.ColumnName == "PatientUid")
            {
                // A patient change reloads everything; LoadData already sets the copay labels.
                LoadData();
                return;
            }
        }

        /// <summary>
        /// A void in either child rebuilds both deposits, so the two children stay consistent with
        /// each other.
        /// </summary>
        void _controlPayment_CopayVoided(object sender, EventArgs e)
        {
            Deposit visitDeposit = GetOrCreateCopayDeposit("Visit");
            _controlVisitPayment.Reset(visitDeposit);

            Deposit accountDeposit = GetOrCreateCopayDeposit("Account");
            _controlAccountPayment.Reset(accountDeposit);

            // In site-to-site mode the replication XML is rebuilt from the new deposits, so it no
            // longer lists the voided payment.
            if (Financials.IsSiteToSite())
            {
                saveAppointmentReplicationDataXml(accountDeposit, visitDeposit);
            }

            // Forwards the child's sender, so subscribers can tell which child voided.
            if (CopayVoided != null)
                CopayVoided.Invoke(sender, e);
        }

        void _controlPayment_CopayChanged(object sender, EventArgs e)
        {
            if (CopayChanged != null)
                CopayChanged.Invoke(sender, e);
        }

        /// <summary>
        /// Attaches the same handler that InitDOControl attaches; pair it with
        /// DetachAppointmentUpdatedHandler.
        /// </summary>
        public void AttachAppointmentUpdateHandler()
        {
            this.AttachEntityObjectUpdateEventHandler(_appointment, _appointment_Updated);
        }

        public void DetachAppointmentUpdatedHandler()
        {
            this.DetachEntityObjectUpdateEventHandler();
        }


        #endregion


        #region TBD Link System Control Routines
        /// <summary>
        /// Requires a loaded account. The party opens in its own short-lived context, which is
        /// disposed when the dialog closes.
        /// </summary>
        void _prmLabelRP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var accResPartyUid = _appointment.Account.AccountResponsiblePartyUid;

            using (ObjectContext os = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                AccountResponsiblePartyFactory accResPartyFactory = new AccountResponsiblePartyFactory(os);
                AccountResponsibleParty accResParty = accResPartyFactory.FindObject(accResPartyUid);

                if (ControlAccountResponsibleParty.ShowAccountResponsibleParty(accResParty) == DialogResult.OK)
                {
                    // On OK the control is marked modified, and only the name label is refreshed;
                    // the balance label keeps its value.
                    this.Modified = true;
                    updateArpNameLabel(accResParty, false);
                }
            }
        }

        void _labelVisitPatientBalanceValue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag holds the estimate set by SetEstimatedPatientResponsibility; when it is null,
            // the click does nothing.
            IChargeEstimate chargeEstimate = _labelVisitPatientBalanceValue.Tag as IChargeEstimate;
            if (chargeEstimate != null)
            {
                string chargeEstimateXml = chargeEstimate.GetXml();

                PrmFormXmlTreeClose.ShowXML(ParentDOForm, "Charge Estimate", chargeEstimateXml, true);
            }             
        }

        void _btnPrintVisitPatientBalance_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the ledger report for the appointment's patient, owned by the parent form.
        /// </summary>
        void _btnPatientLedger_Click(object sender, EventArgs e)
        {
            MainMenu.LedgerReport(ParentDOForm, _appointment.PatientUid);
        }

        #endregion

        private void prmLabelRPBalance_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks failures on the master-server path so LoadData can catch them apart from other
        /// exceptions.
        /// </summary>
        private class SiteToSiteException : Exception
        {
            public SiteToSiteException(string message, Exception inner) : base(message, inner) { }
        }
    }
}
