/*
 * Find control labeled PE System whose inherited lookup targets the template-system link table,
 * with a matching context filter. It mirrors the PE findings control except for designer sizes and
 * the table, column and context key, which all use the RelPETemplateSystemUid name.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindPESymptom.
	/// </summary>
	[DesignTimeVisible(false)]
	public class ControlFindPESymptom : ControlFindGenericKdbHideSelect
	{
#region Designer Components
		private System.ComponentModel.Container components = null;
#endregion

#region Constructors
		protected ControlFindPESymptom()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hands the data-access object to the base class before the designer layout is built.
		/// </summary>
		public ControlFindPESymptom(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}
#endregion

#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}

			base.Dispose( disposing );
		}
#endregion

#region Web Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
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
			this.find.Location = new System.Drawing.Point(80, 64);
			this.find.Name = "find";
			this.find.Size = new System.Drawing.Size(272, 20);
			// 
			// labelProvider
			// 
			this.labelProvider.Location = new System.Drawing.Point(8, 128);
			this.labelProvider.Name = "labelProvider";
			// 
			// findClinicCenter
			// 
			this.findClinicCenter.Location = new System.Drawing.Point(80, 96);
			this.findClinicCenter.Name = "findClinicCenter";
			// 
			// labelClinicCenter
			// 
			this.labelClinicCenter.Location = new System.Drawing.Point(8, 96);
			this.labelClinicCenter.Name = "labelClinicCenter";
			// 
			// findProvider
			// 
			this.findProvider.Location = new System.Drawing.Point(80, 128);
			this.findProvider.Name = "findProvider";
			// 
			// labelExternalId
			// 
			this.labelExternalId.Name = "labelExternalId";
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(80, 4);
			this.textExternalId.Name = "textExternalId";
			this.textExternalId.Size = new System.Drawing.Size(72, 20);
			// 
			// labelName
			// 
			this.labelName.Name = "labelName";
			// 
			// textFilename
			// 
			this.textName.Location = new System.Drawing.Point(80, 32);
			this.textName.Name = "textFilename";
			this.textName.Size = new System.Drawing.Size(280, 20);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(8, 160);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(176, 160);
			this.checkIncludeHidden.Name = "checkIncludeHidden";
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(176, 184);
			this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(8, 184);
			this.checkUserDefined.Name = "checkUserDefined";
			// 
			// ControlFindPESymptom
			// 
			this.Name = "ControlFindPESymptom";
			this.Size = new System.Drawing.Size(368, 208);
			((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

#region Control Methods
		protected override void OnLoad(EventArgs e)
		{
			// The lookup is retargeted after the base load, so these values override whatever the
			// base assigned.
			base.OnLoad (e);

			this.labelfind.Text = "PE System";
			
			this.find.FindTableName 	= "RelPETemplateSystem";
			this.find.ColumnName		= "RelPETemplateSystemUid";
			this.find.ControlContextKey = "RelPETemplateSystemUid";
		}
#endregion

#region Static Methods
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Calls flagged as coming from the base find control add nothing; otherwise the stored
			// system link uid, if present, becomes an equality condition.
			if (fromControlFindBase == false)
			{
				if (controlContext["RelPETemplateSystemUid"] != null)
				{
					qualifier.AppendCondition("RelPETemplateSystemUid", ((cyviRix.Prm.Client.UtilityLibrary.ControlContextValue)controlContext["RelPETemplateSystemUid"]).Value);
				}
			}
		}
		#endregion
	}
}
