/*
 * Find panel for OB patient cases that turns the user's patient, provider and case-status choices
 * into conditions on a DynamicQualifier. BuildFindQualifier appends to the qualifier it is handed:
 * an OR list for each non-empty multi-select, then one EndDate test picked by the checked radio
 * button. The static AppendFindQualifierContext works without the panel and can only restrict to
 * open cases (null EndDate). OnLoad puts the status back to Active after the base load.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindOBPatientCase.
    /// </summary>
    public class ControlFindOBPatientCase : ControlFindBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Protected, unlike the other fields; the designer binds it to the "Inactive" column and
        /// context key.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkIncludeInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPatient;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlPatient;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonClosed;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonActiveClosed;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRadioButtonActive;
        /// <summary>
        /// Multi-select over ViewProvider; its Guids feed the ProviderUid condition, although its
        /// own ColumnName is "PersonUid".
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelProvider;

        public ControlFindOBPatientCase(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Runs base.OnLoad first, then forces the Active choice, so every load starts on active
        /// cases even if the designer default changes.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            //set default radio button
            prmRadioButtonActive.Checked = true;
        }

        /// <summary>
        /// Conditions are appended in order: provider, patient, status. An empty selector adds
        /// nothing, so with no picks only the status test applies.
        /// </summary>
        protected override void BuildFindQualifier(Control.ControlCollection controls, DynamicQualifier qualifier)
        {
            //Include provider in Find Qualifier
            if (findTextControlProvider.SelectedGuids.Length > 0)
            {
                // For two selected providers g1 and g2, the Guid array becomes an object array and
                // is added as one multi-value OR condition on ProviderUid.
                qualifier.AppendMultipleOrCondition("ProviderUid", DynamicQualifier.ComparisonType.Equal, Uty.ConvertToObjectArray(findTextControlProvider.SelectedGuids));
            }

            //Include Patient in Find Qualifier
            if (findTextControlPatient.SelectedGuids.Length > 0)
            {
                qualifier.AppendMultipleOrCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, Uty.ConvertToObjectArray(findTextControlPatient.SelectedGuids));
            }

            //Find Active cases
            if (prmRadioButtonActive.Checked)
            {
                // The three radio buttons share this control as parent, so WinForms lets only one
                // be checked and only one status block runs. Active means EndDate is null.
                qualifier.AppendCondition("EndDate", DynamicQualifier.ComparisonType.Equal, null);
            }

            //Find Closed cases
            if (prmRadioButtonClosed.Checked)
            {
                // Closed means EndDate has a value.
                qualifier.AppendCondition("EndDate", DynamicQualifier.ComparisonType.NotEqual, null);
            }

            //Find both, active or closed
            if (prmRadioButtonActiveClosed.Checked)
            {
                // The group joins its two EndDate tests with OR. Null or not null matches every
                // case, so this choice filters on patient and provider only.
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("EndDate", DynamicQualifier.ComparisonType.Equal, null);
                qualifier.AppendCondition("EndDate", DynamicQualifier.ComparisonType.NotEqual, null);
                // Closes the group opened above; Begin and End must stay paired.
                qualifier.EndGroupCondition();
            }
        }

        /// <summary>
        /// Append qualifer context inforamtion.
        /// </summary>
        /// 
        /// <param name="fromControlFindBase">if this function is called outside the ControlFindBase</param>
        /// <param name="controlContext">control context</param>
        /// <param name="qualifier">the Neo qualifier</param>
        /// <param name="udfParameters">the parameter list</param>
        /// 
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            //only active cases
            if (fromControlFindBase == false)
            {
                // Only callers outside the base find control get the open-case limit. The base
                // path relies on BuildFindQualifier and the radio buttons instead.
                qualifier.AppendCondition("EndDate", DynamicQualifier.ComparisonType.Equal, null);
            }
        }

        /// <summary>
        /// The panel has no name or external-ID fields, so the base gets empty text and null
        /// controls here.
        /// </summary>
        public override string ExternalIdText { get { return string.Empty; } }
        public override string NameText { get { return string.Empty; } }
        protected override System.Windows.Forms.Control NameControl { get { return null; } }
        protected override System.Windows.Forms.Control ExternalIDControl { get { return null; } }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmRadioButtonClosed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonActiveClosed = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRadioButtonActive = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.findTextControlProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeInactive.Location = new System.Drawing.Point(15, 159);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(174, 17);
            this.checkIncludeInactive.TabIndex = 19;
            this.checkIncludeInactive.Text = "Include inactive items in search";
            // 
            // labelPatient
            // 
            this.labelPatient.AutoSize = true;
            this.labelPatient.Location = new System.Drawing.Point(12, 14);
            this.labelPatient.Name = "labelPatient";
            this.labelPatient.Size = new System.Drawing.Size(51, 13);
            this.labelPatient.TabIndex = 18;
            this.labelPatient.Text = "Patient(s)";
            this.labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlPatient
            // 
            this.findTextControlPatient.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlPatient.FindTableName = "ViewFindPatient";
            this.findTextControlPatient.Location = new System.Drawing.Point(102, 10);
            this.findTextControlPatient.MultiSelect = true;
            this.findTextControlPatient.Name = "findTextControlPatient";
            this.findTextControlPatient.Size = new System.Drawing.Size(313, 20);
            this.findTextControlPatient.TabIndex = 21;
            this.findTextControlPatient.ToolTipText = "";
            // 
            // prmRadioButtonClosed
            // 
            this.prmRadioButtonClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmRadioButtonClosed.AutoSize = true;
            this.prmRadioButtonClosed.AutoUseParentDataObject = false;
            this.prmRadioButtonClosed.Location = new System.Drawing.Point(15, 95);
            this.prmRadioButtonClosed.Name = "prmRadioButtonClosed";
            this.prmRadioButtonClosed.Size = new System.Drawing.Size(125, 18);
            this.prmRadioButtonClosed.TabIndex = 22;
            this.prmRadioButtonClosed.TabStop = true;
            this.prmRadioButtonClosed.Text = "Show Closed Cases";
            this.prmRadioButtonClosed.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonActiveClosed
            // 
            this.prmRadioButtonActiveClosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmRadioButtonActiveClosed.AutoSize = true;
            this.prmRadioButtonActiveClosed.AutoUseParentDataObject = false;
            this.prmRadioButtonActiveClosed.Location = new System.Drawing.Point(15, 119);
            this.prmRadioButtonActiveClosed.Name = "prmRadioButtonActiveClosed";
            this.prmRadioButtonActiveClosed.Size = new System.Drawing.Size(197, 18);
            this.prmRadioButtonActiveClosed.TabIndex = 23;
            this.prmRadioButtonActiveClosed.TabStop = true;
            this.prmRadioButtonActiveClosed.Text = "Show Both Active Or& Closed Cases";
            this.prmRadioButtonActiveClosed.UseVisualStyleBackColor = true;
            // 
            // prmRadioButtonActive
            // 
            this.prmRadioButtonActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmRadioButtonActive.AutoSize = true;
            this.prmRadioButtonActive.AutoUseParentDataObject = false;
            this.prmRadioButtonActive.Checked = true;
            this.prmRadioButtonActive.Location = new System.Drawing.Point(15, 71);
            this.prmRadioButtonActive.Name = "prmRadioButtonActive";
            this.prmRadioButtonActive.Size = new System.Drawing.Size(123, 18);
            this.prmRadioButtonActive.TabIndex = 24;
            this.prmRadioButtonActive.TabStop = true;
            this.prmRadioButtonActive.Text = "Show Active Cases";
            this.prmRadioButtonActive.UseVisualStyleBackColor = true;
            // 
            // findTextControlProvider
            // 
            this.findTextControlProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlProvider.ColumnName = "PersonUid";
            this.findTextControlProvider.ControlContextKey = "PersonUid";
            this.findTextControlProvider.FindTableName = "ViewProvider";
            this.findTextControlProvider.Label = this.prmLabelProvider;
            this.findTextControlProvider.Location = new System.Drawing.Point(102, 39);
            this.findTextControlProvider.MultiSelect = true;
            this.findTextControlProvider.Name = "findTextControlProvider";
            this.findTextControlProvider.Size = new System.Drawing.Size(313, 20);
            this.findTextControlProvider.TabIndex = 25;
            this.findTextControlProvider.ToolTipText = "";
            // 
            // prmLabelProvider
            // 
            this.prmLabelProvider.AutoSize = true;
            this.prmLabelProvider.Location = new System.Drawing.Point(12, 43);
            this.prmLabelProvider.Name = "prmLabelProvider";
            this.prmLabelProvider.Size = new System.Drawing.Size(84, 13);
            this.prmLabelProvider.TabIndex = 26;
            this.prmLabelProvider.Text = "Case Provider(s)";
            this.prmLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindOBPatientCase
            // 
            this.Controls.Add(this.prmLabelProvider);
            this.Controls.Add(this.findTextControlProvider);
            this.Controls.Add(this.prmRadioButtonActive);
            this.Controls.Add(this.prmRadioButtonActiveClosed);
            this.Controls.Add(this.prmRadioButtonClosed);
            this.Controls.Add(this.findTextControlPatient);
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.labelPatient);
            this.Name = "ControlFindOBPatientCase";
            this.Size = new System.Drawing.Size(638, 182);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
