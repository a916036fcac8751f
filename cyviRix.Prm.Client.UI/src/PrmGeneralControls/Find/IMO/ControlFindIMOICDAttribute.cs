/*
 * Reuses the generic find panel as a Code 10 search: InitializeComponent renames the name label to
 * "Code 10", hides the external id label and box, and forces the user-defined check box to show.
 * When the query is built, the base qualifier and parameters come first, then three values from
 * this panel are appended in a fixed order. OnSearch adds no behavior of its own.
 */
using System.ComponentModel;
using System.Collections;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.FNC;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO
{
    [DesignTimeVisible(false)]
    public class ControlFindIMOICDAttribute : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;

        public ControlFindIMOICDAttribute(): base()
        {
            InitializeComponent();
        }

        public ControlFindIMOICDAttribute(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards straight to the base search with nothing added before or after.
        /// </summary>
        public override void OnSearch()
        {
            base.OnSearch();
        }

        /// <summary>
        /// The order of these three values matters: the find access reads index 0 as the Code 10
        /// text, 1 as include inactive and 2 as include user-defined.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);

             udfParameters.Add(NameText);
             udfParameters.Add(this.checkIncludeInactive.Checked);
             udfParameters.Add(this.checkUserDefined.Checked);
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null and only the
            // base Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only moves and relabels controls inherited from ControlFindGeneric; no new control is
        /// created here.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(325, 7);
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "";
            this.textExternalId.ControlContextKey = "";
            this.textExternalId.Location = new System.Drawing.Point(349, 4);
            this.textExternalId.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textExternalId.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 7);
            this.labelName.Size = new System.Drawing.Size(47, 13);
            this.labelName.Text = "Code 10";
            // 
            // textName
            // 
            this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textName.Location = new System.Drawing.Point(70, 5);
            this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textName.Size = new System.Drawing.Size(230, 20);
            // 
            // checkBoxIncludeInactive
            // 
            this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeInactive.Location = new System.Drawing.Point(10, 35);
            // 
            // checkBoxIncludeHidden
            // 
            this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeHidden.Location = new System.Drawing.Point(162, 31);
            // 
            // checkBoxOnlyUserDefined
            // 
            this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(288, 50);
            // 
            // checkBoxUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(210, 36);
            this.checkUserDefined.Visible = true;
            // 
            // ControlFindIMOICDAttribute
            // 
            this.Name = "ControlFindIMOICDAttribute";
            this.Size = new System.Drawing.Size(491, 70);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
