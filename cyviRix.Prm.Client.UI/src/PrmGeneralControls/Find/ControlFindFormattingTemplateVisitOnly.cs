/*
 * A search control for formatting templates whose origin is fixed to Visit. It builds on the
 * generic find control, moves the inherited fields into its own layout, and adds a read-only
 * origin box and a clinical-summary checkbox. When a search runs, AppendFindQualifier adds the
 * base conditions and then, if the checkbox is enabled and checked, one more condition. The static
 * helper handles only the RootObjectType context key. The name and external-id texts are kept in
 * this class's own fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core.Qualifiers;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindFormattingTemplateVisitOnly.
    /// </summary>
    public class ControlFindFormattingTemplateVisitOnly : ControlFindGeneric
    {
        /// <summary>
        /// These fields back the overridden NameText and ExternalIdText, and both stay null until
        /// assigned.
        /// </summary>
        private string _nameText;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its ColumnName and ControlContextKey are both RootObjectType, the same key the static
        /// helper passes to HandleControlContext.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox rootObjectTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel rootObjectLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkQualifiesAsClinicalSummary;
        private string _externalIdText;

        public ControlFindFormattingTemplateVisitOnly(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // Creates the three added controls and moves the inherited controls into this layout.
            InitializeComponent();
            // This must follow InitializeComponent, which creates the box. The box is disabled and
            // read-only so that the origin stays fixed to Visit.
            this.rootObjectTextBox.Text = "Visit";
            this.rootObjectTextBox.Enabled = false;
            this.rootObjectTextBox.ReadOnly = true;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from a finalizer, where other managed
            // objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, so the inherited resources are released even when components is
            // null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The context entry under RootObjectType is passed with the same column name. No other key
        /// or parameter is read here.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier
            , ArrayList udfParameters)
        {
            // PrmCodeActionEvaluationShowMessageControl doesn't convert RootObjectTypeUid, correcting by hand
            cyviRix.Prm.Client.UI.BaseControls.ControlFindBase.HandleControlContext("RootObjectType", "RootObjectType", controlContext, qualifier);
        }


        /// <summary>
        /// The clinical summary condition is added only when the box is both enabled and checked.
        /// In every other case nothing is appended, so templates are not limited to those that fail
        /// to qualify.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // The base conditions go in first, and the clinical-summary condition is appended
            // after them.
            base.AppendFindQualifier(qualifier, udfParameters);

            if (this.checkQualifiesAsClinicalSummary.Enabled)
            {
                if (this.checkQualifiesAsClinicalSummary.Checked)
                {
                    // The flag is compared to 1, not true, so only rows whose column holds exactly
                    // 1 match.
                    qualifier.AppendCondition("QualifiesAsClinicalSummary", DynamicQualifier.ComparisonType.Equal, 1);
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rootObjectTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.rootObjectLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkQualifiesAsClinicalSummary = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootObjectTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(144, 4);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 36);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(144, 33);
            this.textName.Size = new System.Drawing.Size(289, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 124);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(211, 124);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 151);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 151);
            // 
            // rootObjectTextBox
            // 
            this.rootObjectTextBox.ColumnName = "RootObjectType";
            this.rootObjectTextBox.ControlContextKey = "RootObjectType";
            this.rootObjectTextBox.Label = this.rootObjectLabel;
            this.rootObjectTextBox.Location = new System.Drawing.Point(144, 62);
            this.rootObjectTextBox.Name = "rootObjectTextBox";
            this.rootObjectTextBox.Size = new System.Drawing.Size(289, 20);
            this.rootObjectTextBox.TabIndex = 7;
            // 
            // rootObjectLabel
            // 
            this.rootObjectLabel.AutoSize = true;
            this.rootObjectLabel.Location = new System.Drawing.Point(8, 65);
            this.rootObjectLabel.Name = "rootObjectLabel";
            this.rootObjectLabel.Size = new System.Drawing.Size(92, 13);
            this.rootObjectLabel.TabIndex = 8;
            this.rootObjectLabel.Text = "Origin For Content";
            this.rootObjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkQualifiesAsClinicalSummary
            // 
            this.checkQualifiesAsClinicalSummary.AutoSize = true;
            this.checkQualifiesAsClinicalSummary.Location = new System.Drawing.Point(144, 91);
            this.checkQualifiesAsClinicalSummary.Name = "checkQualifiesAsClinicalSummary";
            this.checkQualifiesAsClinicalSummary.Size = new System.Drawing.Size(168, 18);
            this.checkQualifiesAsClinicalSummary.TabIndex = 9;
            this.checkQualifiesAsClinicalSummary.Text = " Qualifies as clinical summary";
            this.checkQualifiesAsClinicalSummary.UseVisualStyleBackColor = true;
            // 
            // ControlFindFormattingTemplateVisitOnly
            // 
            this.Controls.Add(this.checkQualifiesAsClinicalSummary);
            this.Controls.Add(this.rootObjectTextBox);
            this.Controls.Add(this.rootObjectLabel);
            this.Name = "ControlFindFormattingTemplateVisitOnly";
            this.Size = new System.Drawing.Size(450, 151);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.rootObjectLabel, 0);
            this.Controls.SetChildIndex(this.rootObjectTextBox, 0);
            this.Controls.SetChildIndex(this.checkQualifiesAsClinicalSummary, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootObjectTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        //
        // Getting overriden to show the search and clear buttons
        //
        public override bool ShowSearchClearButtons
        {
            // Returns true whatever the base class returns.
            get { return true; }
        }

        //
        // Getting overriden to search on the correct column
        //
        public override string ExternalIdText
        {
            get
            {
                // Returns only what this setter stored, or null if nothing has been stored yet.
                return _externalIdText;
            }
            set
            {
                // The value stays in this class's field and is not handed to the base property.
                _externalIdText = value;
            }
        }

        //
        // Getting overriden to search on the correct column
        //
        public override string NameText
        {
            get
            {
                return _nameText;
            }
            set
            {
                // Like ExternalIdText, the value is stored locally and not handed to the base
                // property.
                _nameText = value;
            }
        }
    }
}
