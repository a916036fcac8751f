/*
 * Builds the edit panel for one collection status level, where each data control names a column
 * through ColumnName and a matching ControlContextKey. InitializeComponent creates the controls,
 * groups them into a balance-range panel, an entering-letter panel and an expiration panel, and
 * hooks up every change handler. After base.LoadData has filled the controls, LoadData works out
 * which expiration and fee controls start enabled or required. From then on, each handler updates
 * only the few controls tied to the value that changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Collections {
    /// <summary>
    /// Edit panel for one collection status level. Enabling and Required flags are derived from the
    /// loaded values in LoadData, then kept in step by the change handlers below.
    /// </summary>
    public class ControlEditCollectionStatusLevel : PrmDOFormEditControl {
        /// <summary>
        /// Container handed to the three PrmPanel constructors; Dispose releases it only when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel5;
        /// <summary>
        /// Required lookup over ListCollectionStatus bound to CollectionStatusUid; no code here
        /// changes its Enabled or Required state.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControl1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxBalanceRangeFrom;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxBalanceRangeTo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel6;
        /// <summary>
        /// Letter lookup over ListFormattingTemplate, whose context the constructor replaces after
        /// InitializeComponent.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextEnteringLetter;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel8;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel3;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel12;
        /// <summary>
        /// Its text drives the Enabled state of the expiration controls, both in LoadData and
        /// through TextBoxChanged.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxExpirationNumberOfDays;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel11;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel10;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel9;
        /// <summary>
        /// Designer marks this lookup required, and neither LoadData nor any handler changes its
        /// Enabled or Required state.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextExpirationNextStatusInsufficient;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextExpirationNextStatusSufficient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel13;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel14;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textboxNameBox;
        /// <summary>
        /// Its Checked value decides whether the fee amount and the Fixed and Percentage radios can
        /// be edited.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxChargeFee;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxGreaterThan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radiobuttonPercentageFee;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton radiobuttonFixedFee;
        private FindTextControl findtextInsufficientMessageRecipientUser;
        private PrmCheckBox checkboxInactive;
        private PrmTextBox textboxFeeAmount;
        private PrmLabel prmLabel7;
        private FindTextControl findtextInsufficientMessageUrgency;
        private FindTextControl findtextInsufficientMessageRecipientGroup;
        private PrmLabel prmLabel15;
        private PrmCheckBox checkboxEnteringRemark;
        private PrmCheckBox checkboxExpirationRemark;
        /// <summary>
        /// InitializeComponent must run first, since findtextEnteringLetter is created there and
        /// its ControlContext would otherwise be reached through a null field.
        /// </summary>
        public ControlEditCollectionStatusLevel() {
            InitializeComponent();

            // Clearing first leaves RootObjectType as the letter lookup's only context entry.
            findtextEnteringLetter.ControlContext.Clear();
            findtextEnteringLetter.ControlContext.Add("RootObjectType", "AccountResponsibleParty");

        }

        /// <summary>
        /// This panel has no user-defined check box.
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox {
            get { return null; }
        }

        /// <summary>
        /// Hands the base class the required text box bound to the Name column.
        /// </summary>
        public override PrmTextBox NameTextBox {
            get { return textboxNameBox; }
        }

        /// <summary>
        /// Wired only to checkboxChargeFee, so the cast of sender holds. Unchecking disables the
        /// amount and both radios but leaves their values, Required flags and the amount's format
        /// unchanged.
        /// </summary>
        private void checkboxChargeFee_CheckedChanged(object sender, EventArgs e) {
            textboxFeeAmount.Enabled = ((PrmCheckBox)(sender)).Checked;
            radiobuttonFixedFee.Enabled = ((PrmCheckBox)(sender)).Checked;
            radiobuttonPercentageFee.Enabled = ((PrmCheckBox)(sender)).Checked;
        }

        /// <summary>
        /// Runs base.LoadData first so the states derived below read the loaded values and not the
        /// designer defaults.
        /// </summary>
        public override void LoadData() {
            base.LoadData();

            // Days are compared as text, so only the exact text "0" disables the expiration
            // actions. For example, "30" and "00" both leave them enabled.
            findtextExpirationNextStatusSufficient.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            findtextInsufficientMessageRecipientUser.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            findtextInsufficientMessageRecipientGroup.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            findtextInsufficientMessageUrgency.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            checkboxChargeFee.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            textboxFeeAmount.Enabled = checkboxChargeFee.Checked;
            radiobuttonFixedFee.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            radiobuttonPercentageFee.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            
            // These lines run after the day-based ones, so the fee amount and fee type end up
            // following the Charge Fee box.
            textboxFeeAmount.Enabled = checkboxChargeFee.Checked;
            radiobuttonFixedFee.Enabled = checkboxChargeFee.Checked;
            radiobuttonPercentageFee.Enabled = checkboxChargeFee.Checked;

            // The fee text box formats as a percentage only when Percentage is checked. Otherwise
            // it formats as money.
            if (this.radiobuttonPercentageFee.Checked) {
                textboxFeeAmount.InputDataFormatting = InputDataFormattingType.Decimal;
            }
            else {
                textboxFeeAmount.InputDataFormatting = InputDataFormattingType.Money;
            }

            // A field is required exactly when it is enabled, so a disabled field never blocks a
            // save.
            findtextExpirationNextStatusSufficient.Required = findtextExpirationNextStatusSufficient.Enabled;
            // To's Enabled here is the designer default, enabled, unless checking Greater Than
            // raised its handler beforehand, for example while base.LoadData filled the box.
            textboxBalanceRangeTo.Required = textboxBalanceRangeTo.Enabled;
            // Urgency is required only once a recipient user or group is chosen.
            findtextInsufficientMessageUrgency.Required = findtextInsufficientMessageRecipientUser.SelectedEntityObject != null || findtextInsufficientMessageRecipientGroup.SelectedEntityObject != null;
        }

        /// <summary>
        /// Greater Than leaves the range open above From, so To is disabled and no longer required.
        /// </summary>
        private void checkboxGreaterThan_CheckedChanged(object sender, EventArgs e) {
            // For example, checking Greater Than disables To and makes it optional, and unchecking
            // restores both. From keeps its designer Required flag either way.
            textboxBalanceRangeTo.Enabled = !this.checkboxGreaterThan.Checked;
            textboxBalanceRangeTo.Required = textboxBalanceRangeTo.Enabled;
        }

        /// <summary>
        /// The insufficient next status is not touched here and stays required from the designer,
        /// whatever the day count.
        /// </summary>
        private void textboxExpirationNumberOfDays_TextBoxChanged(object sender, EventArgs e) {
            // Runs on each text change, so typing "10" passes through "1" and then "10", and both
            // leave the controls enabled. Clearing the box to "" also enables them, because only
            // the exact text "0" disables.
            findtextExpirationNextStatusSufficient.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            findtextInsufficientMessageRecipientUser.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            findtextInsufficientMessageRecipientGroup.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            findtextInsufficientMessageUrgency.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            checkboxChargeFee.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            textboxFeeAmount.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            radiobuttonFixedFee.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");
            radiobuttonPercentageFee.Enabled = !textboxExpirationNumberOfDays.Text.Equals("0");

            // Set after the Enabled line above so it reads the value just computed.
            findtextExpirationNextStatusSufficient.Required = findtextExpirationNextStatusSufficient.Enabled;
        }

        /// <summary>
        /// Both radios bind IsFeeFixedAmount, True for Fixed and False for Percentage. A switch
        /// raises CheckedChanged on both, and the two handlers set the same format, so the order
        /// they fire in does not matter.
        /// </summary>
        private void radiobuttonFixedFee_CheckedChanged(object sender, EventArgs e) {
            // Fixed selects Money formatting and clearing it selects Decimal, matching the choice
            // LoadData makes from the Percentage radio.
            if (this.radiobuttonFixedFee.Checked) {
                textboxFeeAmount.InputDataFormatting = InputDataFormattingType.Money;
            }
            else {
                textboxFeeAmount.InputDataFormatting = InputDataFormattingType.Decimal;
            }
        }

        /// <summary>
        /// Mirror of the Fixed handler: Percentage checked gives Decimal, unchecked gives Money.
        /// </summary>
        private void radiobuttonPercentageFee_CheckedChanged(object sender, EventArgs e) {
            if (this.radiobuttonPercentageFee.Checked) {
                textboxFeeAmount.InputDataFormatting = InputDataFormattingType.Decimal;
            }
            else {
                textboxFeeAmount.InputDataFormatting = InputDataFormattingType.Money;
            }
        }

        /// <summary>
        /// Shared by the user and group lookups, so clearing one still leaves urgency required
        /// while the other holds a selection.
        /// </summary>
        private void findtextInsufficientMessageRecipient_SelectionChanged(object sender, EventArgs e) {
            // Example: with a user chosen and no group, urgency becomes required. Clearing that
            // user leaves both selections null, so urgency becomes optional again.
            findtextInsufficientMessageUrgency.Required = findtextInsufficientMessageRecipientUser.SelectedEntityObject != null || findtextInsufficientMessageRecipientGroup.SelectedEntityObject != null;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components is created in InitializeComponent, so the null check covers disposal of
            // an instance built without it. base.Dispose then releases the child controls.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout call here is paired with an EndInit or ResumeLayout
        /// call at the end, so the layout is computed once. The handlers are attached here too,
        /// which means they can already fire while base.LoadData sets values. FeeAmount and urgency
        /// get no Required flag from the designer, so only LoadData and the handlers decide it for
        /// urgency.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControl1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.checkboxGreaterThan = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textboxBalanceRangeFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textboxBalanceRangeTo = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.checkboxEnteringRemark = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextEnteringLetter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel8 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.checkboxExpirationRemark = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findtextInsufficientMessageRecipientGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel15 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextInsufficientMessageUrgency = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel7 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textboxFeeAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findtextInsufficientMessageRecipientUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.radiobuttonPercentageFee = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radiobuttonFixedFee = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.checkboxChargeFee = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabel12 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textboxExpirationNumberOfDays = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel11 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel10 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel9 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextExpirationNextStatusInsufficient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findtextExpirationNextStatusSufficient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabel13 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel14 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textboxExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textboxNameBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkboxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textboxBalanceRangeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxBalanceRangeTo)).BeginInit();
            this.prmPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findtextEnteringLetter)).BeginInit();
            this.prmPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsufficientMessageRecipientGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsufficientMessageUrgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxFeeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsufficientMessageRecipientUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxExpirationNumberOfDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextExpirationNextStatusInsufficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextExpirationNextStatusSufficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxNameBox)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(8, 174);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(108, 13);
            this.prmLabel5.TabIndex = 19;
            this.prmLabel5.Text = "Entering Status Level";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControl1
            // 
            this.findTextControl1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControl1.ColumnName = "CollectionStatusUid";
            this.findTextControl1.ControlContextKey = "CollectionStatusUid";
            this.findTextControl1.DisplayOrderColumn = null;
            this.findTextControl1.FindTableName = "ListCollectionStatus";
            this.findTextControl1.Location = new System.Drawing.Point(127, 62);
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.RelationStoredProcedure = null;
            this.findTextControl1.RelationTable = null;
            this.findTextControl1.Required = true;
            this.findTextControl1.Size = new System.Drawing.Size(213, 20);
            this.findTextControl1.TabIndex = 20;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(8, 62);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(86, 13);
            this.prmLabel1.TabIndex = 21;
            this.prmLabel1.Text = "Collection Status";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel4
            // 
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new System.Drawing.Point(8, 98);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new System.Drawing.Size(81, 13);
            this.prmLabel4.TabIndex = 23;
            this.prmLabel4.Text = "Balance Range";
            this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanel1
            // 
            this.prmPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmPanel1.Controls.Add(this.checkboxGreaterThan);
            this.prmPanel1.Controls.Add(this.textboxBalanceRangeFrom);
            this.prmPanel1.Controls.Add(this.prmLabel2);
            this.prmPanel1.Controls.Add(this.textboxBalanceRangeTo);
            this.prmPanel1.Controls.Add(this.prmLabel3);
            this.prmPanel1.Location = new System.Drawing.Point(11, 123);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(326, 48);
            this.prmPanel1.TabIndex = 22;
            // 
            // checkboxGreaterThan
            // 
            this.checkboxGreaterThan.AutoSize = true;
            this.checkboxGreaterThan.ColumnName = "GreaterThan";
            this.checkboxGreaterThan.ControlContextKey = "GreaterThan";
            this.checkboxGreaterThan.Location = new System.Drawing.Point(168, 25);
            this.checkboxGreaterThan.Name = "checkboxGreaterThan";
            this.checkboxGreaterThan.Size = new System.Drawing.Size(95, 18);
            this.checkboxGreaterThan.TabIndex = 13;
            this.checkboxGreaterThan.Text = "Greater Than";
            this.checkboxGreaterThan.UseVisualStyleBackColor = true;
            this.checkboxGreaterThan.CheckedChanged += new System.EventHandler(this.checkboxGreaterThan_CheckedChanged);
            // 
            // textboxBalanceRangeFrom
            // 
            this.textboxBalanceRangeFrom.ColumnName = "BalanceFrom";
            this.textboxBalanceRangeFrom.ControlContextKey = "BalanceFrom";
            this.textboxBalanceRangeFrom.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.textboxBalanceRangeFrom.Location = new System.Drawing.Point(70, 3);
            this.textboxBalanceRangeFrom.Mask = null;
            this.textboxBalanceRangeFrom.Name = "textboxBalanceRangeFrom";
            this.textboxBalanceRangeFrom.OnEnterValue = null;
            this.textboxBalanceRangeFrom.Required = true;
            this.textboxBalanceRangeFrom.Size = new System.Drawing.Size(84, 20);
            this.textboxBalanceRangeFrom.TabIndex = 9;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(6, 3);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(30, 13);
            this.prmLabel2.TabIndex = 11;
            this.prmLabel2.Text = "From";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxBalanceRangeTo
            // 
            this.textboxBalanceRangeTo.ColumnName = "BalanceTo";
            this.textboxBalanceRangeTo.ControlContextKey = "BalanceTo";
            this.textboxBalanceRangeTo.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.textboxBalanceRangeTo.Location = new System.Drawing.Point(227, 3);
            this.textboxBalanceRangeTo.Mask = null;
            this.textboxBalanceRangeTo.Name = "textboxBalanceRangeTo";
            this.textboxBalanceRangeTo.OnEnterValue = null;
            this.textboxBalanceRangeTo.Required = true;
            this.textboxBalanceRangeTo.Size = new System.Drawing.Size(84, 20);
            this.textboxBalanceRangeTo.TabIndex = 10;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(165, 3);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(20, 13);
            this.prmLabel3.TabIndex = 12;
            this.prmLabel3.Text = "To";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanel2
            // 
            this.prmPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmPanel2.Controls.Add(this.checkboxEnteringRemark);
            this.prmPanel2.Controls.Add(this.prmLabel6);
            this.prmPanel2.Controls.Add(this.findtextEnteringLetter);
            this.prmPanel2.Location = new System.Drawing.Point(11, 199);
            this.prmPanel2.Name = "prmPanel2";
            this.prmPanel2.Size = new System.Drawing.Size(326, 58);
            this.prmPanel2.TabIndex = 24;
            // 
            // checkboxEnteringRemark
            // 
            this.checkboxEnteringRemark.AutoSize = true;
            this.checkboxEnteringRemark.ColumnName = "EnteringPatientRemark";
            this.checkboxEnteringRemark.ControlContextKey = "EnteringPatientRemark";
            this.checkboxEnteringRemark.Location = new System.Drawing.Point(9, 35);
            this.checkboxEnteringRemark.Name = "checkboxEnteringRemark";
            this.checkboxEnteringRemark.Size = new System.Drawing.Size(139, 18);
            this.checkboxEnteringRemark.TabIndex = 3;
            this.checkboxEnteringRemark.Text = "Create Patient Remark";
            this.checkboxEnteringRemark.UseVisualStyleBackColor = true;
            // 
            // prmLabel6
            // 
            this.prmLabel6.AutoSize = true;
            this.prmLabel6.Location = new System.Drawing.Point(7, 3);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new System.Drawing.Size(34, 13);
            this.prmLabel6.TabIndex = 2;
            this.prmLabel6.Text = "Letter";
            this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextEnteringLetter
            // 
            this.findtextEnteringLetter.BackColor = System.Drawing.SystemColors.Control;
            this.findtextEnteringLetter.ColumnName = "EnteringLetterModelUid";
            this.findtextEnteringLetter.ControlContextKey = "EnteringLetterModelUid";
            this.findtextEnteringLetter.DisplayOrderColumn = null;
            this.findtextEnteringLetter.FindTableName = "ListFormattingTemplate";
            this.findtextEnteringLetter.Location = new System.Drawing.Point(120, 3);
            this.findtextEnteringLetter.Name = "findtextEnteringLetter";
            this.findtextEnteringLetter.NameColumnName = "EnteringLetterModel.Name";
            this.findtextEnteringLetter.RelationStoredProcedure = null;
            this.findtextEnteringLetter.RelationTable = null;
            this.findtextEnteringLetter.Size = new System.Drawing.Size(203, 20);
            this.findtextEnteringLetter.TabIndex = 0;
            // 
            // prmLabel8
            // 
            this.prmLabel8.AutoSize = true;
            this.prmLabel8.Location = new System.Drawing.Point(8, 260);
            this.prmLabel8.Name = "prmLabel8";
            this.prmLabel8.Size = new System.Drawing.Size(53, 13);
            this.prmLabel8.TabIndex = 26;
            this.prmLabel8.Text = "Expiration";
            this.prmLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanel3
            // 
            this.prmPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prmPanel3.Controls.Add(this.checkboxExpirationRemark);
            this.prmPanel3.Controls.Add(this.findtextInsufficientMessageRecipientGroup);
            this.prmPanel3.Controls.Add(this.prmLabel15);
            this.prmPanel3.Controls.Add(this.findtextInsufficientMessageUrgency);
            this.prmPanel3.Controls.Add(this.prmLabel7);
            this.prmPanel3.Controls.Add(this.textboxFeeAmount);
            this.prmPanel3.Controls.Add(this.findtextInsufficientMessageRecipientUser);
            this.prmPanel3.Controls.Add(this.radiobuttonPercentageFee);
            this.prmPanel3.Controls.Add(this.radiobuttonFixedFee);
            this.prmPanel3.Controls.Add(this.checkboxChargeFee);
            this.prmPanel3.Controls.Add(this.prmLabel12);
            this.prmPanel3.Controls.Add(this.textboxExpirationNumberOfDays);
            this.prmPanel3.Controls.Add(this.prmLabel11);
            this.prmPanel3.Controls.Add(this.prmLabel10);
            this.prmPanel3.Controls.Add(this.prmLabel9);
            this.prmPanel3.Controls.Add(this.findtextExpirationNextStatusInsufficient);
            this.prmPanel3.Controls.Add(this.findtextExpirationNextStatusSufficient);
            this.prmPanel3.Location = new System.Drawing.Point(11, 285);
            this.prmPanel3.Name = "prmPanel3";
            this.prmPanel3.Size = new System.Drawing.Size(326, 205);
            this.prmPanel3.TabIndex = 25;
            // 
            // checkboxExpirationRemark
            // 
            this.checkboxExpirationRemark.AutoSize = true;
            this.checkboxExpirationRemark.ColumnName = "InsufficientPatientRemark";
            this.checkboxExpirationRemark.ControlContextKey = "InsufficientPatientRemark";
            this.checkboxExpirationRemark.Location = new System.Drawing.Point(11, 181);
            this.checkboxExpirationRemark.Name = "checkboxExpirationRemark";
            this.checkboxExpirationRemark.Size = new System.Drawing.Size(257, 18);
            this.checkboxExpirationRemark.TabIndex = 39;
            this.checkboxExpirationRemark.Text = "Create Patient Remark on Insufficient Expiration";
            this.checkboxExpirationRemark.UseVisualStyleBackColor = true;
            // 
            // findtextInsufficientMessageRecipientGroup
            // 
            this.findtextInsufficientMessageRecipientGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsufficientMessageRecipientGroup.ColumnName = "InsufficientExpirationMessageRecipientUserGroupUid";
            this.findtextInsufficientMessageRecipientGroup.ControlContextKey = "InsufficientExpirationMessageRecipientUserGroupUid";
            this.findtextInsufficientMessageRecipientGroup.DisplayOrderColumn = null;
            this.findtextInsufficientMessageRecipientGroup.FindTableName = "ListUserGroup";
            this.findtextInsufficientMessageRecipientGroup.Location = new System.Drawing.Point(168, 107);
            this.findtextInsufficientMessageRecipientGroup.Name = "findtextInsufficientMessageRecipientGroup";
            this.findtextInsufficientMessageRecipientGroup.NameColumnName = null;
            this.findtextInsufficientMessageRecipientGroup.RelationStoredProcedure = null;
            this.findtextInsufficientMessageRecipientGroup.RelationTable = null;
            this.findtextInsufficientMessageRecipientGroup.Size = new System.Drawing.Size(153, 20);
            this.findtextInsufficientMessageRecipientGroup.TabIndex = 38;
            this.findtextInsufficientMessageRecipientGroup.SelectionChanged += new System.EventHandler(this.findtextInsufficientMessageRecipient_SelectionChanged);
            // 
            // prmLabel15
            // 
            this.prmLabel15.AutoSize = true;
            this.prmLabel15.Location = new System.Drawing.Point(5, 107);
            this.prmLabel15.Name = "prmLabel15";
            this.prmLabel15.Size = new System.Drawing.Size(136, 13);
            this.prmLabel15.TabIndex = 37;
            this.prmLabel15.Text = "Insufficient Message Group";
            this.prmLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextInsufficientMessageUrgency
            // 
            this.findtextInsufficientMessageUrgency.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsufficientMessageUrgency.ColumnName = "InsufficientExpirationMessageUrgencyUid";
            this.findtextInsufficientMessageUrgency.ControlContextKey = "InsufficientExpirationMessageUrgencyUid";
            this.findtextInsufficientMessageUrgency.DisplayOrderColumn = null;
            this.findtextInsufficientMessageUrgency.FindTableName = "ListMessageUrgency";
            this.findtextInsufficientMessageUrgency.Location = new System.Drawing.Point(168, 133);
            this.findtextInsufficientMessageUrgency.Name = "findtextInsufficientMessageUrgency";
            this.findtextInsufficientMessageUrgency.NameColumnName = null;
            this.findtextInsufficientMessageUrgency.RelationStoredProcedure = null;
            this.findtextInsufficientMessageUrgency.RelationTable = null;
            this.findtextInsufficientMessageUrgency.Size = new System.Drawing.Size(153, 20);
            this.findtextInsufficientMessageUrgency.TabIndex = 36;
            // 
            // prmLabel7
            // 
            this.prmLabel7.AutoSize = true;
            this.prmLabel7.Location = new System.Drawing.Point(7, 133);
            this.prmLabel7.Name = "prmLabel7";
            this.prmLabel7.Size = new System.Drawing.Size(147, 13);
            this.prmLabel7.TabIndex = 33;
            this.prmLabel7.Text = "Insufficient Message Urgency";
            this.prmLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxFeeAmount
            // 
            this.textboxFeeAmount.ColumnName = "FeeAmount";
            this.textboxFeeAmount.ControlContextKey = "FeeAmount";
            this.textboxFeeAmount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.textboxFeeAmount.Location = new System.Drawing.Point(104, 157);
            this.textboxFeeAmount.Mask = null;
            this.textboxFeeAmount.Name = "textboxFeeAmount";
            this.textboxFeeAmount.OnEnterValue = null;
            this.textboxFeeAmount.Size = new System.Drawing.Size(53, 20);
            this.textboxFeeAmount.TabIndex = 33;
            // 
            // findtextInsufficientMessageRecipientUser
            // 
            this.findtextInsufficientMessageRecipientUser.BackColor = System.Drawing.SystemColors.Control;
            this.findtextInsufficientMessageRecipientUser.ColumnName = "InsufficientExpirationMessageRecipientUserUid";
            this.findtextInsufficientMessageRecipientUser.ControlContextKey = "InsufficientExpirationMessageRecipientUserUid";
            this.findtextInsufficientMessageRecipientUser.DisplayOrderColumn = null;
            this.findtextInsufficientMessageRecipientUser.FindTableName = "ViewFindUser";
            this.findtextInsufficientMessageRecipientUser.Location = new System.Drawing.Point(168, 81);
            this.findtextInsufficientMessageRecipientUser.Name = "findtextInsufficientMessageRecipientUser";
            this.findtextInsufficientMessageRecipientUser.RelationStoredProcedure = null;
            this.findtextInsufficientMessageRecipientUser.RelationTable = null;
            this.findtextInsufficientMessageRecipientUser.Size = new System.Drawing.Size(153, 20);
            this.findtextInsufficientMessageRecipientUser.TabIndex = 35;
            this.findtextInsufficientMessageRecipientUser.SelectionChanged += new System.EventHandler(this.findtextInsufficientMessageRecipient_SelectionChanged);
            // 
            // radiobuttonPercentageFee
            // 
            this.radiobuttonPercentageFee.AutoSize = true;
            this.radiobuttonPercentageFee.ColumnName = "IsFeeFixedAmount";
            this.radiobuttonPercentageFee.ColumnValue = "False";
            this.radiobuttonPercentageFee.ControlContextKey = "IsFeeFixedAmount";
            this.radiobuttonPercentageFee.Location = new System.Drawing.Point(225, 159);
            this.radiobuttonPercentageFee.Name = "radiobuttonPercentageFee";
            this.radiobuttonPercentageFee.Size = new System.Drawing.Size(86, 18);
            this.radiobuttonPercentageFee.TabIndex = 34;
            this.radiobuttonPercentageFee.TabStop = true;
            this.radiobuttonPercentageFee.Text = "Percentage";
            this.radiobuttonPercentageFee.UseVisualStyleBackColor = true;
            this.radiobuttonPercentageFee.CheckedChanged += new System.EventHandler(this.radiobuttonPercentageFee_CheckedChanged);
            // 
            // radiobuttonFixedFee
            // 
            this.radiobuttonFixedFee.AutoSize = true;
            this.radiobuttonFixedFee.ColumnName = "IsFeeFixedAmount";
            this.radiobuttonFixedFee.ColumnValue = "True";
            this.radiobuttonFixedFee.ControlContextKey = "IsFeeFixedAmount";
            this.radiobuttonFixedFee.Location = new System.Drawing.Point(171, 159);
            this.radiobuttonFixedFee.Name = "radiobuttonFixedFee";
            this.radiobuttonFixedFee.Size = new System.Drawing.Size(56, 18);
            this.radiobuttonFixedFee.TabIndex = 33;
            this.radiobuttonFixedFee.TabStop = true;
            this.radiobuttonFixedFee.Text = "Fixed";
            this.radiobuttonFixedFee.UseVisualStyleBackColor = true;
            this.radiobuttonFixedFee.CheckedChanged += new System.EventHandler(this.radiobuttonFixedFee_CheckedChanged);
            // 
            // checkboxChargeFee
            // 
            this.checkboxChargeFee.AutoSize = true;
            this.checkboxChargeFee.ColumnName = "ChargeFee";
            this.checkboxChargeFee.ControlContextKey = "ChargeFee";
            this.checkboxChargeFee.Location = new System.Drawing.Point(11, 157);
            this.checkboxChargeFee.Name = "checkboxChargeFee";
            this.checkboxChargeFee.Size = new System.Drawing.Size(87, 18);
            this.checkboxChargeFee.TabIndex = 8;
            this.checkboxChargeFee.Text = "Charge Fee";
            this.checkboxChargeFee.UseVisualStyleBackColor = true;
            this.checkboxChargeFee.CheckedChanged += new System.EventHandler(this.checkboxChargeFee_CheckedChanged);
            // 
            // prmLabel12
            // 
            this.prmLabel12.AutoSize = true;
            this.prmLabel12.Location = new System.Drawing.Point(5, 3);
            this.prmLabel12.Name = "prmLabel12";
            this.prmLabel12.Size = new System.Drawing.Size(83, 13);
            this.prmLabel12.TabIndex = 7;
            this.prmLabel12.Text = "Number of Days";
            this.prmLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxExpirationNumberOfDays
            // 
            this.textboxExpirationNumberOfDays.ColumnName = "ExpirationNumberOfDays";
            this.textboxExpirationNumberOfDays.ControlContextKey = "ExpirationNumberOfDays";
            this.textboxExpirationNumberOfDays.Location = new System.Drawing.Point(115, 3);
            this.textboxExpirationNumberOfDays.Mask = null;
            this.textboxExpirationNumberOfDays.Name = "textboxExpirationNumberOfDays";
            this.textboxExpirationNumberOfDays.OnEnterValue = null;
            this.textboxExpirationNumberOfDays.Required = true;
            this.textboxExpirationNumberOfDays.Size = new System.Drawing.Size(52, 20);
            this.textboxExpirationNumberOfDays.TabIndex = 6;
            this.textboxExpirationNumberOfDays.TextBoxChanged += new System.EventHandler(this.textboxExpirationNumberOfDays_TextBoxChanged);
            // 
            // prmLabel11
            // 
            this.prmLabel11.AutoSize = true;
            this.prmLabel11.Location = new System.Drawing.Point(5, 55);
            this.prmLabel11.Name = "prmLabel11";
            this.prmLabel11.Size = new System.Drawing.Size(91, 13);
            this.prmLabel11.TabIndex = 5;
            this.prmLabel11.Text = "Insufficient Status";
            this.prmLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel10
            // 
            this.prmLabel10.AutoSize = true;
            this.prmLabel10.Location = new System.Drawing.Point(5, 29);
            this.prmLabel10.Name = "prmLabel10";
            this.prmLabel10.Size = new System.Drawing.Size(84, 13);
            this.prmLabel10.TabIndex = 4;
            this.prmLabel10.Text = "Sufficient Status";
            this.prmLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel9
            // 
            this.prmLabel9.AutoSize = true;
            this.prmLabel9.Location = new System.Drawing.Point(5, 81);
            this.prmLabel9.Name = "prmLabel9";
            this.prmLabel9.Size = new System.Drawing.Size(129, 13);
            this.prmLabel9.TabIndex = 3;
            this.prmLabel9.Text = "Insufficient Message User";
            this.prmLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextExpirationNextStatusInsufficient
            // 
            this.findtextExpirationNextStatusInsufficient.BackColor = System.Drawing.SystemColors.Control;
            this.findtextExpirationNextStatusInsufficient.ColumnName = "ExpirationNextStatusInsufficientUid";
            this.findtextExpirationNextStatusInsufficient.ControlContextKey = "ExpirationNextStatusInsufficientUid";
            this.findtextExpirationNextStatusInsufficient.DisplayOrderColumn = null;
            this.findtextExpirationNextStatusInsufficient.FindTableName = "ListCollectionStatus";
            this.findtextExpirationNextStatusInsufficient.Location = new System.Drawing.Point(115, 55);
            this.findtextExpirationNextStatusInsufficient.Name = "findtextExpirationNextStatusInsufficient";
            this.findtextExpirationNextStatusInsufficient.RelationStoredProcedure = null;
            this.findtextExpirationNextStatusInsufficient.RelationTable = null;
            this.findtextExpirationNextStatusInsufficient.Required = true;
            this.findtextExpirationNextStatusInsufficient.Size = new System.Drawing.Size(206, 20);
            this.findtextExpirationNextStatusInsufficient.TabIndex = 2;
            // 
            // findtextExpirationNextStatusSufficient
            // 
            this.findtextExpirationNextStatusSufficient.BackColor = System.Drawing.SystemColors.Control;
            this.findtextExpirationNextStatusSufficient.ColumnName = "ExpirationNextStatusSufficientUid";
            this.findtextExpirationNextStatusSufficient.ControlContextKey = "ExpirationNextStatusSufficientUid";
            this.findtextExpirationNextStatusSufficient.DisplayOrderColumn = null;
            this.findtextExpirationNextStatusSufficient.FindTableName = "ListCollectionStatus";
            this.findtextExpirationNextStatusSufficient.Location = new System.Drawing.Point(115, 29);
            this.findtextExpirationNextStatusSufficient.Name = "findtextExpirationNextStatusSufficient";
            this.findtextExpirationNextStatusSufficient.RelationStoredProcedure = null;
            this.findtextExpirationNextStatusSufficient.RelationTable = null;
            this.findtextExpirationNextStatusSufficient.Required = true;
            this.findtextExpirationNextStatusSufficient.Size = new System.Drawing.Size(206, 20);
            this.findtextExpirationNextStatusSufficient.TabIndex = 1;
            // 
            // prmLabel13
            // 
            this.prmLabel13.AutoSize = true;
            this.prmLabel13.Location = new System.Drawing.Point(8, 10);
            this.prmLabel13.Name = "prmLabel13";
            this.prmLabel13.Size = new System.Drawing.Size(18, 13);
            this.prmLabel13.TabIndex = 28;
            this.prmLabel13.Text = "ID";
            this.prmLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel14
            // 
            this.prmLabel14.AutoSize = true;
            this.prmLabel14.Location = new System.Drawing.Point(8, 36);
            this.prmLabel14.Name = "prmLabel14";
            this.prmLabel14.Size = new System.Drawing.Size(35, 13);
            this.prmLabel14.TabIndex = 29;
            this.prmLabel14.Text = "Name";
            this.prmLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textboxExternalID
            // 
            this.textboxExternalID.ColumnName = "ExternalID";
            this.textboxExternalID.ControlContextKey = "ExternalID";
            this.textboxExternalID.Location = new System.Drawing.Point(82, 10);
            this.textboxExternalID.Mask = null;
            this.textboxExternalID.Name = "textboxExternalID";
            this.textboxExternalID.OnEnterValue = null;
            this.textboxExternalID.Size = new System.Drawing.Size(84, 20);
            this.textboxExternalID.TabIndex = 30;
            // 
            // textboxNameBox
            // 
            this.textboxNameBox.ColumnName = "Name";
            this.textboxNameBox.ControlContextKey = "Name";
            this.textboxNameBox.Location = new System.Drawing.Point(82, 36);
            this.textboxNameBox.Mask = null;
            this.textboxNameBox.Name = "textboxNameBox";
            this.textboxNameBox.OnEnterValue = null;
            this.textboxNameBox.Required = true;
            this.textboxNameBox.Size = new System.Drawing.Size(241, 20);
            this.textboxNameBox.TabIndex = 31;
            // 
            // checkboxInactive
            // 
            this.checkboxInactive.AutoSize = true;
            this.checkboxInactive.ColumnName = "Inactive";
            this.checkboxInactive.ControlContextKey = "Inactive";
            this.checkboxInactive.Location = new System.Drawing.Point(11, 496);
            this.checkboxInactive.Name = "checkboxInactive";
            this.checkboxInactive.Size = new System.Drawing.Size(70, 18);
            this.checkboxInactive.TabIndex = 32;
            this.checkboxInactive.Text = "Inactive";
            this.checkboxInactive.UseVisualStyleBackColor = true;
            // 
            // ControlEditCollectionStatusLevel
            // 
            this.Controls.Add(this.checkboxInactive);
            this.Controls.Add(this.textboxNameBox);
            this.Controls.Add(this.textboxExternalID);
            this.Controls.Add(this.prmLabel14);
            this.Controls.Add(this.prmLabel13);
            this.Controls.Add(this.prmLabel5);
            this.Controls.Add(this.findTextControl1);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.prmLabel4);
            this.Controls.Add(this.prmPanel1);
            this.Controls.Add(this.prmPanel2);
            this.Controls.Add(this.prmLabel8);
            this.Controls.Add(this.prmPanel3);
            this.Name = "ControlEditCollectionStatusLevel";
            this.Size = new System.Drawing.Size(348, 517);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textboxBalanceRangeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxBalanceRangeTo)).EndInit();
            this.prmPanel2.ResumeLayout(false);
            this.prmPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findtextEnteringLetter)).EndInit();
            this.prmPanel3.ResumeLayout(false);
            this.prmPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsufficientMessageRecipientGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsufficientMessageUrgency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxFeeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextInsufficientMessageRecipientUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxExpirationNumberOfDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextExpirationNextStatusInsufficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextExpirationNextStatusSufficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textboxNameBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
