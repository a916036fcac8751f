/*
 * Finds knowledge-base answers and turns the inherited find lookup into an Answer Group picker
 * over ListAnswerGroup. OnLoad chooses which column the group UID is matched on: the direct
 * AnswerGroupUid when a Merge entry is in the context or the results are a ViewAnswer list, and
 * otherwise the path through the RelAnswerGroupAnswerAnswer relation. The static context method
 * makes the same choice for a group UID taken from the context, but decides on the Merge entry
 * alone.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find control for knowledge base answers.
	/// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindKdbAnswer : ControlFindGenericKdbHideSelect
	{
		/// <summary>
		/// Designer Container.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Constructor(s) / Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="findDBAccess"></param>
		public ControlFindKdbAnswer(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			// Designer-owned components are released only on explicit disposal; the base control
			// is disposed in every case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Initialize the component.
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelfind
            // 
            this.labelfind.Name = "labelfind";
            // 
            // find
            // 
            this.find.Name = "find";
            // 
            // labelProvider
            // 
            this.labelProvider.Name = "labelProvider";
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.Name = "findClinicCenter";
            // 
            // labelClinicCenter
            // 
            this.labelClinicCenter.Name = "labelClinicCenter";
            // 
            // findProvider
            // 
            this.findProvider.Name = "findProvider";
            // 
            // labelExternalId
            // 
            this.labelExternalId.Name = "labelExternalId";
            // 
            // textExternalId
            // 
            this.textExternalId.Name = "textExternalId";
            // 
            // labelName
            // 
            this.labelName.Name = "labelName";
            // 
            // textName
            // 
            this.textName.Name = "textFilename";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 160);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(168, 160);
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(164, 64);
            this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 64);
            this.checkUserDefined.Name = "checkUserDefined";
            this.checkUserDefined.Size = new System.Drawing.Size(56, 16);
            // 
            // ControlFindKdbAnswer
            // 
            this.Name = "ControlFindKdbAnswer";
            this.Size = new System.Drawing.Size(352, 192);
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region OnLoad

		/// <summary>
		/// Event raised when the control loads.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);


            // For example, with a Merge entry the column is AnswerGroupUid; with no Merge entry
            // and a result list of another entity type, the relation path is used.
            if (this.ControlContext["Merge"] != null || this.FindDBAccess.EntityObjectResultList is IEntityObjectList<ViewAnswer>)
            {
                this.find.ColumnName = "AnswerGroupUid";
            }
            else
            {
                this.find.ColumnName = "RelAnswerGroupAnswerAnswer.AnswerGroupUid";
            }

            this.labelfind.Text = "Answer Group";
            this.find.FindTableName = "ListAnswerGroup";
			// The selection is stored under AnswerGroupUid, the key that the static context method
			// reads.
			this.find.ControlContextKey = "AnswerGroupUid";
		}

		#endregion

		#region AppendFindQualifierContext

		/// <summary>
		/// Append controlcontext to qualifier
		/// </summary>
		/// <param name="fromControlFindBase"></param>
		/// <param name="controlContext"></param>
		/// <param name="qualifier"></param>
		/// <param name="udfParameters"></param>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
		{
			// Nothing is appended when the call comes from the find base or when the context has
			// no group UID.
			if (!fromControlFindBase && (controlContext["AnswerGroupUid"] != null))
			{
                if (controlContext["Merge"] != null)
                {
                    qualifier.AppendCondition("AnswerGroupUid", ((ControlContextValue)controlContext["AnswerGroupUid"]).Value);
                }
                else
                {
                    // Without Merge, the group is reached through the answer-group relation path,
                    // matching the non-merge column set in OnLoad.
                    qualifier.AppendCondition("RelAnswerGroupAnswerAnswer.AnswerGroupUid", ((ControlContextValue)controlContext["AnswerGroupUid"]).Value);
                }
			}
		}

		#endregion
	}
}
