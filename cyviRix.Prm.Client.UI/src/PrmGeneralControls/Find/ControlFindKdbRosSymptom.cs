/*
 * Narrows a generic knowledge-base search to a single ROS system. After the base load, the
 * inherited lookup is pointed at the RosSystem table, with RosSystemUid as both its column and its
 * context key. The static helper turns a RosSystemUid context entry into a query condition.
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
	public class ControlFindKdbRosSymptom : ControlFindGenericKdbHideSelect
	{
		System.ComponentModel.Container components;

		public ControlFindKdbRosSymptom()
		{
			InitializeComponent();
		}

		public ControlFindKdbRosSymptom(FindDBAccess findDBAccess) : base(findDBAccess)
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
			this.textExternalId.Location = new System.Drawing.Point(74, 4);
			this.textExternalId.Name = "textExternalId";
			// 
			// labelName
			// 
			this.labelName.Name = "labelName";
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(74, 32);
			this.textName.Name = "textFilename";
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(9, 160);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(185, 160);
			this.checkIncludeHidden.Name = "checkIncludeHidden";
			// 
			// ControlFindKdbRosSymptom
			// 
			this.Name = "ControlFindKdbRosSymptom";
			this.Size = new System.Drawing.Size(356, 184);
			((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);

		}

		protected override void OnLoad(System.EventArgs e)
		{
			// The lookup settings are applied only after the base load has run.
			base.OnLoad(e);
			this.labelfind.Text = "ROS System";
			this.find.FindTableName = "RosSystem";
			this.find.ColumnName = "RosSystemUid";
			this.find.ControlContextKey = "RosSystemUid";
		}

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier,
			ArrayList udfParameters)
		{
			// The condition is skipped when fromControlFindBase is true. If the context has no
			// RosSystemUid entry, the qualifier is left unchanged.
			if (!fromControlFindBase)
			{
				if (controlContext["RosSystemUid"] != null)
					qualifier.AppendCondition("RosSystemUid", ((ControlContextValue)controlContext["RosSystemUid"]).Value);
			}
		}
	}
}
