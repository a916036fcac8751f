/*
 * Binds one SuperbillProcedure line of a superbill to a row of edit controls: service start date,
 * procedure, modifiers, diagnosis pointers, units, charges, the DontClaim flag, a detail button
 * and a batch unlock button. A host spread calls Init to set header mode and itself as owner, then
 * InitDOControl to bind the line and attach the column-change handler, and then LoadData, which
 * depends on both. A header row shows only the labels. A data row loads values, rebuilds the
 * pointer and modifier selections, sets enable state from the batch state and starts a polling
 * thread that colours the detail button. Column changes on the line come back through
 * superbillProcedure_Updated into the matching control, the form totals and the Save button.
 * SaveData validates, writes the pointer text into the 24 pointer properties and the modifier
 * order, and then defers to the base save.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IViewFindProcedure = cyviRix.Prm.BusinessObject.Interfaces.IViewFindProcedure;
using SuperbillProcedure = cyviRix.Prm.BusinessObject.SuperbillProcedure;
using SuperbillProcedureModifier = cyviRix.Prm.BusinessObject.SuperbillProcedureModifier;
using SystemGuid = cyviRix.Prm.BusinessObject.SystemGuid;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// A row control for a spread host. Through ISpreadable the host positions the row, reads its
    /// data object and asks whether it may be deleted.
    /// </summary>
    public class ControlSuperbillProcedureSpread : PrmDOUserControl, ISpreadable
    {
        protected internal FindTextControl findTextProcedure;
        protected internal FindTextControl findTextModifier;
        protected internal PrmTextBox textBoxUnits;
        protected internal PrmTextBox textBoxTotalCharge;
        protected PrmCheckBox checkBoxDontClaim;
        private System.ComponentModel.IContainer components = null;
        protected PrmLabel labelDisplayOrder;
        /// <summary>
        /// The bound line, taken from DataObject.GO in InitDOControl. Nearly every method uses it
        /// without a null check, so InitDOControl must run before LoadData, SaveData or any
        /// handler.
        /// </summary>
        protected SuperbillProcedure superbillProcedure;
        /// <summary>
        /// decimal.MinValue stands for null Units.
        /// </summary>
        protected decimal oldUnits = decimal.MinValue;
        protected FindDateBox findProcStartDate;
        protected PrmButton prmButtonNote;
        protected PrmTextBox textBoxNCDCode;
        protected FindTextControl findNDCUnitMeasure;
        protected PrmLabel labelProcServiceDates;
        protected PrmLabel labelProcedureCode;
        protected PrmLabel labelModifier;
        protected PrmLabel labelNote;
        protected PrmLabel labelDiagnosisPointer;
        protected PrmLabel labelUnits;
        protected PrmLabel labelTotalCharge;
        protected PrmLabel labelDontClaim;
        protected internal PrmTextBox textBoxTotalAllowed;
        protected internal PrmTextBox textBoxFixedCopayAmount;
        protected internal bool unitsChanged = false;
        protected PrmLabel labelTotalAllowed;
        protected PrmLabel labelFixedCopayAmount;
        protected PrmTextBox textBoxProcedureCharge;
        protected PrmLabel labelCharge;
        protected internal bool procedureChanged = false;
        protected PrmButton prmButtonBatchLock;
        protected FindTextControl findTextControlDxPtr;
        /// <summary>
        /// The owning spread, set by Init. Selection handlers and the detail dialog report row
        /// changes and requests for extra lines through it, so it must be set before the user edits
        /// the row.
        /// </summary>
        protected IUserSpreadControl spread;
        /// <summary>
        /// Set by Init. It decides in LoadData whether this instance shows only the column labels
        /// or only the data controls.
        /// </summary>
        public bool drawHeader = false;

        /// <summary>
        /// The number of pointer positions read and checked by validateData and
        /// getSelectedDiagnosisPointersFromControlSuperbillCode. It is 0 until InitDOControl sets
        /// it to 24, which matches DiagnosisPointer1 to DiagnosisPointer24.
        /// </summary>
        private int MAX_DIAGS;

        /// <summary>
        /// Starts unsignalled. StopMonitor and Dispose signal it, and monitorSBP's one-second wait
        /// returns true once it is set. A ManualResetEvent stays set, so the polling on this
        /// instance cannot be resumed.
        /// </summary>
        private System.Threading.ManualResetEvent mre = new System.Threading.ManualResetEvent(false);

        /// <summary>
        /// Tells InitSuperbillProcedure why it runs. Only ChangeProcedure applies the procedure's
        /// default DontClaim flag.
        /// </summary>
        private enum InitSuperbillProcedureReason
        {
            LoadData,
            ChangeProcedure
        };

        /// <summary>
        /// The values are image indices into the menu toolbar image list.
        /// </summary>
        public enum MenuImageFinancialsEnum
        {
            Open = 166,
            Complete = 167,
            Closed = 168
        };

        /// <summary>
        /// Only builds the child controls. Nothing is bound until InitDOControl and LoadData run.
        /// </summary>
        public ControlSuperbillProcedureSpread()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Setting the event wakes the monitor thread, so its WaitOne returns true and the loop
            // ends instead of polling a disposed control.
            mre.Set();

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls and wires their events to the handlers below.
        /// Each bound control's ColumnName names the SuperbillProcedure column it loads from. The
        /// Dx pointer box has an empty ColumnName, so LoadDiagPointers fills it by hand and
        /// SaveDiagPointers reads its text back into the pointer properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.findTextProcedure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextModifier = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.textBoxUnits = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textBoxTotalCharge = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkBoxDontClaim = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelDisplayOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findProcStartDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.prmButtonNote = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.textBoxNCDCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findNDCUnitMeasure = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelProcServiceDates = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelProcedureCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelModifier = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelDiagnosisPointer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelUnits = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelTotalCharge = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelDontClaim = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxTotalAllowed = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textBoxFixedCopayAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelTotalAllowed = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelFixedCopayAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textBoxProcedureCharge = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelCharge = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmButtonBatchLock = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.findTextControlDxPtr = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextModifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCDCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNDCUnitMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalAllowed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFixedCopayAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProcedureCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDxPtr)).BeginInit();
            this.SuspendLayout();
            // 
            // findTextProcedure
            // 
            this.findTextProcedure.BackColor = System.Drawing.SystemColors.Control;
            this.findTextProcedure.ColumnName = "ProcedureUid";
            this.findTextProcedure.ControlContextKey = "ProcedureUid";
            this.findTextProcedure.DisplayOrderColumn = null;
            this.findTextProcedure.FindTableName = "ListProcedure";
            this.findTextProcedure.Location = new System.Drawing.Point(114, 1);
            this.findTextProcedure.MultiSelect = true;
            this.findTextProcedure.Name = "findTextProcedure";
            this.findTextProcedure.NameColumnName = "Procedure.IDDescription";
            this.findTextProcedure.Required = true;
            this.findTextProcedure.SaveWhenModified = true;
            this.findTextProcedure.Size = new System.Drawing.Size(150, 22);
            this.findTextProcedure.TabIndex = 2;
            this.findTextProcedure.ToolTipText = "";
            this.findTextProcedure.SelectionChanged += new System.EventHandler(this.findTextProcedure_SelectionChanged);
            this.findTextProcedure.ValidateSelectionChange += new System.EventHandler<PrmMultiSelectText.ValidatationEventArgs>(this.findTextProcedure__ValidateSelectionChange);
            // 
            // findTextModifier
            // 
            this.findTextModifier.BackColor = System.Drawing.SystemColors.Control;
            this.findTextModifier.ColumnName = "ProcedureModifierUid";
            this.findTextModifier.ControlContextKey = "ProcedureModifierUid";
            this.findTextModifier.DisplayOrderColumn = null;
            this.findTextModifier.FindTableName = "ListProcedureModifier";
            this.findTextModifier.Location = new System.Drawing.Point(268, 1);
            this.findTextModifier.MultiSelect = true;
            this.findTextModifier.Name = "findTextModifier";
            this.findTextModifier.NameColumnName = "Modifier";
            this.findTextModifier.RelationTable = "SuperbillProcedureModifierSuperbillProcedure";
            this.findTextModifier.SaveWhenModified = true;
            this.findTextModifier.Size = new System.Drawing.Size(90, 22);
            this.findTextModifier.TabIndex = 3;
            this.findTextModifier.ToolTipText = "";
            this.findTextModifier.SelectionChanged += new System.EventHandler(this.findTextModifier_SelectionChanged);
            // 
            // textBoxUnits
            // 
            this.textBoxUnits.ColumnName = "Units";
            this.textBoxUnits.ControlContextKey = "Units";
            this.textBoxUnits.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Decimal;
            this.textBoxUnits.Location = new System.Drawing.Point(485, 1);
            this.textBoxUnits.Mask = null;
            this.textBoxUnits.MaxLength = 8;
            this.textBoxUnits.Name = "textBoxUnits";
            this.textBoxUnits.OnEnterValue = null;
            this.textBoxUnits.SaveWhenModified = true;
            this.textBoxUnits.Size = new System.Drawing.Size(42, 20);
            this.textBoxUnits.TabIndex = 5;
            this.textBoxUnits.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUnits_TextBoxKeyPress);
            // 
            // textBoxTotalCharge
            // 
            this.textBoxTotalCharge.ColumnName = "TotalCharge";
            this.textBoxTotalCharge.ControlContextKey = "TotalCharge";
            this.textBoxTotalCharge.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.textBoxTotalCharge.Location = new System.Drawing.Point(594, 1);
            this.textBoxTotalCharge.Mask = null;
            this.textBoxTotalCharge.MaxLength = 10;
            this.textBoxTotalCharge.Name = "textBoxTotalCharge";
            this.textBoxTotalCharge.OnEnterValue = null;
            this.textBoxTotalCharge.ReadOnly = true;
            this.textBoxTotalCharge.SaveWhenModified = true;
            this.textBoxTotalCharge.Size = new System.Drawing.Size(56, 20);
            this.textBoxTotalCharge.TabIndex = 51;
            this.textBoxTotalCharge.TabStop = false;
            this.textBoxTotalCharge.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTotalCharge_TextBoxKeyPress);
            // 
            // checkBoxDontClaim
            // 
            this.checkBoxDontClaim.ColumnName = "DontClaim";
            this.checkBoxDontClaim.ControlContextKey = "DontClaim";
            this.checkBoxDontClaim.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBoxDontClaim.Location = new System.Drawing.Point(779, 4);
            this.checkBoxDontClaim.Name = "checkBoxDontClaim";
            this.checkBoxDontClaim.SaveWhenModified = true;
            this.checkBoxDontClaim.Size = new System.Drawing.Size(20, 20);
            this.checkBoxDontClaim.TabIndex = 6;
            this.checkBoxDontClaim.SaveDataException += new cyviRix.Prm.Client.UI.BaseControls.HandleExceptionEventHandler(this.checkBoxDontClaim_SaveDataException);
            this.checkBoxDontClaim.CheckedChanged += new System.EventHandler(this.checkBoxDontClaim_CheckedChanged);
            // 
            // labelDisplayOrder
            // 
            this.labelDisplayOrder.Location = new System.Drawing.Point(0, 5);
            this.labelDisplayOrder.Name = "labelDisplayOrder";
            this.labelDisplayOrder.Size = new System.Drawing.Size(8, 20);
            this.labelDisplayOrder.TabIndex = 0;
            this.labelDisplayOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDisplayOrder.Visible = false;
            // 
            // findProcStartDate
            // 
            this.findProcStartDate.BackColor = System.Drawing.SystemColors.Control;
            this.findProcStartDate.ColumnName = "ProcedureServiceDateStart";
            this.findProcStartDate.ControlContextKey = "ProcedureServiceDateStart";
            this.findProcStartDate.Location = new System.Drawing.Point(0, 1);
            this.findProcStartDate.Name = "findProcStartDate";
            this.findProcStartDate.SaveWhenModified = true;
            this.findProcStartDate.Size = new System.Drawing.Size(108, 22);
            this.findProcStartDate.TabIndex = 1;
            // 
            // prmButtonNote
            // 
            this.prmButtonNote.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmButtonNote.Location = new System.Drawing.Point(807, 0);
            this.prmButtonNote.Name = "prmButtonNote";
            this.prmButtonNote.Size = new System.Drawing.Size(22, 22);
            this.prmButtonNote.TabIndex = 7;
            this.prmButtonNote.UseVisualStyleBackColor = true;
            this.prmButtonNote.Click += new System.EventHandler(this.prmButtonNote_Click);
            // 
            // textBoxNCDCode
            // 
            this.textBoxNCDCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNCDCode.ColumnName = "NDC";
            this.textBoxNCDCode.ControlContextKey = "NDC";
            this.textBoxNCDCode.Location = new System.Drawing.Point(21, 33);
            this.textBoxNCDCode.Name = "textBoxNCDCode";
            this.textBoxNCDCode.Size = new System.Drawing.Size(452, 21);
            this.textBoxNCDCode.TabIndex = 12;
            this.textBoxNCDCode.Visible = false;
            // 
            // findNDCUnitMeasure
            // 
            this.findNDCUnitMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findNDCUnitMeasure.BackColor = System.Drawing.SystemColors.Control;
            this.findNDCUnitMeasure.ColumnName = "NDCUnitMeasureUid";
            this.findNDCUnitMeasure.ControlContextKey = "NDCUnitMeasureUid";
            this.findNDCUnitMeasure.DisplayOrderColumn = null;
            this.findNDCUnitMeasure.FindTableName = "NDCUnitMeasure";
            this.findNDCUnitMeasure.Location = new System.Drawing.Point(342, 34);
            this.findNDCUnitMeasure.Name = "findNDCUnitMeasure";
            this.findNDCUnitMeasure.NameColumnName = "NDCUnitMeasure.Name";
            this.findNDCUnitMeasure.Size = new System.Drawing.Size(452, 20);
            this.findNDCUnitMeasure.TabIndex = 13;
            this.findNDCUnitMeasure.ToolTipText = "";
            this.findNDCUnitMeasure.Visible = false;
            // 
            // labelProcServiceDates
            // 
            this.labelProcServiceDates.AutoSize = true;
            this.labelProcServiceDates.Location = new System.Drawing.Point(-1, 10);
            this.labelProcServiceDates.Name = "labelProcServiceDates";
            this.labelProcServiceDates.Size = new System.Drawing.Size(68, 13);
            this.labelProcServiceDates.TabIndex = 36;
            this.labelProcServiceDates.Text = "Service Start";
            this.labelProcServiceDates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelProcedureCode
            // 
            this.labelProcedureCode.AutoSize = true;
            this.labelProcedureCode.Location = new System.Drawing.Point(111, 10);
            this.labelProcedureCode.Name = "labelProcedureCode";
            this.labelProcedureCode.Size = new System.Drawing.Size(56, 13);
            this.labelProcedureCode.TabIndex = 37;
            this.labelProcedureCode.Text = "Procedure";
            this.labelProcedureCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModifier
            // 
            this.labelModifier.AutoSize = true;
            this.labelModifier.Location = new System.Drawing.Point(265, 10);
            this.labelModifier.Name = "labelModifier";
            this.labelModifier.Size = new System.Drawing.Size(49, 13);
            this.labelModifier.TabIndex = 38;
            this.labelModifier.Text = "Modifiers";
            this.labelModifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(804, 11);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(40, 13);
            this.labelNote.TabIndex = 39;
            this.labelNote.Text = "More...";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDiagnosisPointer
            // 
            this.labelDiagnosisPointer.AutoSize = true;
            this.labelDiagnosisPointer.Location = new System.Drawing.Point(364, 10);
            this.labelDiagnosisPointer.Name = "labelDiagnosisPointer";
            this.labelDiagnosisPointer.Size = new System.Drawing.Size(45, 13);
            this.labelDiagnosisPointer.TabIndex = 40;
            this.labelDiagnosisPointer.Text = "Diag Ptr";
            this.labelDiagnosisPointer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnits
            // 
            this.labelUnits.AutoSize = true;
            this.labelUnits.Location = new System.Drawing.Point(482, 10);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(31, 13);
            this.labelUnits.TabIndex = 41;
            this.labelUnits.Text = "Units";
            this.labelUnits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTotalCharge
            // 
            this.labelTotalCharge.AutoSize = true;
            this.labelTotalCharge.Location = new System.Drawing.Point(591, 10);
            this.labelTotalCharge.Name = "labelTotalCharge";
            this.labelTotalCharge.Size = new System.Drawing.Size(60, 13);
            this.labelTotalCharge.TabIndex = 42;
            this.labelTotalCharge.Text = "Tot Charge";
            this.labelTotalCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDontClaim
            // 
            this.labelDontClaim.Location = new System.Drawing.Point(766, 1);
            this.labelDontClaim.Name = "labelDontClaim";
            this.labelDontClaim.Size = new System.Drawing.Size(41, 26);
            this.labelDontClaim.TabIndex = 6;
            this.labelDontClaim.Text = "Do Not Claim";
            this.labelDontClaim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxTotalAllowed
            // 
            this.textBoxTotalAllowed.ColumnName = "TotalAllowed";
            this.textBoxTotalAllowed.ControlContextKey = "TotalAllowed";
            this.textBoxTotalAllowed.Enabled = false;
            this.textBoxTotalAllowed.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.textBoxTotalAllowed.Location = new System.Drawing.Point(656, 1);
            this.textBoxTotalAllowed.Mask = null;
            this.textBoxTotalAllowed.MaxLength = 10;
            this.textBoxTotalAllowed.Name = "textBoxTotalAllowed";
            this.textBoxTotalAllowed.OnEnterValue = null;
            this.textBoxTotalAllowed.ReadOnly = true;
            this.textBoxTotalAllowed.SaveWhenModified = true;
            this.textBoxTotalAllowed.Size = new System.Drawing.Size(56, 20);
            this.textBoxTotalAllowed.TabIndex = 52;
            this.textBoxTotalAllowed.TabStop = false;
            // 
            // textBoxFixedCopayAmount
            // 
            this.textBoxFixedCopayAmount.ColumnName = "FixedCopayAmount";
            this.textBoxFixedCopayAmount.ControlContextKey = "FixedCopayAmount";
            this.textBoxFixedCopayAmount.Enabled = false;
            this.textBoxFixedCopayAmount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.textBoxFixedCopayAmount.Location = new System.Drawing.Point(718, 1);
            this.textBoxFixedCopayAmount.Mask = null;
            this.textBoxFixedCopayAmount.MaxLength = 10;
            this.textBoxFixedCopayAmount.Name = "textBoxFixedCopayAmount";
            this.textBoxFixedCopayAmount.OnEnterValue = null;
            this.textBoxFixedCopayAmount.ReadOnly = true;
            this.textBoxFixedCopayAmount.SaveWhenModified = true;
            this.textBoxFixedCopayAmount.Size = new System.Drawing.Size(48, 20);
            this.textBoxFixedCopayAmount.TabIndex = 53;
            this.textBoxFixedCopayAmount.TabStop = false;
            // 
            // labelTotalAllowed
            // 
            this.labelTotalAllowed.AutoSize = true;
            this.labelTotalAllowed.Location = new System.Drawing.Point(652, 10);
            this.labelTotalAllowed.Name = "labelTotalAllowed";
            this.labelTotalAllowed.Size = new System.Drawing.Size(63, 13);
            this.labelTotalAllowed.TabIndex = 46;
            this.labelTotalAllowed.Text = "Tot Allowed";
            this.labelTotalAllowed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFixedCopayAmount
            // 
            this.labelFixedCopayAmount.AutoSize = true;
            this.labelFixedCopayAmount.Location = new System.Drawing.Point(714, 10);
            this.labelFixedCopayAmount.Name = "labelFixedCopayAmount";
            this.labelFixedCopayAmount.Size = new System.Drawing.Size(56, 13);
            this.labelFixedCopayAmount.TabIndex = 47;
            this.labelFixedCopayAmount.Text = "Tot Copay";
            this.labelFixedCopayAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProcedureCharge
            // 
            this.textBoxProcedureCharge.ColumnName = "ProcedureCharge";
            this.textBoxProcedureCharge.ControlContextKey = "ProcedureCharge";
            this.textBoxProcedureCharge.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.textBoxProcedureCharge.Location = new System.Drawing.Point(533, 1);
            this.textBoxProcedureCharge.Mask = null;
            this.textBoxProcedureCharge.Name = "textBoxProcedureCharge";
            this.textBoxProcedureCharge.OnEnterValue = null;
            this.textBoxProcedureCharge.SaveWhenModified = true;
            this.textBoxProcedureCharge.Size = new System.Drawing.Size(55, 20);
            this.textBoxProcedureCharge.TabIndex = 50;
            this.textBoxProcedureCharge.TabStop = false;
            this.textBoxProcedureCharge.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTotalCharge_TextBoxKeyPress);
            // 
            // labelCharge
            // 
            this.labelCharge.AutoSize = true;
            this.labelCharge.Location = new System.Drawing.Point(530, 10);
            this.labelCharge.Name = "labelCharge";
            this.labelCharge.Size = new System.Drawing.Size(41, 13);
            this.labelCharge.TabIndex = 40;
            this.labelCharge.Text = "Charge";
            this.labelCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmButtonBatchLock
            // 
            this.prmButtonBatchLock.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmButtonBatchLock.Location = new System.Drawing.Point(835, 1);
            this.prmButtonBatchLock.Name = "prmButtonBatchLock";
            this.prmButtonBatchLock.Size = new System.Drawing.Size(22, 22);
            this.prmButtonBatchLock.TabIndex = 8;
            this.prmButtonBatchLock.UseVisualStyleBackColor = true;
            this.prmButtonBatchLock.Click += new System.EventHandler(this.prmButtonBatchLock_Click);
            // 
            // findTextControlDxPtr
            // 
            this.findTextControlDxPtr.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlDxPtr.ColumnName = "";
            this.findTextControlDxPtr.ControlContextKey = "";
            this.findTextControlDxPtr.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlDxPtr.FindTableName = "SuperbillDiagnosis";
            this.findTextControlDxPtr.Location = new System.Drawing.Point(364, 1);
            this.findTextControlDxPtr.MultiSelect = true;
            this.findTextControlDxPtr.Name = "findTextControlDxPtr";
            this.findTextControlDxPtr.NameColumnName = "DisplayOrder";
            this.findTextControlDxPtr.RelationTable = "";
            this.findTextControlDxPtr.SaveWhenModified = true;
            this.findTextControlDxPtr.Size = new System.Drawing.Size(112, 22);
            this.findTextControlDxPtr.TabIndex = 4;
            this.findTextControlDxPtr.ToolTipText = "";
            this.findTextControlDxPtr.Leave += new System.EventHandler(this.findTextControlDxPtr_Leave);
            this.findTextControlDxPtr.SelectionChanged += new System.EventHandler(this.findTextControlDxPtr_SelectionChanged);
            // 
            // ControlSuperbillProcedureSpread
            // 
            this.Controls.Add(this.prmButtonBatchLock);
            this.Controls.Add(this.labelCharge);
            this.Controls.Add(this.textBoxProcedureCharge);
            this.Controls.Add(this.labelFixedCopayAmount);
            this.Controls.Add(this.labelTotalAllowed);
            this.Controls.Add(this.textBoxFixedCopayAmount);
            this.Controls.Add(this.textBoxTotalAllowed);
            this.Controls.Add(this.labelTotalCharge);
            this.Controls.Add(this.labelUnits);
            this.Controls.Add(this.labelDiagnosisPointer);
            this.Controls.Add(this.labelModifier);
            this.Controls.Add(this.labelProcedureCode);
            this.Controls.Add(this.labelProcServiceDates);
            this.Controls.Add(this.findNDCUnitMeasure);
            this.Controls.Add(this.textBoxNCDCode);
            this.Controls.Add(this.findProcStartDate);
            this.Controls.Add(this.textBoxTotalCharge);
            this.Controls.Add(this.textBoxUnits);
            this.Controls.Add(this.findTextModifier);
            this.Controls.Add(this.findTextProcedure);
            this.Controls.Add(this.labelDisplayOrder);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.prmButtonNote);
            this.Controls.Add(this.labelDontClaim);
            this.Controls.Add(this.checkBoxDontClaim);
            this.Controls.Add(this.findTextControlDxPtr);
            this.Name = "ControlSuperbillProcedureSpread";
            this.Size = new System.Drawing.Size(862, 26);
            ((System.ComponentModel.ISupportInitialize)(this.findTextProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextModifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNCDCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findNDCUnitMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTotalAllowed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFixedCopayAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxProcedureCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlDxPtr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Leaving the pointer box turns typed pointer text into selected diagnosis items before
        /// the text is read again.
        /// </summary>
        private void findTextControlDxPtr_Leave(object sender, EventArgs e)
        {
            RepairDxPtrFindControl();
        }

        private void textBoxDiagPointer_Leave(object sender, EventArgs e)
        {
            SaveDiagPointers();
        }

        /// <summary>
        /// Besides touching ProcedureUid, this enables the form's Save button and tells the spread
        /// that the row changed. The casts require ParentDOForm to be a PrmForm whose AcceptButton
        /// is a PrmButton, and spread must already be set by Init.
        /// </summary>
        private void findTextModifier_SelectionChanged(object sender, EventArgs e)
        {
            // Assigning ProcedureUid to itself goes through the setter. Any column-change event it
            // raises is dropped by superbillProcedure_Updated, because the proposed and current
            // values match.
            superbillProcedure.ProcedureUid = superbillProcedure.ProcedureUid;
            ((PrmButton)((PrmForm)ParentDOForm).AcceptButton).Enabled = true;

            spread.OnControlModified(this);
        }

        /// <summary>
        /// Any change to the flag, whether by the user or from SetSelectedProcedure, enables Save.
        /// The cast has the same requirement on ParentDOForm's AcceptButton as the modifier
        /// handler.
        /// </summary>
        private void checkBoxDontClaim_CheckedChanged(object sender, EventArgs e)
        {
            ((PrmButton)((PrmForm)ParentDOForm).AcceptButton).Enabled = true;
        }

        /// <summary>
        /// Handles a locked-batch failure raised while saving DontClaim. A Complete batch is
        /// auto-uncompleted, either without asking when auto-uncomplete is enabled or after the
        /// user answers Yes. A Closed batch only shows a message. Other exception types are left
        /// for the caller.
        /// </summary>
        private void checkBoxDontClaim_SaveDataException(object sender, cyviRix.Prm.Client.UI.BaseControls.HandleExceptionEventArgs e)
        {
            // The handler acts only inside a FormSuperbill and only for a batch-state exception.
            // Any other case leaves e.Handled unchanged.
            if (ParentForm is FormSuperbill && e != null && e.Exception != null && e.Exception is AR_LedgerBatchCompleteOrClosedException)
            {
                FormSuperbill formSuperbill = (FormSuperbill)ParentForm;

                AR_LedgerBatchCompleteOrClosedException lbe = (AR_LedgerBatchCompleteOrClosedException)e.Exception;

                switch (lbe.ArBatchState)
                {
                    case ARBatchStateEnum.Complete:
                        // The prompt appears only when auto-uncomplete is off.
                        if (ARBatch.AutoUncompleteEnabled || (!ARBatch.AutoUncompleteEnabled &&
                            ControlARBatch.AskIfTemporarilyUncomplete(lbe.ArBatchName) == DialogResult.Yes))
                        {
                            // The batch is looked up by the uid carried on the exception, in the
                            // superbill form's object context. A null result simply skips the
                            // uncomplete call.
                            ARBatch batch = formSuperbill.ObjectContext.GetObjectFromTable<ARBatch>(lbe.ArBatchUid, ObjectContext.LoadRules.Preferred);

                            if (batch != null)  // Sanity check
                            {
                                batch.AutoUncomplete(true);
                            }
                        }
                        break;

                    case ARBatchStateEnum.Closed:
                        // A Closed batch is not uncompleted here. The user only gets a message
                        // asking for another default batch.
                        MessageBox.Show("Please specify a default batch before proceeding.",
                                       "Default Batch Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }

                // The exception is marked handled whatever the user answered.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Must run before LoadData. The base call comes first because it sets DataObject, from
        /// which the line is then read.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            superbillProcedure = (SuperbillProcedure)this.DataObject.GO;

            // Attaching the handler here means every column change on the line, including those
            // made by this control's own setters, reaches superbillProcedure_Updated.
            AttachEntityObjectUpdateEventHandler(superbillProcedure, new Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler(superbillProcedure_Updated));

            // Records the starting Units value, with decimal.MinValue standing for DBNull as the
            // field's comment states.
            oldUnits = superbillProcedure.IsDBNullValue("Units") ? decimal.MinValue : superbillProcedure.Units;

            prmButtonNote.ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
            // The note button starts on image 74. prmButtonNote_setup later switches it between 74
            // and 75 depending on what the line holds.
            prmButtonNote.ImageIndex = 74;
            prmButtonNote.Text = "";
            prmButtonNote.FlatStyle = FlatStyle.Standard;

            prmButtonBatchLock.ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
            // The batch lock icon starts as Open. SetControlEnable replaces it with the real batch
            // state when LoadData runs.
            prmButtonBatchLock.ImageIndex = (int)MenuImageFinancialsEnum.Open;
            prmButtonBatchLock.Text = "";
            prmButtonBatchLock.FlatStyle = FlatStyle.Standard;

            // This value must stay equal to the number of DiagnosisPointer properties, because
            // validateData reads positions 1 to MAX_DIAGS through getDiagnosisPointer.
            MAX_DIAGS = 24;

            // Every modifier search result list now passes through postGetResultList before it is
            // shown.
            findTextModifier.FindDBAccess.postGetResultList = postGetResultList;

            findTextProcedure.ControlContext["SelectOnlyOnce"] = false;
        }

        /// <summary>
        /// Reorders modifier search results so the modifiers already typed in the box come first,
        /// in typed order, followed by the rest in their original order. Matching ignores case and
        /// surrounding spaces. For example, text "59; 25" with results 25, 50, 59 gives 59, 25, 50.
        /// </summary>
        public IEntityObjectList postGetResultList(IEntityObjectList preSortedList)
        {
            // A null or empty result list is passed back unchanged.
            if (preSortedList == null || preSortedList.Count == 0)
            {
                return preSortedList;
            }

            // Only modifier results are reordered. Any other non-empty list falls through to the
            // final return, which gives null.
            if (preSortedList[0] is ListProcedureModifier)
            {
                // The box text is split on ';' only. For example, "25" gives one entry and "59;
                // 25" gives two.
                string[] modifierList = findTextModifier.Text.Split(';');

                // With fewer than two typed entries there is nothing to prioritise, so the
                // original order is kept.
                if (modifierList.Length <= 1)
                {
                    return preSortedList;
                }

                // The results are copied into a List so Find and RemoveAll can work on them. The
                // list passed in is not changed.
                var orderedAll = preSortedList.Cast<ListProcedureModifier>().ToList();

                var prioritizedList = new EntityObjectList<ListProcedureModifier>();

                foreach (string modifier in modifierList)
                {
                    // Each typed entry picks the first result whose Modifier matches its trimmed
                    // text. Entries that match no result are skipped.
                    var listProcedureModifier = orderedAll.Find(
                        (pm) => { return string.Compare(pm.Modifier, modifier.Trim(), true) == 0; });

                    if (listProcedureModifier != null)
                    {
                        prioritizedList.Add(listProcedureModifier);
                    }
                }

                // The prioritised entries are removed from the remainder by ProcedureModifierUid
                // so they are not listed again in the tail.
                orderedAll.RemoveAll(pm => prioritizedList.Select(ipm => ipm.ProcedureModifierUid).Contains(pm.ProcedureModifierUid));
                // The remaining results keep their original relative order after the prioritised
                // ones.
                if (orderedAll.Count > 0)
                {
                    prioritizedList.AddRange(orderedAll);
                }

                return prioritizedList;
            }

            return null;
        }

        /// <summary>
        /// InitSuperbillProcedure runs first, so the values it fills in are already on the object
        /// when base.LoadData runs.
        /// </summary>
        public override void LoadData()
        {
            InitSuperbillProcedure(InitSuperbillProcedureReason.LoadData);

            base.LoadData();

            // A header instance shows only the column labels, and data rows hide them.
            if (drawHeader)
            {
                findProcStartDate.Visible = false;
                findTextProcedure.Visible = false;
                findTextModifier.Visible = false;
                prmButtonBatchLock.Visible = false;
                prmButtonNote.Visible = false;
                textBoxUnits.Visible = false;
                textBoxTotalCharge.Visible = false;
                textBoxTotalAllowed.Visible = false;
                textBoxFixedCopayAmount.Visible = false;
                checkBoxDontClaim.Visible = false;
                textBoxProcedureCharge.Visible = false;
                findTextControlDxPtr.Visible = false;
            }
            else
            {
                labelProcServiceDates.Visible = false;
                labelProcedureCode.Visible = false;
                labelModifier.Visible = false;
                labelNote.Visible = false;
                labelDiagnosisPointer.Visible = false;
                labelUnits.Visible = false;
                labelTotalCharge.Visible = false;
                labelFixedCopayAmount.Visible = false;
                labelDontClaim.Visible = false;
                labelTotalAllowed.Visible = false;
                labelCharge.Visible = false;

                // The tooltip shows the full procedure description. It is empty when there is no
                // procedure or no description.
                findTextProcedure.ToolTipText = superbillProcedure.Procedure != null && superbillProcedure.Procedure.IDDescription != null
                    ? superbillProcedure.Procedure.IDDescription : "";

                // The charge can be edited only when manual fees are allowed and the batch is
                // Open.
                textBoxProcedureCharge.ReadOnly = (!superbillProcedure.ManuallySetFeeAllowed || superbillProcedure.ARBatchState != ARBatchStateEnum.Open);

                // Sets the note button's tooltip, image and void state before ReloadChargeData
                // changes enable state.
                prmButtonNote_setup();

                // Loads the read-only money boxes and applies the batch-based enable rules, and
                // also refreshes the form's delete and unlock buttons.
                ReloadChargeData();

                // Passing false is forwarded to ShowSelectedItems when the modifier box is rebuilt
                // in stored order.
                SortModifiers(false);

                // This runs after InitSuperbillProcedure and prmButtonNote_setup. Its result
                // decides whether the note button is usable, so a void line or a line without a
                // procedure ends disabled.
                prmButtonNote.Enabled = (superbillProcedure.ProcedureUid != Guid.Empty) && !superbillProcedure.IsVoid;

                // Pointer lookups run in the superbill's own object context rather than the find
                // control's default one.
                findTextControlDxPtr.FindDBAccess.SetObjectContext(superbillProcedure.Superbill.Context);

                // Restricts the pointer search to diagnoses of this superbill.
                findTextControlDxPtr.ControlContext.Add("SuperbillUid", superbillProcedure.SuperbillUid);

                // Runs after the find control is set up, so the rebuilt selection is shown in a
                // control that already has its context.
                LoadDiagPointers();

                // Each non-header row starts its own polling thread. IsBackground stays false, so
                // the thread lives until the loop condition ends it.
                Thread updateUIThread = new Thread(new ThreadStart(monitorSBP));
                // The name and lower priority identify the thread. A row that runs LoadData again
                // starts an additional thread.
                updateUIThread.Name = "MonitorSBP";
                updateUIThread.Priority = ThreadPriority.BelowNormal;
                updateUIThread.Start();
            }
        }

        /// <summary>
        /// Brings selected Dx pointers in line with the superbill after diagnoses are reordered or
        /// removed. Names are updated to the current DisplayOrder, selections whose diagnosis is
        /// gone are dropped, and Modified is set whenever anything changed.
        /// </summary>
        public void UpdateProcedureDxOrder()
        {
            // Uids of selected items whose diagnosis no longer exists on the superbill.
            List<Guid> inactiveDxUids = new List<Guid>();
            SuperbillDiagnosis sbDx;
            foreach (SelectedItem si in findTextControlDxPtr.SelectedItems)
            {
                // FindObject returns null once the diagnosis has been removed from the superbill,
                // and that is how stale selections are detected.
                sbDx = (SuperbillDiagnosis)superbillProcedure.Superbill.SuperbillDiagnosisSuperbill.FindObject(si.GuidKey);
                if (sbDx != null)
                {
                    // Names are compared as text so Modified is set only when a displayed pointer
                    // really changes. For example, a diagnosis moved from DisplayOrder 3 to 2
                    // renames "3" to "2".
                    if (si.Name != sbDx.DisplayOrder.ToString())
                    {
                        si.Name = sbDx.DisplayOrder.ToString();
                        Modified = true;
                    }
                }
                else
                {
                    // Removals are collected first and applied after the loop, so SelectedItems is
                    // not changed while it is being enumerated.
                    inactiveDxUids.Add(si.GuidKey);
                }
            }
            foreach (Guid guid in inactiveDxUids)
            {
                // The item is removed only if it is still present.
                if (findTextControlDxPtr.SelectedItems.Item(guid) != null)
                {
                    findTextControlDxPtr.SelectedItems.Remove(guid);
                }
            }
            if (inactiveDxUids.Count() > 0)
            {
                Modified = true;
                // Names are refreshed again after removals, using the remaining diagnoses'
                // DisplayOrder.
                foreach (SelectedItem si in findTextControlDxPtr.SelectedItems)
                {
                    sbDx = (SuperbillDiagnosis)superbillProcedure.Superbill.SuperbillDiagnosisSuperbill.FindObject(si.GuidKey);
                    if (sbDx != null)
                    {
                        si.Name = sbDx.DisplayOrder.ToString();
                    }
                }
            }
            // Redraws the box so the new names and removals appear in its text, which
            // SaveDiagPointers later reads.
            findTextControlDxPtr.ShowSelectedItems();
        }

        /// <summary>
        /// Lets updateSBP post itself to the UI thread through BeginInvoke.
        /// </summary>
        private delegate void updateSBPDelegate();

        /// <summary>
        /// Any exception ends the monitoring loop without reaching the user.
        /// </summary>
        private void monitorSBP()
        {
            try
            {
                do
                {
                    updateSBP();
                }
                // One update runs at once, then one per second, until StopMonitor or Dispose sets
                // the event or the object context is disposed.
                while (!mre.WaitOne(1000) &&
                        !superbillProcedure.Context.IsDisposed);
            }
            catch { }
        }

        /// <summary>
        /// Ends the polling loop at its next wait. Because the event stays set, a thread started
        /// later on this instance runs one update and then stops.
        /// </summary>
        public void StopMonitor()
        {
            mre.Set();
        }

        /// <summary>
        /// Called on the polling thread. It either returns, posts itself to the UI thread, or, when
        /// already there, sets the note button colour.
        /// </summary>
        private void updateSBP()
        {
            try
            {
                // BeginInvoke needs a window handle, so polls that arrive before the handle
                // exists, or while it is being recreated, are skipped.
                if (!IsHandleCreated || RecreatingHandle)
                {
                    return;
                }
                if (InvokeRequired)
                {
                    // The worker thread re-posts itself to the UI thread and does not wait for the
                    // result.
                    BeginInvoke(new updateSBPDelegate(updateSBP));
                }
                else if (superbillProcedure != null && !superbillProcedure.IsDeleted && superbillProcedure.RowState != DataRowState.Detached &&
                  superbillProcedure.ProcedureUid != Guid.Empty && superbillProcedure.financialAttributesModified)
                {
                    // Red marks a live, attached line with a procedure whose financial attributes
                    // were modified.
                    prmButtonNote.BackColor = Color.Red;
                }
                else
                {
                    prmButtonNote.BackColor = Control.DefaultBackColor;
                }
            }
            catch { }
        }

        /// <summary>
        /// With no procedure, pointers, modifiers, NDC data and notes are cleared and the note
        /// button is disabled. With a procedure, missing service dates come from the superbill and
        /// missing units become 1.
        /// </summary>
        private void InitSuperbillProcedure(InitSuperbillProcedureReason reasonForInit)
        {
            // Without a bound line there is nothing to initialise.
            if (superbillProcedure == null)
            {
                return;
            }
            // With no procedure, every procedure-specific value is reset, so a line that loses its
            // procedure keeps no pointers, modifiers, NDC data or notes.
            if (superbillProcedure.Procedure == null)
            {
                superbillProcedure.DiagnosisPointer1 = 0; superbillProcedure.DiagnosisPointer2 = 0; superbillProcedure.DiagnosisPointer3 = 0; superbillProcedure.DiagnosisPointer4 = 0;
                superbillProcedure.DiagnosisPointer5 = 0; superbillProcedure.DiagnosisPointer6 = 0; superbillProcedure.DiagnosisPointer7 = 0; superbillProcedure.DiagnosisPointer8 = 0;
                superbillProcedure.DiagnosisPointer9 = 0; superbillProcedure.DiagnosisPointer10 = 0; superbillProcedure.DiagnosisPointer11 = 0; superbillProcedure.DiagnosisPointer12 = 0;
                superbillProcedure.DiagnosisPointer13 = 0; superbillProcedure.DiagnosisPointer14 = 0; superbillProcedure.DiagnosisPointer15 = 0; superbillProcedure.DiagnosisPointer16 = 0;
                superbillProcedure.DiagnosisPointer17 = 0; superbillProcedure.DiagnosisPointer18 = 0; superbillProcedure.DiagnosisPointer19 = 0; superbillProcedure.DiagnosisPointer20 = 0;
                superbillProcedure.DiagnosisPointer21 = 0; superbillProcedure.DiagnosisPointer22 = 0; superbillProcedure.DiagnosisPointer23 = 0; superbillProcedure.DiagnosisPointer24 = 0;

                superbillProcedure.SuperbillProcedureModifierSuperbillProcedure.Clear(true);
                superbillProcedure.NDC = null;
                superbillProcedure.SetProperty("NDCUnitMeasureUid", null);
                superbillProcedure.SetProperty("FDB_MEDID", null);
                superbillProcedure.Notes = null;
                // Disabled because there is no procedure to describe. LoadData sets the final
                // state again afterwards.
                prmButtonNote.Enabled = false;
            }
            else
            {   // Initialize the date fields if necessary. 
                if (superbillProcedure.IsDBNullValue("ProcedureServiceDateStart"))
                {
                    // Missing line dates are copied from the superbill's service dates.
                    superbillProcedure.ProcedureServiceDateStart = superbillProcedure.Superbill.ServiceDateStart;
                }
                if (superbillProcedure.IsDBNullValue("ProcedureServiceDateEnd"))
                {
                    superbillProcedure.ProcedureServiceDateEnd = superbillProcedure.Superbill.ServiceDateEnd;
                }

                // Initialize the Diag Pointer fields if necessary. 
                if (superbillProcedure.DiagnosisPointer1 == 0 && superbillProcedure.Superbill.SuperbillDiagnosisSuperbill.Count > 0)
                {
                    // When the first pointer is 0 and the superbill has diagnoses, all 24 are
                    // zeroed so no later position keeps a value. For example, pointer1 of 0 with
                    // pointer3 of 2 becomes all zero.
                    superbillProcedure.DiagnosisPointer1 = 0; superbillProcedure.DiagnosisPointer2 = 0; superbillProcedure.DiagnosisPointer3 = 0; superbillProcedure.DiagnosisPointer4 = 0;
                    superbillProcedure.DiagnosisPointer5 = 0; superbillProcedure.DiagnosisPointer6 = 0; superbillProcedure.DiagnosisPointer7 = 0; superbillProcedure.DiagnosisPointer8 = 0;
                    superbillProcedure.DiagnosisPointer9 = 0; superbillProcedure.DiagnosisPointer10 = 0; superbillProcedure.DiagnosisPointer11 = 0; superbillProcedure.DiagnosisPointer12 = 0;
                    superbillProcedure.DiagnosisPointer13 = 0; superbillProcedure.DiagnosisPointer14 = 0; superbillProcedure.DiagnosisPointer15 = 0; superbillProcedure.DiagnosisPointer16 = 0;
                    superbillProcedure.DiagnosisPointer17 = 0; superbillProcedure.DiagnosisPointer18 = 0; superbillProcedure.DiagnosisPointer19 = 0; superbillProcedure.DiagnosisPointer20 = 0;
                    superbillProcedure.DiagnosisPointer21 = 0; superbillProcedure.DiagnosisPointer22 = 0; superbillProcedure.DiagnosisPointer23 = 0; superbillProcedure.DiagnosisPointer24 = 0;
                }
                if (superbillProcedure.IsDBNullValue("Units"))
                {
                    // Only a null Units value is defaulted; zero is kept.
                    superbillProcedure.Units = 1.0m;
                }
                // Enabled because a procedure exists. LoadData and prmButtonNote_setup may still
                // disable it for void lines.
                prmButtonNote.Enabled = true;

                // The DontClaim default is applied only on a procedure change, so a saved flag is
                // kept when the line is reloaded.
                if (reasonForInit == InitSuperbillProcedureReason.ChangeProcedure)
                {
                    superbillProcedure.SetProcedureDefaultDontClaim();
                }
            }
        }

        /// <summary>
        /// Points the line at every superbill diagnosis in DisplayOrder. Names are the DisplayOrder
        /// values, so DisplayOrders 2, 5, 7 become "2", "5", "7". This
        /// replaces any earlier selection. With no diagnoses the selection is left as it was.
        /// </summary>
        private void AutoLinkAllDxPtrs()
        {
            //Calls IsDeleted rather than IsDeleteScheduled because items not yet saved
            if (superbillProcedure.IsDeleted == true)
            {
                return;
            }
            // Diagnoses are taken in ascending DisplayOrder, so pointers list in the order the
            // diagnoses are shown.
            IEntityObjectList<SuperbillDiagnosis> sortList = superbillProcedure.Superbill.SuperbillDiagnosisSuperbill.GetSortedList(
                "DisplayOrder",
                SortDirection.Ascending);

            SelectedItemsCollection items = new SelectedItemsCollection();

            int i = 0;
            foreach (SuperbillDiagnosis sd in sortList)
            {
                SelectedItem dx = new SelectedItem();
                dx.GuidKey = sd.SuperbillDiagnosisUid;
                dx.Name = sd.DisplayOrder.ToString();
                // Order is 1-based and follows the sorted position, not the DisplayOrder value.
                // DisplayOrders 2, 5, 7 get Order 1, 2, 3.
                dx.Order = i + 1;
                items.Add(dx);
                i++;
            }

            if (items.Count > 0)
            {
                // Replaces the whole selection, so any pointers chosen before a procedure change
                // are lost.
                findTextControlDxPtr.SetSelectedItemsCollection(items);
                // Copies the new selection into the 24 pointer properties straight away.
                SaveDiagPointers();
            }
        }

        /// <summary>
        /// Builds a pointer string from the checked diagnoses of the enclosing
        /// ControlSuperbillCode. It gives an empty string when there is no such ancestor.
        /// </summary>
        private string getSelectedDiagnosisPointersFromControlSuperbillCode()
        {
            string commaSepDiagnosisPointers = string.Empty;

            ControlSuperbillCode ctlSbCode = getControlSuperbillCodeReference();
            if (ctlSbCode != null)
            {
                // The returned array must hold at least MAX_DIAGS entries.
                string[] arrayOfCheckedControlSuperbillCodeDiagnosesPointers = ctlSbCode.GetSelectedDiagnosisCodes();

                for (int i = 0; i < MAX_DIAGS; i++)
                {
                    if (arrayOfCheckedControlSuperbillCodeDiagnosesPointers[i] != null)
                    {
                        // Positions are appended with no separator. For example, checked entries
                        // at indexes 0, 2 and 11 give "1312".
                        commaSepDiagnosisPointers += (Convert.ToString(i + 1));
                    }
                }
            }
            return commaSepDiagnosisPointers;
        }

        /// <summary>
        /// Returns the nearest ControlSuperbillCode ancestor, or null.
        /// </summary>
        private ControlSuperbillCode getControlSuperbillCodeReference()
        {
            // Walks up the parent chain and stops at the first ControlSuperbillCode or at the top.
            ControlSuperbillCode ctrl = null;
            Control parentControl = this.Parent;
            while (parentControl != null && ctrl == null)
            {
                if (parentControl is ControlSuperbillCode)
                {
                    ctrl = (ControlSuperbillCode)parentControl;
                }
                else
                {
                    parentControl = parentControl.Parent;
                }
            }
            return ctrl;
        }

        /// <summary>
        /// With two or more modifiers, the selection is rebuilt from the stored DisplayOrder so the
        /// box shows the saved order. With one or none, the box is left as loaded.
        /// </summary>
        private void SortModifiers(bool blnValid)
        {
            // Rebuilding clears the box first, so the modifier list must hold every modifier to
            // keep.
            if (superbillProcedure.SuperbillProcedureModifierSuperbillProcedure.Count > 1)
            {
                findTextModifier.SelectedItems.Clear();

                SelectedItem item = null;

                foreach (SuperbillProcedureModifier obj in superbillProcedure.SuperbillProcedureModifierSuperbillProcedure.GetSortedList("DisplayOrder", SortDirection.Ascending))
                {
                    item = new SelectedItem();

                    // Each item is named and keyed from the linked ProcedureModifier, so every
                    // modifier row must have one.
                    item.Name = obj.ProcedureModifier.Modifier;
                    item.GuidKey = obj.ProcedureModifier.ProcedureModifierUid;

                    findTextModifier.SelectedItems.Add(item);
                }

                // blnValid is forwarded as the first argument of ShowSelectedItems.
                findTextModifier.ShowSelectedItems(blnValid, null);
            }
        }

        private void refreshControlUi()
        {
        }

        /// <summary>
        /// Does nothing when the row is not hosted inside a ControlSuperbillCode.
        /// </summary>
        private void saveAllDiagPointers()
        {
            // Finds the nearest ControlSuperbillCode ancestor in the same way as
            // getControlSuperbillCodeReference, and then asks it to save pointers for all its
            // rows.
            Control ctrlDiagCodes = this.Parent;

            while (ctrlDiagCodes != null && !(ctrlDiagCodes is ControlSuperbillCode))
            {
                ctrlDiagCodes = ctrlDiagCodes.Parent;
            }
            if (ctrlDiagCodes != null && ctrlDiagCodes is ControlSuperbillCode)
            {
                ((ControlSuperbillCode)ctrlDiagCodes).SaveAllDiagPointers();
            }
        }

        /// <summary>
        /// Sets DiagnosisPointer1 to DiagnosisPointer24 of the given line to 0 by property name.
        /// </summary>
        private void ResetProcedureDiagPtrs(SuperbillProcedure sbProc)
        {
            for (int x = 1; x <= 24; x++)
            {
                string prop = "DiagnosisPointer" + x.ToString();
                sbProc.SetProperty(prop, 0);
            }
        }

        /// <summary>
        /// Public entry for the host after the superbill's diagnoses are reordered or removed.
        /// </summary>
        public void RefreshDiagPointers()
        {
            UpdateProcedureDxOrder();
        }

        /// <summary>
        /// Rebuilds the Dx pointer selection from the stored pointers. Each item is keyed by the
        /// matching diagnosis and named by the pointer value. Nothing is loaded when no procedure
        /// is selected.
        /// </summary>
        private void LoadDiagPointers()
        {
            // Nothing is loaded unless a line is bound and a procedure is selected, which matches
            // InitSuperbillProcedure zeroing pointers when there is no procedure.
            if (superbillProcedure == null || findTextProcedure.SelectedItems.Count == 0)
            {
                return;
            }
            IEntityObjectList<SuperbillDiagnosis> sortedList = superbillProcedure.Superbill.SuperbillDiagnosisSuperbill.GetSortedList(
                "DisplayOrder", SortDirection.Ascending);
            if (sortedList != null)
            {
                for (int x = 1; x <= 24; x++)
                {
                    string prop = "DiagnosisPointer" + x.ToString();
                    string dx = "Diagnosis" + x.ToString();
                    // Each pointer property is read as a short, and DiagnosisN returns the
                    // superbill diagnosis linked to position N.
                    short ptrVal = (short)superbillProcedure.GetProperty(prop);
                    SuperbillDiagnosis sbDx = (SuperbillDiagnosis)superbillProcedure.GetProperty(dx);
                    // Positions holding 0, or with no linked diagnosis, are skipped. For example,
                    // pointers 1 and 3 set with position 2 at 0 load two items.
                    if (ptrVal != 0 && sbDx != null)
                    {
                        SelectedItem si = new SelectedItem();
                        si.GuidKey = sbDx.SuperbillDiagnosisUid;
                        si.Name = ptrVal.ToString();
                        findTextControlDxPtr.SelectedItems.Add(si);
                    }
                }
                // Shows the rebuilt selection as the box's text, which getDiagnosisPointer parses
                // later.
                findTextControlDxPtr.ShowSelectedItems();
            }
        }

        /// <summary>
        /// Returns true with the text value only for a non-null, positive pointer. Null, zero or
        /// negative gives false and "".
        /// </summary>
        private bool ExtractDiagnosisPtr(string dxPtrPropName, out string ptrVal)
        {
            // The out value is reset first, so callers get "" on every false result.
            ptrVal = "";
            bool found = false;
            if (!superbillProcedure.IsDBNullValue(dxPtrPropName))
            {
                short dxNum = (short)superbillProcedure.GetProperty(dxPtrPropName);
                if (dxNum > 0)
                {
                    found = true;
                    ptrVal = dxNum.ToString();
                }
            }
            return found;
        }

        /// <summary>
        /// Writes all 24 pointers from the box text, so positions beyond the current selection
        /// become 0.
        /// </summary>
        internal void SaveDiagPointers()
        {
            // Get the dx pointers and save them
            superbillProcedure.DiagnosisPointer1 = getDiagnosisPointer(1);
            // Each call splits the box text again by position. With text "2;4", pointer 1 becomes
            // 2, pointer 2 becomes 4, and pointers 3 to 24 become 0.
            superbillProcedure.DiagnosisPointer2 = getDiagnosisPointer(2);
            superbillProcedure.DiagnosisPointer3 = getDiagnosisPointer(3);
            superbillProcedure.DiagnosisPointer4 = getDiagnosisPointer(4);
            superbillProcedure.DiagnosisPointer5 = getDiagnosisPointer(5);
            superbillProcedure.DiagnosisPointer6 = getDiagnosisPointer(6);
            superbillProcedure.DiagnosisPointer7 = getDiagnosisPointer(7);
            superbillProcedure.DiagnosisPointer8 = getDiagnosisPointer(8);
            superbillProcedure.DiagnosisPointer9 = getDiagnosisPointer(9);
            superbillProcedure.DiagnosisPointer10 = getDiagnosisPointer(10);
            superbillProcedure.DiagnosisPointer11 = getDiagnosisPointer(11);
            superbillProcedure.DiagnosisPointer12 = getDiagnosisPointer(12);
            superbillProcedure.DiagnosisPointer13 = getDiagnosisPointer(13);
            superbillProcedure.DiagnosisPointer14 = getDiagnosisPointer(14);
            superbillProcedure.DiagnosisPointer15 = getDiagnosisPointer(15);
            superbillProcedure.DiagnosisPointer16 = getDiagnosisPointer(16);
            superbillProcedure.DiagnosisPointer17 = getDiagnosisPointer(17);
            superbillProcedure.DiagnosisPointer18 = getDiagnosisPointer(18);
            superbillProcedure.DiagnosisPointer19 = getDiagnosisPointer(19);
            superbillProcedure.DiagnosisPointer20 = getDiagnosisPointer(20);
            superbillProcedure.DiagnosisPointer21 = getDiagnosisPointer(21);
            superbillProcedure.DiagnosisPointer22 = getDiagnosisPointer(22);
            superbillProcedure.DiagnosisPointer23 = getDiagnosisPointer(23);
            superbillProcedure.DiagnosisPointer24 = getDiagnosisPointer(24);
        }

        /// <summary>
        /// Gives modifiers DisplayOrder 1..n in the order they are selected. A selection of 59 then
        /// 25 gives 59 order 1 and 25 order 2. Selections with no matching modifier row are
        /// skipped.
        /// </summary>
        private void SetProcedureModifierDisplayOrder()
        {
            //Set the procedure modifier display order based on the selected items.
            if (findTextModifier.SelectedItems.Count > 0)
            {
                // SelectedGuids is indexed in step with SelectedItems, so position i gives
                // DisplayOrder i + 1.
                for (int i = 0; i < findTextModifier.SelectedItems.Count; i++)
                {
                    SuperbillProcedureModifier sbpm = (SuperbillProcedureModifier)superbillProcedure.SuperbillProcedureModifierSuperbillProcedure.FindFirst("ProcedureModifierUid = {0}",
                                                                                                                                                            findTextModifier.SelectedGuids[i]);
                    if (sbpm != null)
                    {
                        // DisplayOrder is written only when it is null or different, so an
                        // unchanged order does not touch the row.
                        if (sbpm.IsDBNullValue("DisplayOrder") || sbpm.DisplayOrder != i + 1)
                        {
                            sbpm.DisplayOrder = (short)(i + 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the read-only money boxes, reapplies the enable state and refreshes the form's
        /// delete and unlock buttons.
        /// </summary>
        protected internal void ReloadChargeData()
        {
            // These three boxes are read-only, so reloading them is the only way they show new
            // totals.
            textBoxTotalCharge.LoadData();
            textBoxTotalAllowed.LoadData();
            textBoxFixedCopayAmount.LoadData();

            // Reapplies enable state and fonts after the money values change.
            SetControlEnable();

            // The form's delete and unlock buttons depend on the lines' batch state, so they are
            // refreshed with each reload.
            if (ParentDOForm is FormSuperbill)
            {
                ((FormSuperbill)ParentDOForm).SetButtonDeleteAttributes();

                ((FormSuperbill)ParentDOForm).SetButtonUnlockProcedureAttributes();
            }
        }


        /// <summary>
        /// A line shows as locked when its batch is Complete or Closed and OpenDefault is not set.
        /// openOverride receives OpenDefault for the caller.
        /// </summary>
        private static bool shouldShowAsLocked(SuperbillProcedure superbillProcedure, ref bool openOverride)
        {
            // Callers use openOverride to keep fields editable even when the line would show as
            // locked.
            openOverride = superbillProcedure.OpenDefault;

            // For example, a Complete batch with OpenDefault false shows as locked, and the same
            // batch with OpenDefault true does not.
            bool showAsLocked = !openOverride && ((superbillProcedure.ARBatchState == ARBatchStateEnum.Closed) || 
                (superbillProcedure.ARBatchState == ARBatchStateEnum.Complete));

            return showAsLocked;
        }

        protected internal void SetControlEnable()
        {
            string procCode = superbillProcedure.Procedure != null ? superbillProcedure.Procedure.Code : string.Empty;

            // The line's own IsOpen flag is the base edit permission. OpenDefault can extend it
            // below.
            bool enabled = superbillProcedure.IsOpen;

            // Strikeout marks void lines in the money and units boxes.
            FontStyle fontStyle = (superbillProcedure.IsVoid) ? FontStyle.Strikeout : FontStyle.Regular;
            // A new Font is created on each call, from the procedure box's font.
            Font boxFont = new Font(findTextProcedure.Font, fontStyle);

            // Only the lock icon uses this local state. The lock button's enabled state below is
            // still decided by the line's own batch state and OpenDefault.
            ARBatchStateEnum batchState = superbillProcedure.ARBatchState;
            // A superbill-level OpenDefault shows the lock icon as Open whatever the batch state.
            if (superbillProcedure.Superbill.OpenDefault)
            {
                batchState = ARBatchStateEnum.Open;
            }

            // Open and any state other than Complete or Closed use the Open image and tooltip.
            switch (batchState)
            {
                case ARBatchStateEnum.Complete:
                    prmButtonBatchLock.ImageIndex = (int)MenuImageFinancialsEnum.Complete;
                    prmButtonBatchLock.ToolTipText = "Unlock Completed Batch";
                    break;
                case ARBatchStateEnum.Closed:
                    prmButtonBatchLock.ImageIndex = (int)MenuImageFinancialsEnum.Closed;
                    prmButtonBatchLock.ToolTipText = "Unlock Closed Batch";
                    break;
                default:
                    prmButtonBatchLock.ImageIndex = (int)MenuImageFinancialsEnum.Open;
                    prmButtonBatchLock.ToolTipText = "Batch Is Open";
                    break;
            }

            bool openOverride = false;
            // The lock button is the unlock action, so it is enabled only while the line shows as
            // locked.
            prmButtonBatchLock.Enabled = shouldShowAsLocked(superbillProcedure, ref openOverride);

            // Closed ledger entries keep the procedure code disabled even under an open override.
            findTextProcedure.Enabled = !superbillProcedure.HasClosedLedgerEntries && (enabled || openOverride);

            // These fields follow the same rule as the procedure box, without the closed-ledger
            // condition.
            findProcStartDate.Enabled = enabled || openOverride;
            checkBoxDontClaim.Enabled = enabled || openOverride;
            findTextModifier.Enabled = enabled || openOverride;
            textBoxUnits.Enabled = enabled || openOverride;
            textBoxUnits.Font = boxFont;
            textBoxProcedureCharge.Font = boxFont;
            textBoxTotalAllowed.Font = boxFont;
            textBoxTotalCharge.Font = boxFont;
            textBoxFixedCopayAmount.Font = boxFont;

            // Void overrides every enable setting above, so this block must stay after them.
            if (superbillProcedure.IsVoid)
            {
                findProcStartDate.Enabled = false;
                findTextProcedure.Enabled = false;
                findTextModifier.Enabled = false;
                textBoxUnits.Enabled = false;
                findTextControlDxPtr.Enabled = false;
                textBoxProcedureCharge.Enabled = false;
                textBoxTotalCharge.Enabled = false;
                textBoxTotalCharge.Enabled = false;
                textBoxFixedCopayAmount.Enabled = false;
                checkBoxDontClaim.Enabled = false;
                prmButtonBatchLock.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the entry at a 1-based position in the semicolon-separated Dx pointer text, or 0
        /// when there is none. For "1;3;4", position 2 gives 3 and position 4 gives 0. An entry
        /// that is not a number makes short.Parse throw.
        /// </summary>
        private short getDiagnosisPointer(int position)
        {
            // A quick exit compares the text length with the position. For example, "3" at
            // position 2 returns 0 without splitting.
            if (this.findTextControlDxPtr.Text.Length >= position)
            {
                string[] result = this.findTextControlDxPtr.Text.Split(';');
                // Positions are 1-based, so position 0 or one past the last entry returns 0.
                if (result.Length != 0 && position > 0 && position <= result.Length)
                {
                    return short.Parse(result[position - 1]);
                }
            }
            return 0;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with a message. Deleted lines
        /// always pass. Lines without a chosen procedure skip every check.
        /// </summary>
        private bool validateData()
        {
            // A deleted line skips every check, so it can always be saved.
            if (superbillProcedure.IsDeleted)
            {
                return true;
            }

            // The check reads the procedure box's selection rather than the line's ProcedureUid,
            // so a line whose box is empty is not validated.
            if (findTextProcedure.SelectedGuid != Guid.Empty)
            {
                if (superbillProcedure.IsDBNullValue("ProcedureServiceDateStart"))
                {
                    MessageBox.Show("You must enter service dates.", "Required Field Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Only the start date has a control on this row. The end date errors below
                    // show a message without moving focus.
                    findProcStartDate.Focus();
                    return false;
                }

                // Both dates are cast to DateTime, so the superbill's service dates must hold
                // values here.
                if (DateTime.Compare((DateTime)superbillProcedure.ProcedureServiceDateStart,
                                     (DateTime)superbillProcedure.Superbill.ServiceDateStart) < 0)
                {
                    MessageBox.Show("The procedure service dates cannot be before the superbill service start date.",
                                    "Date Out Of Range Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    findProcStartDate.Focus();
                    return false;
                }

                if (superbillProcedure.IsDBNullValue("ProcedureServiceDateEnd"))
                {
                    MessageBox.Show("You must enter service dates.", "Required Field Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (DateTime.Compare((DateTime)superbillProcedure.ProcedureServiceDateEnd,
                                     (DateTime)superbillProcedure.Superbill.ServiceDateEnd) > 0)
                {
                    MessageBox.Show("The procedure service dates cannot be after the superbill service end date.",
                                    "Date Out Of Range Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (DateTime.Compare((DateTime)superbillProcedure.ProcedureServiceDateStart,
                                     (DateTime)superbillProcedure.ProcedureServiceDateEnd) > 0)
                {
                    MessageBox.Show("The procedure service end date cannot be before the start date.",
                                    "Date Out Of Range Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // A Dx pointer is required only when at least one superbill diagnosis IsComplete.
                if (findTextControlDxPtr.SelectedItems.Count == 0)
                {
                    bool dxClaim = false;
                    // One IsComplete diagnosis is enough to make a pointer required.
                    foreach (SuperbillDiagnosis sbDx in superbillProcedure.Superbill.SuperbillDiagnosisSuperbill)
                    {
                        if (sbDx.IsComplete)
                        {
                            dxClaim = true;
                        }
                    }
                    if (dxClaim)
                    {
                        MessageBox.Show("You must enter a value into the field Diag Ptr.", "Required Field Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        findTextControlDxPtr.Focus();
                        return false;
                    }
                }

                // MAX_DIAGS is 0 until InitDOControl sets it, so before that this loop checks
                // nothing.
                for (int i = 1; i <= MAX_DIAGS; i++)
                {
                    short dxPtr = getDiagnosisPointer(i);
                    if (dxPtr > 0)
                    {
                        // A pointer of 1 in the first position is accepted without lookup. Every
                        // other pointer must match a diagnosis DisplayOrder that has a code.
                        if (i != 1 || dxPtr != 1)
                        {
                            // The pointer is matched against DisplayOrder. For example, pointer 3
                            // needs a diagnosis with DisplayOrder 3 and a non-null Code.
                            SuperbillDiagnosis sd = (SuperbillDiagnosis)superbillProcedure.Superbill.SuperbillDiagnosisSuperbill.FindFirst("DisplayOrder = {0}", dxPtr);
                            if (sd == null || sd.IsDBNullValue("Code"))
                            {
                                MessageBox.Show("You must select valid diagnosis pointers.", "Diagnosis Pointer Error",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                findTextControlDxPtr.Focus();
                                return false;
                            }
                        }
                    }
                }

                // Units and charge are checked by their box text, not by the object's values.
                if (textBoxUnits.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter a value into the field Units.", "Required Field Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxUnits.Focus();
                    return false;
                }
                if (textBoxTotalCharge.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter a value into the field Charge.", "Required Field Error",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxTotalCharge.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validation runs first, so nothing is written when it fails. Pointers and modifier order
        /// are then copied onto the object before base.SaveData.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Returning false here stops the save, and the message from validateData has already
            // been shown.
            if (!validateData())
            {
                return false;
            }
            // The pointer text is written into the 24 properties before the base save, so the
            // stored values match what the box shows.
            SaveDiagPointers();
            SetProcedureModifierDisplayOrder();

            // RVUs are recalculated only for live lines in an Open batch.
            if (superbillProcedure != null && !superbillProcedure.IsDeleted && superbillProcedure.ARBatchState == ARBatchStateEnum.Open)
            {
                // Deleted lines and lines in Complete or Closed batches keep their existing RVUs.
                superbillProcedure.SetProcedureRVUs();
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// On leaving the box, typed pointers separated by '.' or ';' are rebuilt into selected
        /// items by DisplayOrder. For example, "1.3;9" with diagnoses 1 to 4 selects 1 and 3.
        /// Unknown or non-numeric tokens are dropped. Text without a separator is not rebuilt.
        /// </summary>
        private void RepairDxPtrFindControl()
        {
            // Text without '.' or ';', such as "3", is left as typed.
            if (findTextControlDxPtr.Text.IndexOfAny(new char[] { '.', ';' }) != -1)
            {
                string[] dxPtrs;
                // Splitting on both separators lets "1.3" and "1;3" give the same tokens.
                dxPtrs = findTextControlDxPtr.Text.Split('.', ';');
                // The box is cleared before the superbill is checked for diagnoses, so with none
                // the box stays empty.
                this.findTextControlDxPtr.Clear();
                IEntityObjectList<SuperbillDiagnosis> sortList = superbillProcedure.Superbill.SuperbillDiagnosisSuperbill.GetSortedList(
                    "DisplayOrder",
                    SortDirection.Ascending);

                if (sortList != null && sortList.Count > 0)
                {
                    int dispOrder = 0;
                    foreach (string s in dxPtrs)
                    {
                        // Empty or non-numeric tokens, such as the middle one in "1;;3", fail to
                        // parse and are skipped.
                        if (int.TryParse(s, out dispOrder))
                        {
                            SuperbillDiagnosis sb = sortList.FindFirst("DisplayOrder={0}", dispOrder);
                            if (sb != null)
                            {
                                SelectedItem selectedItem = new SelectedItem();
                                selectedItem.GuidKey = sb.SuperbillDiagnosisUid;
                                selectedItem.Name = dispOrder.ToString();
                                findTextControlDxPtr.SelectedItems.Add(selectedItem);
                            }
                        }
                    }

                    // The first argument is true here, unlike SortModifiers, which passes false.
                    findTextControlDxPtr.ShowSelectedItems(true, null);
                }
            }
        }

        /// <summary>
        /// Save is enabled only for keys that were accepted.
        /// </summary>
        private void enableParentAcceptButton(KeyPressEventArgs e)
        {
            // The button is touched only when the key was not rejected, the parent is a
            // FormSuperbill and its AcceptButton is a PrmButton.
            if (!e.Handled && ParentForm is FormSuperbill && ((PrmForm)((FormSuperbill)ParentForm)).AcceptButton is PrmButton)
            {
                ((PrmButton)((PrmForm)((FormSuperbill)ParentForm)).AcceptButton).Enabled = true;
            }
        }

        /// <summary>
        /// For example, '5', '.' and backspace are accepted and enable Save, while 'a' is rejected
        /// and leaves Save unchanged.
        /// </summary>
        private void textBoxUnits_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as backspace pass. Otherwise only digits and '.' are
            // accepted.
            e.Handled = (e.KeyChar >= ' ' && e.KeyChar != '.' && (e.KeyChar < '0' || e.KeyChar > '9'));
            enableParentAcceptButton(e);
        }

        private void textBoxTotalCharge_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Charge boxes also accept '$'.
            e.Handled = (e.KeyChar >= ' ' && e.KeyChar != '$' && e.KeyChar != '.' && (e.KeyChar < '0' || e.KeyChar > '9'));
            enableParentAcceptButton(e);
        }

        /// <summary>
        /// Raised after a procedure is applied to the line, so the host can react to the new data.
        /// </summary>
        public event EventHandler DataValidated;

        /// <summary>
        /// Must run before LoadData, since drawHeader picks which controls show and spread receives
        /// this row's notifications.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            drawHeader = header;

            this.spread = spread;
        }


        #region ISpreadable Members

        /// <summary>
        /// The ISpreadable properties map straight onto the inherited Control members.
        /// </summary>
        string ISpreadable.Name { get => base.Name; set => base.Name = value; }
        Point ISpreadable.Location { get => base.Location; set => base.Location = value; }
        Size ISpreadable.Size { get => base.Size; set => base.Size = value; }
        int ISpreadable.Width { get => base.Width; set => base.Width = value; }
        int ISpreadable.Height { get => base.Height; set => base.Height = value; }
        int ISpreadable.Top { get => base.Top; set => base.Top = value; }
        object ISpreadable.Tag { get => base.Tag; set => base.Tag = value; }
        bool ISpreadable.Enabled { get => base.Enabled; set => base.Enabled = value; }
        /// <summary>
        /// Null when the row has no data object.
        /// </summary>
        public object SpreadDataObject => DataObject == null ? null : DataObject.GO;
        /// <summary>
        /// Lines can be deleted when open or under OpenDefault.
        /// </summary>
        public bool AllowDelete => superbillProcedure.IsOpen || superbillProcedure.OpenDefault;

        /// <summary>
        /// Raises DataValidated only when something has subscribed.
        /// </summary>
        private void OnDataValidated()
        {
            if (DataValidated != null)
            {
                DataValidated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The unlock result is not used here. The button's state changes later, when the row's
        /// data is reloaded.
        /// </summary>
        private void prmButtonBatchLock_Click(object sender, EventArgs e)
        {
            ProcessProcedureUnlock(ParentDOForm, superbillProcedure);
        }

        /// <summary>
        /// Unlocks the batch behind a line. For a Closed batch the user picks another batch, which
        /// becomes the superbill's default batch, and the form shows an override warning. For a
        /// Complete batch the ledger helper is asked to uncomplete it temporarily. Returns false
        /// when no batch is found or nothing was uncompleted. An Open batch needs nothing and
        /// returns true.
        /// </summary>
        public static bool ProcessProcedureUnlock(PrmDOForm parentDOForm, SuperbillProcedure superbillProcedure)
        {
            // Without a line there is nothing to unlock, so an error is shown and false returned.
            if (superbillProcedure == null)
            {
                MessageBox.Show(parentDOForm, "The selected SuperbillProcedure is not defined currently.", "No unlock attempted", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            if (superbillProcedure.ARBatchState == ARBatchStateEnum.Closed)
            {
                ARBatch batch;

                // The user chooses a batch in a selection dialog, and the chosen uid is looked up
                // in the line's context.
                Guid newOld = ControlARBatchDefault.SelectARBatch(null, "Superbill Batch", false).SelectedBatchUid;

                // A null batch, for example when the uid matches no batch, ends the unlock with
                // false.
                batch = new ARBatchFactory(superbillProcedure.Context).FindObject(newOld);

                if (batch != null)
                {
                    // Only the superbill's default batch changes. The closed batch itself is not
                    // reopened.
                    superbillProcedure.Superbill.DefaultBatchUid = batch.ARBatchUid;
                    // The broadcast lets other views refresh the batch status.
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Superbill),
                        superbillProcedure.Superbill.SuperbillUid, "BatchStatusUpdated");

                    // The label and critical warning are shown only when the caller is a
                    // FormSuperbill.
                    if (parentDOForm is PrmGeneralForms.Edit.FormSuperbill)
                    {
                        ((PrmGeneralForms.Edit.FormSuperbill)parentDOForm).UpdateDefaultBatchLabel();
                        ((PrmGeneralForms.Edit.FormSuperbill)parentDOForm).ControlWarning.Mode = PrmControlWarning.ModeType.Critical;
                        ((PrmGeneralForms.Edit.FormSuperbill)parentDOForm).ControlWarning.WarningList.AddWarning("BatchOverride", "Batch Override: " + batch.Name);
                    }
                }
                else
                {
                    return false;
                }
            }
            else if (superbillProcedure.ARBatchState == ARBatchStateEnum.Complete)
            {
                bool returnCompleted = false;
                var helper = superbillProcedure.Superbill.LedgerSyncHelper;
                if (helper != null)
                {
                    // returnCompleted reports whether the batch was uncompleted. Only then is the
                    // change broadcast.
                    helper.AllowBatchAutoUncompleteOnlyCallTemporarily(superbillProcedure.Context, superbillProcedure.ARBatchUid, out returnCompleted);
                }
                // A missing helper leaves returnCompleted false, so the unlock counts as failed.
                if (returnCompleted)
                {
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Superbill),
                        superbillProcedure.Superbill.SuperbillUid, "BatchStatusUpdated");
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Pointers are written as soon as the selection changes, not only on save.
        /// </summary>
        private void findTextControlDxPtr_SelectionChanged(object sender, EventArgs e)
        {
            SaveDiagPointers();
        }

        #endregion

        /// <summary>
        /// Filled by ValidateSelectionChange and consumed by SelectionChanged.
        /// </summary>
        private List<IEntityObject> findTextProcedureMultiSelectList = new List<IEntityObject>();

        /// <summary>
        /// Captures every picked procedure before SelectionChanged fires. The selected one fills
        /// this line and the rest become new lines.
        /// </summary>
        private void findTextProcedure__ValidateSelectionChange(object sender, PrmMultiSelectText.ValidatationEventArgs e)
        {
            // The list is rebuilt on every validation, so it holds only the latest pick.
            findTextProcedureMultiSelectList.Clear();

            if (e.SelectedItems != null && e.SelectedItems.Count > 0)
            {
                foreach (SelectedItem si in e.SelectedItems)
                {
                    // Each picked item is resolved to its entity object, which the
                    // SelectionChanged handler later compares by ProcedureUid.
                    var eo = findTextProcedure.GetEntityObject(si);
                    var id = ((IViewFindProcedure)eo).ProcedureUid;
                    findTextProcedureMultiSelectList.Add(eo);
                }
            }
        }

        /// <summary>
        /// For example, picking A, B and C with A on this line asks the spread to add lines for B
        /// and C.
        /// </summary>
        private void findTextProcedure_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection does nothing. Clearing the procedure is not handled here.
            if (findTextProcedure.SelectedItems != null && findTextProcedure.SelectedItems.Count > 0)
            {
                // The entity for the item left in the box is the one applied to this line.
                var selected = (IViewFindProcedure)findTextProcedure.SelectedEntityObject;

                SetSelectedProcedure(selected);

                // Whatever remains after removing the applied procedure becomes extra lines.
                RemoveSelected(findTextProcedureMultiSelectList, selected);

                if (findTextProcedureMultiSelectList.Any())
                {
                    // The spread creates the extra lines, and this row does not track them
                    // afterwards.
                    spread.OnControlRequestsAddAdditionalObjects(this, findTextProcedureMultiSelectList);
                }

                OnDataValidated();
            }
        }

        /// <summary>
        /// Only the first match is removed, so a procedure picked twice still yields one extra
        /// line.
        /// </summary>
        private static void RemoveSelected(List<IEntityObject> list, IViewFindProcedure selected)
        {
            // Matching is by ProcedureUid, and the loop stops after the first removal.
            for (int i = 0; i < list.Count; i++)
            {
                IViewFindProcedure item = (IViewFindProcedure)list[i];
                if (item.ProcedureUid == selected.ProcedureUid)
                {
                    list.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Null clears the procedure. A procedure set reloads the code list, once both a spread and
        /// a ControlSuperbillCode ancestor are found, and returns early. That skips initialisation,
        /// the notification and DataValidated.
        /// </summary>
        public void SetSelectedProcedure(IViewFindProcedure selected)
        {
            if (selected == null)
            {
                // Setting the empty uid goes through the same column-change path as any other
                // procedure change.
                superbillProcedure.ProcedureUid = Guid.Empty;
                findTextProcedure.Clear();
            }
            else
            {
                // This assignment can raise the column change handled in
                // superbillProcedure_Updated, which fills missing dates, applies procedure
                // defaults and reloads the find controls.
                superbillProcedure.ProcedureUid = selected.ProcedureUid;
                // Every newly chosen procedure is linked to all superbill diagnoses, replacing any
                // earlier pointers.
                AutoLinkAllDxPtrs();
                // Setting Checked also raises CheckedChanged, which enables the form's Save
                // button.
                checkBoxDontClaim.Checked = selected.DefaultDontClaim;
                // A procedure set is expanded by the enclosing code control through
                // LoadProcedureList rather than initialised as a single line.
                if (selected.ProcedureCodeTypeUid == SystemGuid.ProcedureCodeType_ProcedureSet)
                {
                    PrmUserControlSpread ctrlSpread = null;
                    ControlSuperbillCode ctrlSbCode = null;
                    Control ctrlParent = this.Parent;

                    // The walk stops at the top of the parent chain if either ancestor is missing.
                    while (ctrlSpread == null || ctrlSbCode == null)
                    {
                        if (ctrlParent != null)
                        {
                            if (ctrlParent is PrmUserControlSpread)
                            {
                                ctrlSpread = (PrmUserControlSpread)ctrlParent;
                            }
                            else if (ctrlParent is ControlSuperbillCode)
                            {
                                ctrlSbCode = (ControlSuperbillCode)ctrlParent;
                            }

                            ctrlParent = ctrlParent.Parent;
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (ctrlSpread != null && ctrlSbCode != null)
                    {
                        // The code control rebuilds its procedure list. That happens only when
                        // both ancestors were found.
                        ctrlSbCode.LoadProcedureList();
                    }

                    return;
                }
            }
            // Runs for clearing and for single procedures. ChangeProcedure also applies the
            // procedure's default DontClaim.
            InitSuperbillProcedure(InitSuperbillProcedureReason.ChangeProcedure);

            // The line is used above without a null check, so this guard does not change the flow.
            if (superbillProcedure != null)
            {
                // Broadcasts the procedure change so other views showing this line can refresh.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(SuperbillProcedure), superbillProcedure.SuperbillProcedureUid, "SuperbillProcedureProcedureUpdatedInControlSuperbillProcedureSpread");
            }

            OnDataValidated();
        }

        /// <summary>
        /// Runs for every column change on the bound line, including those this control makes
        /// itself.
        /// </summary>
        private void superbillProcedure_Updated(object sender, DataColumnChangeEventArgs e)
        {
            // Changes that do not alter the value are ignored, compared as strings. Because of
            // that, a decimal going from 1 to 1.0 still counts as a change. Rows with no Current
            // version, such as newly added ones, are always processed.
            if (e.Row.HasVersion(DataRowVersion.Current) && e.ProposedValue.ToString() == e.Row[e.Column, DataRowVersion.Current].ToString())
            {
                return;
            }

            bool forceFooterUpdate = false;

            // Columns not listed here only reach the Save button step at the end.
            switch (e.Column.ColumnName)
            {
                // Missing dates are filled only when the superbill has them, then the procedure
                // defaults are applied. Both find controls reload even when the procedure was
                // cleared.
                case "ProcedureUid":
                    if (superbillProcedure.ProcedureUid != Guid.Empty)
                    {
                        if (superbillProcedure.IsDBNullValue("ProcedureServiceDateStart") && superbillProcedure.Superbill != null &&
                            !superbillProcedure.Superbill.IsDBNullValue("ServiceDateStart"))
                        {
                            superbillProcedure.ProcedureServiceDateStart = superbillProcedure.Superbill.ServiceDateStart;
                        }
                        if (superbillProcedure.IsDBNullValue("ProcedureServiceDateEnd") && superbillProcedure.Superbill != null &&
                            !superbillProcedure.Superbill.IsDBNullValue("ServiceDateEnd"))
                        {
                            superbillProcedure.ProcedureServiceDateEnd = superbillProcedure.Superbill.ServiceDateEnd;
                        }
                        // Procedure defaults are applied only when a procedure is set, not when it
                        // is cleared.
                        superbillProcedure.SetProcedureDefaults();
                    }
                    findTextProcedure.LoadData();
                    findTextModifier.LoadData();
                    break;

                case "DontClaim":
                    // Reloads the box from the line, so changes made in code show in the control.
                    checkBoxDontClaim.LoadData();
                    break;

                case "Units":
                    textBoxUnits.LoadData();
                    break;

                case "ProcedureCharge":
                    textBoxProcedureCharge.LoadData();
                    break;

                case "TotalCharge":
                    textBoxTotalCharge.LoadData();
                    // Only total charge and total allowed changes recompute the form's procedure
                    // totals.
                    forceFooterUpdate = true;
                    break;

                case "TotalAllowed":
                    textBoxTotalAllowed.LoadData();
                    forceFooterUpdate = true;
                    break;

                case "FixedCopayAmount":
                    textBoxFixedCopayAmount.LoadData();
                    break;

                case "ManuallySetFeeAllowed":
                    // Only the flag decides here, while LoadData also requires an Open batch for
                    // the box to be editable.
                    textBoxProcedureCharge.ReadOnly = (!superbillProcedure.ManuallySetFeeAllowed);
                    break;

                case "ProcedureServiceDateStart":
                    // The new start date may pull a one-day end date along with it.
                    updateProcedureServiceDateEndOnStartChange(e, superbillProcedure);
                    break;
            }

            // The totals path requires the form's controlSuperbill and controlSuperbillCode to
            // exist.
            if (ParentForm is FormSuperbill)
            {
                if (forceFooterUpdate)
                {
                    ((FormSuperbill)ParentForm).controlSuperbill.controlSuperbillCode.CalculateProcedureTotals(); // Controls our totals.
                }
            }

            // Any change that gets this far enables the form's Save button.
            if (ParentForm is FormSuperbill)
            {
                ((PrmButton)((PrmForm)((FormSuperbill)ParentForm)).AcceptButton).Enabled = true;
            }
        }

        /// <summary>
        /// When the end date equals the old start date, a one-day service, the end date moves with
        /// the new start. For example, start and end on day 1 with start moved to day 4 gives an
        /// end of day 4. Start day 1 with end day 3 leaves the end at day 3.
        /// </summary>
        private void updateProcedureServiceDateEndOnStartChange(DataColumnChangeEventArgs e, SuperbillProcedure superbillProcedure)
        {
            // The Current version of a Deleted row cannot be read, and a Detached row has none, so
            // both are left alone.
            if (e.Row.RowState == DataRowState.Deleted || e.Row.RowState == DataRowState.Detached) { return; }

            DateTime oldSbpStartDate;
            DateTime newSbpStartDate;

            // Both values are parsed from text. If either does not parse, as with a DBNull old
            // value, the end date is not touched.
            if (DateTime.TryParse(e.Row[e.Column, DataRowVersion.Current].ToString(), out oldSbpStartDate)
                    && DateTime.TryParse(e.ProposedValue.ToString(), out newSbpStartDate))
            {
                // Only an end date equal to the old start moves. Other ranges keep their end date.
                if (oldSbpStartDate == superbillProcedure.ProcedureServiceDateEnd)
                {
                    superbillProcedure.ProcedureServiceDateEnd = (NeoDate)newSbpStartDate;
                }
            }
        }

        /// <summary>
        /// Edits a copy of the line in a child context. Changes are saved only on OK; otherwise
        /// disposing the context discards them.
        /// </summary>
        private void prmButtonNote_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Edits happen in a child context that is disposed at the end of this block, so an
                // unsaved edit never reaches the parent context.
                using (var context = ParentDOForm.GetChildObjectContext())
                {
                    // The line is loaded into the child context by its uid, so the dialog works on
                    // a separate copy.
                    var procedure = context.GetObjectFromTable<SuperbillProcedure>(superbillProcedure.SuperbillProcedureUid, ObjectContext.LoadRules.Preferred);
                    // The child copy takes the parent's current default batch, so an unsaved batch
                    // override applies in the dialog too.
                    procedure.Superbill.DefaultBatchUid = superbillProcedure.Superbill.DefaultBatchUid;

                    PrmDataObject dataObject = new PrmDataObject(procedure);
                    // The detail control is created by name and cast, so the registered control
                    // must be a ControlSuperbillProcedureDetail.
                    ControlSuperbillProcedureDetail ctl = (ControlSuperbillProcedureDetail)PrmDOUserControl.CreateControl("ControlSuperbillProcedureDetail");

                    // The detail dialog shows financials locked whenever this row shows its batch
                    // as locked.
                    if (this.prmButtonBatchLock.Enabled)
                    {
                        ctl.ShowFinancialsLocked();
                    }

                    // Cancel or close leaves the child changes unsaved, and they are dropped with
                    // the context.
                    using (FormEdit form = new FormEdit("Procedure Detail", dataObject, ctl))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            if (ParentForm is FormSuperbill)
                            {
                                ((PrmButton)((PrmForm)((FormSuperbill)ParentForm)).AcceptButton).Enabled = true;
                            }

                            // The child context's changes are saved only after OK, and the Save
                            // button was already enabled just above.
                            context.SaveChanges(true, 30, null, null);
                            // The child context is detached from the form after its save and
                            // before the using block disposes it.
                            ParentDOForm.DetachChildContext(context);

                            // After the child save, pointers are saved on every line and the
                            // procedure list is reloaded so the grid shows the detail edits.
                            saveAllDiagPointers();

                            if (ParentForm is FormSuperbill)
                            {
                                ((FormSuperbill)ParentForm).controlSuperbill.controlSuperbillCode.LoadProcedureList();
                            }

                            // Tells the spread the row changed so the host can react to the detail
                            // edits.
                            spread.OnControlModified(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The tooltip shows the notes text. Image 75 is used when the line has notes, an NDC, an
        /// NDC unit measure or a non-null FDB_MEDIDNull, and 74 otherwise. For example, a line with
        /// only an NDC value gets 75.
        /// </summary>
        private void prmButtonNote_setup()
        {
            //set icon based on whether this procedure has any contextual help items - modifier, notes, NCD code,....
            prmButtonNote.ToolTipText = superbillProcedure.Notes;
            if ((superbillProcedure.Notes != null && superbillProcedure.Notes.Length > 0) ||
                 (superbillProcedure.NDC != null && superbillProcedure.NDC.Length > 0) ||
                 superbillProcedure.NDCUnitMeasureUid != Guid.Empty ||
                 superbillProcedure.FDB_MEDIDNull != null)
            {
                // Any one of the four conditions is enough to select this image.
                prmButtonNote.ImageIndex = 75;
            }
            else
            {
                prmButtonNote.ImageIndex = 74;
            }

            // This disables the Note button even if it has a note. 
            if (superbillProcedure.IsVoid)
            {
                prmButtonNote.Enabled = false;
            }
        }

        /// <summary>
        /// F5 opens the detail dialog when the note button is enabled, and the key still goes on to
        /// the base handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F5 behaves like clicking the note button, but only while that button is enabled.
            if (keyData == Keys.F5 && prmButtonNote.Enabled)
            {
                prmButtonNote.Focus();
                prmButtonNote_Click(null, EventArgs.Empty);
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
