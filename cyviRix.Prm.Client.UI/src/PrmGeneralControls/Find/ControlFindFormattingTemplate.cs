/*
 * Adds an "Origin For Content" text box to the generic find control and turns what it holds into
 * filter conditions on RootObjectType. The instance AppendFindQualifier reads the box and hands
 * its text to SplitCriteria, which ORs one equality condition per semicolon-separated value. The
 * static AppendFindQualifierContext builds a similar OR group from ControlContext values instead
 * of the box. It adds nothing when called with fromControlFindBase true.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindFormattingTemplate : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;
        protected PrmTextBox rootObjectTextBox;
        private PrmLabel rootObjectLabel;

		/// <summary>
		/// Backs ExternalIdText only; it is not linked to textExternalId, which the layout hides.
		/// </summary>
		string _externalIdText = "";
		public ControlFindFormattingTemplate(FindDBAccess findDBAccess)
			:base(findDBAccess)
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
            // When the context has no RootObjectType, the enabled box's text is the filter. If the
            // context does supply one while the box is enabled, the typed text adds nothing here.
            if (this.ControlContext["RootObjectType"] == null && rootObjectTextBox.Enabled && !string.IsNullOrEmpty(rootObjectTextBox.Text))
            {
                SplitCriteria(qualifier);
                return;
            }

            // A disabled box that still holds text is filtered on whatever the context says. Its
            // text goes through the same split as the enabled case.
            if (!(rootObjectTextBox.Enabled) && !string.IsNullOrEmpty(rootObjectTextBox.Text))
            {
                SplitCriteria(qualifier);
            }
		}

        /// <summary>
        /// Builds one OR group of RootObjectType equality conditions. For example, "Patient;
        /// ;Claim" splits into "Patient", " " and "Claim"; the blank piece is skipped, giving
        /// Patient OR Claim. Text with only semicolons or spaces still opens and closes a group
        /// that holds no conditions.
        /// </summary>
        protected void SplitCriteria(DynamicQualifier qualifier)
        {
            char[] splitDelims = new char[] { ';' };
            string text = this.rootObjectTextBox.Text;
            string[] splitValues = text.Split(splitDelims);
            qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
            foreach (string value in splitValues)
            {
                if (value.Trim().Length != 0)
                {
                    qualifier.AppendCondition("RootObjectType", DynamicQualifier.ComparisonType.Equal, value.Trim());
                }
            }
            qualifier.EndGroupCondition();
        }

		/// <summary>
		/// The column and context keys are fixed strings, so callers need no instance of the
		/// control.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			if (fromControlFindBase)
			{
				return;
            }

            // Both context keys are given to HandleControlContext against the same RootObjectType
            // column. Together with a null-valued RootObjectType condition, they share one OR
            // group.
            if (controlContext["RootObjectType"] != null && controlContext["RootObjectTypeAlt"] != null)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                HandleControlContext("RootObjectType", "RootObjectType", controlContext, qualifier);
                HandleControlContext("RootObjectTypeAlt", "RootObjectType", controlContext, qualifier);
                qualifier.AppendCondition("RootObjectType", null);
                qualifier.EndGroupCondition();
                return;
            }

            // Same group as above without the Alt key; when RootObjectType is absent, no condition
            // is added at all.
            if (controlContext["RootObjectType"] != null)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                HandleControlContext("RootObjectType", "RootObjectType", controlContext, qualifier);
                qualifier.AppendCondition("RootObjectType", null);
                qualifier.EndGroupCondition();
                return;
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
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootObjectTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(144, 4);
            this.textExternalId.Visible = false;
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
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 91);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(211, 91);
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 118);
            this.checkUserDefined.Location = new System.Drawing.Point(8, 118);
            // 
            // rootObjectTextBox
            // 
            this.rootObjectTextBox.ColumnName = "";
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
            // ControlFindFormattingTemplate
            // 
            this.Controls.Add(this.rootObjectTextBox);
            this.Controls.Add(this.rootObjectLabel);
            this.Name = "ControlFindFormattingTemplate";
            this.Size = new System.Drawing.Size(450, 115);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.rootObjectLabel, 0);
            this.Controls.SetChildIndex(this.rootObjectTextBox, 0);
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
        #region Properties

        public override bool ShowSearchClearButtons
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Reads and writes the private field only, so setting it leaves the hidden external-id box
        /// unchanged.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return _externalIdText;
            }
            set
            {
                _externalIdText = value;
            }
        }

        /// <summary>
        /// Unlike ExternalIdText, this reads and writes the visible name box directly.
        /// </summary>
        public override string NameText
        {
            get
            {
                return textName.Text;
            }
            set
            {
                textName.Text = value;
            }
        }
        #endregion
    }
}
