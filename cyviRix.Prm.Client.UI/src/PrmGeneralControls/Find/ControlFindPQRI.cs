/*
 * Search panel that adds a group picker and a disease-group picker to the generic find fields.
 * Chosen groups reach searches in two ways. GenerateControlContext writes them into a new control
 * context. AppendFindQualifier adds the group as one extra parameter after the base's parameters.
 * OnLoad fills the group picker with the Medicare group preselected. OnClear empties the text
 * fields and both pickers.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UtilityLibrary;
    using Neo.Core.Qualifiers;

    public class ControlFindPQRI : ControlFindGeneric
    {
        #region Private Members

        private IContainer components;

        private PrmLabel labelPRQIGroup;

        /// <summary>
        /// Its SelectedGuid feeds both the context entry and the extra search parameter, and
        /// Guid.Empty counts as no choice.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPQRIGroup;
        /// <summary>
        /// Feeds only the control context, never the search parameters.
        /// </summary>
        private FindTextControl findDiseaseGroup;
        private PrmLabel labelDiseaseGroup;

        #endregion

        #region Public Constructor

        public ControlFindPQRI()
        {
            this.InitializeComponent();
        }

        public ControlFindPQRI(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only groups that are actually chosen are written. The disease-group key matches that
        /// field's ControlContextKey.
        /// </summary>
        public override ControlContext GenerateControlContext()
        {
            // A new context is built on each call, so a group cleared since the last call leaves
            // no stale key behind.
            ControlContext controlContext = new ControlContext();

            if (!this.findPQRIGroup.SelectedGuid.Equals(System.Guid.Empty))
            {
                controlContext.Add("PQRIGroupUid", this.findPQRIGroup.SelectedGuid);
            }
            if (!this.findDiseaseGroup.SelectedGuid.Equals(System.Guid.Empty))
            {
                controlContext.Add("PQRIDiseaseGroupUid", this.findDiseaseGroup.SelectedGuid);
            }

            return controlContext;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// A group parameter is always appended, null when no group is chosen. This keeps the
        /// positions of the parameters after it fixed.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // The base runs first, so the group parameter always sits after every parameter the
            // base adds.
            base.AppendFindQualifier(qualifier, udfParameters);

            if (!this.findPQRIGroup.SelectedGuid.Equals(System.Guid.Empty))
            {
                udfParameters.Add(this.findPQRIGroup.SelectedGuid);
            }
            else
            {
                // For example, with no group chosen and two base parameters, the list becomes [p1,
                // p2, null].
                udfParameters.Add(null);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The base is not called here, so the check boxes keep their state after a clear.
        /// </summary>
        public override void OnClear()
        {
            this.textName.Text = string.Empty;
            this.textExternalId.Text = string.Empty;
            this.findPQRIGroup.Clear();
            this.findDiseaseGroup.Clear();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Loads the group list and preselects the Medicare group after the base has loaded.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // This runs after base.OnLoad, so the preselection is applied once the base's own
            // loading has finished.
            this.findPQRIGroup.LoadData(SystemGuid.PQRIGroupMedicare);
        }

        /// <summary>
        /// Used by callers outside this control. When the qualifier already names a measure, null
        /// is passed for the group. Otherwise the search is limited to the Medicare group.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // A true flag adds nothing, so the caller's parameter list is left unchanged.
            if (!fromControlFindBase)
            {
                // The check reads only the predicate names, not their values.
                if (qualifier.Predicates.Contains("PQRIMeasureUid"))
                {
                    udfParameters.Add(null);
                }
                else 
                {
                    udfParameters.Add(SystemGuid.PQRIGroupMedicare);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelPRQIGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPQRIGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findDiseaseGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelDiseaseGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPQRIGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiseaseGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 

            this.textExternalId.Location = new System.Drawing.Point(94, 4);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 27);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(94, 27);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 102);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(164, 102);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(165, 133);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(9, 133);
            // 
            // labelPRQIGroup
            // 
            this.labelPRQIGroup.Location = new System.Drawing.Point(8, 48);
            this.labelPRQIGroup.Name = "labelPRQIGroup";
            this.labelPRQIGroup.Size = new System.Drawing.Size(83, 20);
            this.labelPRQIGroup.TabIndex = 26;
            this.labelPRQIGroup.Text = "PQRS Group";
            this.labelPRQIGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPQRIGroup
            // 
            this.findPQRIGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findPQRIGroup.FindTableName = "PQRIGroupAllowNew";
            this.findPQRIGroup.Label = this.labelPRQIGroup;
            this.findPQRIGroup.Location = new System.Drawing.Point(94, 50);
            this.findPQRIGroup.Name = "findPQRIGroup";
            this.findPQRIGroup.Size = new System.Drawing.Size(288, 21);
            this.findPQRIGroup.TabIndex = 25;
            this.findPQRIGroup.ToolTipText = "";
            // 
            // findDiseaseGroup
            // 
            this.findDiseaseGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findDiseaseGroup.ColumnName = "PQRIDiseaseGroupUid";
            this.findDiseaseGroup.ControlContextKey = "PQRIDiseaseGroupUid";
            this.findDiseaseGroup.FindTableName = "PQRIDiseaseGroup";
            this.findDiseaseGroup.Label = this.labelDiseaseGroup;
            this.findDiseaseGroup.Location = new System.Drawing.Point(94, 75);
            this.findDiseaseGroup.Name = "findDiseaseGroup";
            this.findDiseaseGroup.Size = new System.Drawing.Size(288, 21);
            this.findDiseaseGroup.TabIndex = 27;
            this.findDiseaseGroup.ToolTipText = "";
            // 
            // labelDiseaseGroup
            // 
            this.labelDiseaseGroup.Location = new System.Drawing.Point(8, 74);
            this.labelDiseaseGroup.Name = "labelDiseaseGroup";
            this.labelDiseaseGroup.Size = new System.Drawing.Size(83, 20);
            this.labelDiseaseGroup.TabIndex = 28;
            this.labelDiseaseGroup.Text = "Disease Group";
            this.labelDiseaseGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindPQRI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.findDiseaseGroup);
            this.Controls.Add(this.labelDiseaseGroup);
            this.Controls.Add(this.findPQRIGroup);
            this.Controls.Add(this.labelPRQIGroup);
            this.Name = "ControlFindPQRI";
            this.Size = new System.Drawing.Size(460, 123);
            this.Controls.SetChildIndex(this.labelPRQIGroup, 0);
            this.Controls.SetChildIndex(this.findPQRIGroup, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.labelDiseaseGroup, 0);
            this.Controls.SetChildIndex(this.findDiseaseGroup, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPQRIGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findDiseaseGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
