/*
 * Narrows a generic knowledge-base search to a single history group. On load, the inherited lookup
 * is pointed at the ListHistoryGroup table, with HistoryGroupUid as both its column and its
 * context key. The static helper turns a HistoryGroupUid context entry into a query condition.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	[System.ComponentModel.DesignTimeVisible(false)]
	public class ControlFindKdbQuestion : ControlFindGenericKdbHideSelect
	{
		System.ComponentModel.Container components;

		public ControlFindKdbQuestion(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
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
			// textFilename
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
			// ControlFindQuestion
			// 
			this.Name = "ControlFindQuestion";
			this.Size = new System.Drawing.Size(384, 192);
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
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);

		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.labelfind.Text = "History Group";
			this.find.FindTableName = "ListHistoryGroup";
			this.find.ColumnName = "HistoryGroupUid";
			this.find.ControlContextKey = "HistoryGroupUid";
		}

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier,
				ArrayList udfParameters)
		{
			// The condition is added only when the caller is not the find base. If the context has
			// no HistoryGroupUid entry, the qualifier is left unchanged.
			if(!fromControlFindBase)
			{
                if (controlContext["HistoryGroupUid"] != null)
					qualifier.AppendCondition("HistoryGroupUid", ((ControlContextValue)controlContext["HistoryGroupUid"]).Value);
			}
		}
	}
}
