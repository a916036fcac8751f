/*
 * Provides an answer search panel built on the shared Kdb find control, with an extra answer-group
 * picker. Choosing a group reruns the search at once. The chosen group's Uid narrows the query and
 * is also placed in the control context handed on from this panel. After a successful OnNew, the
 * earlier group choice is reloaded and searched again.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	[DesignTimeVisible(false)]
	public class ControlFindAnswer : ControlFindKdbBase
	{

#region Private Constants    
  protected FindTextControl findAnswerGroup;
  protected PrmLabel lblAnswerGroup;

  private System.ComponentModel.Container components = null;

  /// <summary>
  /// Ordinals act as column positions. ClinicCenterHide (8) and ProviderHide (9) are passed to the
  /// base constructor as plain ints, so inserting or reordering members shifts the positions the
  /// base receives.
  /// </summary>
  protected enum Columns
  {
    AnswerGroupAnswerUid,
    ExternalID,
    Name,
    AnswerGroupUid,
    AnswerGroupName,
    DisplayOrder,
    Inactive,
    Hide,
    ClinicCenterHide,
    ProviderHide,
    Notes
  }
#endregion
		#region Constructors
		public ControlFindAnswer(FindDBAccess findDBAccess)
			: base(findDBAccess, 
					(int)Columns.ClinicCenterHide, 
					(int)Columns.ProviderHide)
		{
			InitializeComponent();
		}
		#endregion

		#region Overriding and Overloading methods
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.findAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.lblAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findAnswerGroup)).BeginInit();
      this.SuspendLayout();
      // 
      // labelProvider
      // 
      this.labelProvider.Location = new System.Drawing.Point(8, 136);
      this.labelProvider.Name = "labelProvider";
      // 
      // findClinicCenter
      // 
      this.findClinicCenter.Location = new System.Drawing.Point(80, 104);
      this.findClinicCenter.Name = "findClinicCenter";
      // 
      // labelClinicCenter
      // 
      this.labelClinicCenter.Location = new System.Drawing.Point(8, 104);
      this.labelClinicCenter.Name = "labelClinicCenter";
      // 
      // findProvider
      // 
      this.findProvider.Location = new System.Drawing.Point(80, 136);
      this.findProvider.Name = "findProvider";
      // 
      // textExternalId
      // 
      this.textExternalId.Name = "textExternalId";
      // 
      // labelExternalId
      // 
      this.labelExternalId.Name = "labelExternalId";
      // 
      // textName
      // 
      this.textName.Name = "textFilename";
      // 
      // labelName
      // 
      this.labelName.Name = "labelName";
      // 
      // checkIncludeInactive
      // 
      this.checkIncludeInactive.Location = new System.Drawing.Point(8, 168);
      this.checkIncludeInactive.Name = "checkIncludeInactive";
      // 
      // checkIncludeHidden
      // 
      this.checkIncludeHidden.Location = new System.Drawing.Point(192, 168);
      this.checkIncludeHidden.Name = "checkIncludeHidden";
      // 
      // findAnswerGroup
      // 
      this.findAnswerGroup.AllowModifiedEvent = true;
      this.findAnswerGroup.AlwaysUseDropDown = false;
      this.findAnswerGroup.AutoUseParentDataObject = true;
      this.findAnswerGroup.BackColor = System.Drawing.SystemColors.Control;
      this.findAnswerGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.findAnswerGroup.ColumnName = "";
      this.findAnswerGroup.ControlContextKey = "AnswerGroupUid";
      this.findAnswerGroup.FindTableName = "ListAnswerGroup";
      this.findAnswerGroup.IgnoreHandles = null;
      this.findAnswerGroup.Label = this.lblAnswerGroup;
      this.findAnswerGroup.Location = new System.Drawing.Point(80, 72);
      this.findAnswerGroup.Modified = false;
      this.findAnswerGroup.MultiSelect = false;
      this.findAnswerGroup.Name = "findAnswerGroup";
      this.findAnswerGroup.NameColumnName = "AnswerGroup.Name";
      this.findAnswerGroup.ReadOnly = false;
      this.findAnswerGroup.RelationStoredProcedure = null;
      this.findAnswerGroup.RelationTable = null;
      this.findAnswerGroup.Required = false;
      this.findAnswerGroup.SaveWhenModified = false;
      this.findAnswerGroup.Size = new System.Drawing.Size(280, 20);
      this.findAnswerGroup.TabIndex = 20;
      this.findAnswerGroup.ToolTipText = "";
      this.findAnswerGroup.SelectionChanged += new System.EventHandler(this.findAnswerGroup_SelectionChanged);
      // 
      // lblAnswerGroup
      // 
      this.lblAnswerGroup.Location = new System.Drawing.Point(8, 72);
      this.lblAnswerGroup.Name = "lblAnswerGroup";
      this.lblAnswerGroup.Size = new System.Drawing.Size(80, 24);
      this.lblAnswerGroup.TabIndex = 19;
      this.lblAnswerGroup.Text = "Answer Group";
      this.lblAnswerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ControlFindAnswer
      // 
      this.Controls.Add(this.findAnswerGroup);
      this.Controls.Add(this.lblAnswerGroup);
      this.Name = "ControlFindAnswer";
      this.Size = new System.Drawing.Size(376, 192);
      this.Controls.SetChildIndex(this.labelName, 0);
      this.Controls.SetChildIndex(this.textName, 0);
      this.Controls.SetChildIndex(this.findProvider, 0);
      this.Controls.SetChildIndex(this.labelClinicCenter, 0);
      this.Controls.SetChildIndex(this.findClinicCenter, 0);
      this.Controls.SetChildIndex(this.labelProvider, 0);
      this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
      this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
      this.Controls.SetChildIndex(this.labelExternalId, 0);
      this.Controls.SetChildIndex(this.textExternalId, 0);
      this.Controls.SetChildIndex(this.lblAnswerGroup, 0);
      this.Controls.SetChildIndex(this.findAnswerGroup, 0);
      ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findAnswerGroup)).EndInit();
      this.ResumeLayout(false);
		}
		#endregion

		protected override String BaseFactoryName
		{
			get{ return "Answer";}
		}

		protected override string PrimaryKey
		{
			get { return "RelAnswerGroupAnswerUid"; }
		}

		public override bool OnModify(Guid selectedGuid)
		{
			return base.OnModify(selectedGuid);
		}

        public override ControlContext GenerateControlContext()
        {
            ControlContext controlContext = base.GenerateControlContext();

            // Guid.Empty means no group is picked. In that case the AnswerGroupUid key is left out
            // of the context rather than added as empty.
            if (!this.findAnswerGroup.SelectedGuid.Equals(Guid.Empty))
            {
                controlContext.Add("AnswerGroupUid", this.findAnswerGroup.SelectedGuid, true, true);
            }

            return controlContext;
        }

        public override bool OnNew()
        {
            // The group is read before base.OnNew runs, so the earlier choice can be reloaded
            // afterwards. The reload and search happen only when base.OnNew returns true and a
            // group had been picked.
            Guid savedAnswerGroupUid = this.findAnswerGroup.SelectedGuid;

            bool result = base.OnNew();

            if (result && !savedAnswerGroupUid.Equals(Guid.Empty))
            {
                this.findAnswerGroup.LoadData(savedAnswerGroupUid);
                this.OnSearch();
            }

            return result;
        }


		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			base.AppendFindQualifier(qualifier, udfParameters);

            // The group condition is appended after the base conditions and only when a group is
            // selected.
            if (findAnswerGroup.SelectedGuid != Guid.Empty)
            {
                qualifier.AppendCondition("AnswerGroupUid", findAnswerGroup.SelectedGuid);
            }
		}

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            ControlFindKdbBase.AppendFindQualifierContext(fromControlFindBase, controlContext, qualifier, udfParameters); 
        }
        #endregion

        #region Private Event Methods
        /// <summary>
        /// Any change of selection, including clearing it, triggers a new search.
        /// </summary>
        private void findAnswerGroup_SelectionChanged(object sender, EventArgs e)
		{
			this.OnSearch();
		}

        #endregion
    }
}
