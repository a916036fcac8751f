/*
 * Builds the controls for a search panel: a Visit Date group holding four radio buttons and a date
 * box, plus code and description text boxes. The radio buttons switch the date box on and off
 * through one shared handler, and OnClear puts them back in their startup state.
 * AppendFindQualifier turns the chosen date range, the host's patient and case IDs and any code or
 * description text into qualifier conditions. The static AppendFindQualifierContext repeats only
 * the patient and case part.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Find panel for a patient's ordered tests by visit date, code and description.
    /// </summary>
    public class ControlFindViewObservationOrder : ControlFindBase
    {
        private PrmLabel prmLabel1;
        private PrmLabel prmLabel2;
        /// <summary>
        /// The date box is given empty column and context keys, and AppendFindQualifier reads its
        /// text directly.
        /// </summary>
        private FindDateBox findVisitDate; 
        private PrmTextBox txtCPT;
        private PrmTextBox txtDescription;
        private System.Windows.Forms.RadioButton rb1week;
        private System.Windows.Forms.RadioButton rbExactDate;
        private System.Windows.Forms.RadioButton rb1month;
        private System.Windows.Forms.RadioButton rbAll;
        private PrmGroupBox groupBoxDateOptions;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is created in InitializeComponent and passed to the group box
                // constructor, so it is set once construction finishes.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        public ControlFindViewObservationOrder(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The four radio buttons sit in one group box, so checking one clears the others; rbAll
        /// starts checked and the date box starts disabled, the same state OnClear restores.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findVisitDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.txtCPT = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.txtDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rb1month = new System.Windows.Forms.RadioButton();
            this.rb1week = new System.Windows.Forms.RadioButton();
            this.rbExactDate = new System.Windows.Forms.RadioButton();
            this.groupBoxDateOptions = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtCPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.groupBoxDateOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(5, 72);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(67, 17);
            this.prmLabel1.TabIndex = 14;
            this.prmLabel1.Text = "Test/CPT";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(5, 99);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(79, 17);
            this.prmLabel2.TabIndex = 15;
            this.prmLabel2.Text = "Description";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findVisitDate
            // 
            this.findVisitDate.BackColor = System.Drawing.SystemColors.Control;
            this.findVisitDate.ColumnName = "";
            this.findVisitDate.ControlContextKey = "";
            this.findVisitDate.Enabled = false;
            this.findVisitDate.Location = new System.Drawing.Point(12, 26);
            this.findVisitDate.Name = "findVisitDate";
            this.findVisitDate.Size = new System.Drawing.Size(133, 20);
            this.findVisitDate.TabIndex = 16;
            // 
            // txtCPT
            // 
            this.txtCPT.ColumnName = "Code";
            this.txtCPT.ControlContextKey = "Code";
            this.txtCPT.Location = new System.Drawing.Point(94, 72);
            this.txtCPT.Mask = null;
            this.txtCPT.Name = "txtCPT";
            this.txtCPT.OnEnterValue = null;
            this.txtCPT.Size = new System.Drawing.Size(324, 24);
            this.txtCPT.TabIndex = 17;
            // 
            // txtDescription
            // 
            this.txtDescription.ColumnName = "ShortDescription";
            this.txtDescription.ControlContextKey = "ShortDescription";
            this.txtDescription.Location = new System.Drawing.Point(94, 98);
            this.txtDescription.Mask = null;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.OnEnterValue = null;
            this.txtDescription.Size = new System.Drawing.Size(324, 24);
            this.txtDescription.TabIndex = 18;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(167, 13);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(44, 21);
            this.rbAll.TabIndex = 3;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "All";
            this.rbAll.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb1month
            // 
            this.rb1month.AutoSize = true;
            this.rb1month.Location = new System.Drawing.Point(289, 35);
            this.rb1month.Name = "rb1month";
            this.rb1month.Size = new System.Drawing.Size(123, 21);
            this.rb1month.TabIndex = 2;
            this.rb1month.Text = "Within 1 month";
            this.rb1month.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb1week
            // 
            this.rb1week.AutoSize = true;
            this.rb1week.Location = new System.Drawing.Point(167, 35);
            this.rb1week.Name = "rb1week";
            this.rb1week.Size = new System.Drawing.Size(116, 21);
            this.rb1week.TabIndex = 1;
            this.rb1week.Text = "Within 1 week";
            this.rb1week.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbExactDate
            // 
            this.rbExactDate.AutoSize = true;
            this.rbExactDate.Location = new System.Drawing.Point(289, 13);
            this.rbExactDate.Name = "rbExactDate";
            this.rbExactDate.Size = new System.Drawing.Size(97, 21);
            this.rbExactDate.TabIndex = 0;
            this.rbExactDate.Text = "Exact Date";
            this.rbExactDate.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // groupBoxDateOptions
            // 
            this.groupBoxDateOptions.Controls.Add(this.rb1month);
            this.groupBoxDateOptions.Controls.Add(this.rbAll);
            this.groupBoxDateOptions.Controls.Add(this.rb1week);
            this.groupBoxDateOptions.Controls.Add(this.findVisitDate);
            this.groupBoxDateOptions.Controls.Add(this.rbExactDate);
            this.groupBoxDateOptions.Location = new System.Drawing.Point(6, 3);
            this.groupBoxDateOptions.Name = "groupBoxDateOptions";
            this.groupBoxDateOptions.Size = new System.Drawing.Size(420, 62);
            this.groupBoxDateOptions.TabIndex = 363;
            this.groupBoxDateOptions.TabStop = false;
            this.groupBoxDateOptions.Text = " Visit Date ";
            // 
            // ControlFindViewObservationOrder
            // 
            this.Controls.Add(this.groupBoxDateOptions);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCPT);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Name = "ControlFindViewObservationOrder";
            this.Size = new System.Drawing.Size(436, 128);
            ((System.ComponentModel.ISupportInitialize)(this.txtCPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.groupBoxDateOptions.ResumeLayout(false);
            this.groupBoxDateOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// All four radio buttons share this handler. The date box is usable only when a range
        /// other than All is chosen.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // A switch raises CheckedChanged on both the button losing its check and the one
            // gaining it, so this runs twice, and both runs give the same result.
            findVisitDate.Enabled = !rbAll.Checked;
        }

        public override string ExternalIdText
        {
            get
            {
                return txtCPT.Text;
            }
            set
            {
                txtCPT.Text = value;
            }
        }

        /// <summary>
        /// Name and ID text both map to the code box, since there is no separate ID control.
        /// </summary>
        public override string NameText
        {
            get
            {
                return txtCPT.Text;
            }
            set
            {
                txtCPT.Text = value;
            }
        }


        protected override Control NameControl
        {
            get
            {
                return txtCPT;
            }
        }

        protected override Control ExternalIDControl
        {
            get
            {
                // This panel has no separate ID box, so it returns null here, while ExternalIdText
                // still reads and writes the code box.
                return null;
            }
        }

        /// <summary>
        /// Restores the startup state: All selected, and the date box disabled and preset to today
        /// in MM/dd/yyyy.
        /// </summary>
        public override void OnClear()
        {
            // Today's date is preset so that picking a range has a valid start. If rbAll is
            // already checked, setting it again raises no event, so the date box is disabled
            // explicitly at the end.
            findVisitDate.Text = System.DateTime.Now.ToString("MM/dd/yyyy");
            txtCPT.Text = "";
            txtDescription.Text = "";
            rbExactDate.Checked = false;
            rb1week.Checked = false;
            rb1month.Checked = false;
            rbAll.Checked = true;
            findVisitDate.Enabled = false;
        }

        #region Find Code
        protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // All adds no date filter, and neither does date text that is not a valid date.
            if (!rbAll.Checked)
            {
                // These starting values are never used: both are overwritten when the text is a
                // valid date, and otherwise no condition is added.
                DateTime from = new System.DateTime();
                DateTime to = new System.DateTime();
                if (Uty.IsValidDate(findVisitDate.Text))
                {
                    from = System.DateTime.Parse(findVisitDate.Text);
                    to = from;
                    //Set date range
                    if (rb1week.Checked)
                    {
                        // Both ends are inclusive, so a week spans 15 days: visit date D covers
                        // D-7 through D+7. Exact Date leaves from and to equal.
                        from = from.AddDays(-7);
                        to = to.AddDays(7);
                    }
                    else if (rb1month.Checked)
                    {
                        // A month is a fixed 30 days either side, not a calendar month.
                        from = from.AddDays(-30);
                        to = to.AddDays(30);
                    }

                    // The two conditions on one column form an inclusive range. With Exact Date
                    // both bounds hold the same value, so only visit dates equal to it match.
                    qualifier.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, from);
                    qualifier.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.LessThanOrEqual, to);
                }
            }

            // Patient and case come from the host context and must hold Guid values for the cast.
            if (ControlContext["PatientUid"] != null)
            {
                qualifier.AppendCondition("PatientUid", (Guid)ControlContext["PatientUid"]);
            }
            if (ControlContext["PatientCaseUid"] != null)
            {
                qualifier.AppendCondition("PatientCaseUid", (Guid)ControlContext["PatientCaseUid"]);
            }
            // Empty text adds no condition, so a blank code or description does not restrict the
            // results.
            if (!string.IsNullOrEmpty(txtCPT.Text))
            {
                qualifier.AppendConditionLike("Code", txtCPT.Text, false, true);
            }
            if (!string.IsNullOrEmpty(txtDescription.Text))
            {
                qualifier.AppendConditionLike("ShortDescription", txtDescription.Text, false, true);
            }
        }
        #endregion

        /// <summary>
        /// Applies only patient and case, and only when not called from ControlFindBase. Date, code
        /// and description are added by AppendFindQualifier.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext,
            DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // AppendFindQualifier adds these same two conditions from the instance's
            // ControlContext; the flag leaves this copy out when the call comes from
            // ControlFindBase.
            if (!fromControlFindBase)
            {
                if (controlContext["PatientUid"] != null)
                {
                    qualifier.AppendCondition("PatientUid", (Guid)controlContext["PatientUid"]);
                }
                if (controlContext["PatientCaseUid"] != null)
                {
                    qualifier.AppendCondition("PatientCaseUid", (Guid)controlContext["PatientCaseUid"]);
                }
            }
        }
    }
}
