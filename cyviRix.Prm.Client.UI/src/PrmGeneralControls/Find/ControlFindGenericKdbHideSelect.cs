/*
 * Adds one more labelled lookup field, labelfind with find, to the inherited find panel, placed in
 * the row between the name box and the clinic center lookup. OnClear empties the inherited fields
 * first and then this lookup. Each time the label text changes, the label is resized to fit its
 * text and the lookup is pushed right so the two never overlap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Xml.Schema;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

using ApplicationServer;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindGenericKdbHideSelect.
	/// </summary>
	[DesignTimeVisible (false)]
	public class ControlFindGenericKdbHideSelect : cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindGenericKdbHide
	{
		protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelfind;
		protected cyviRix.Prm.Client.UI.BaseControls.FindTextControl find;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ControlFindGenericKdbHideSelect():base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ControlFindGenericKdbHideSelect(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess): base(findDBAccess)
		{
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "<Pending>")]
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.labelfind = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.find = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
			this.SuspendLayout();
			// 
			// labelProvider
			// 
			this.labelProvider.Location = new System.Drawing.Point(2, 128);
			this.labelProvider.Name = "labelProvider";
			// 
			// findClinicCenter
			// 
			this.findClinicCenter.Location = new System.Drawing.Point(72, 96);
			this.findClinicCenter.Name = "findClinicCenter";
			// 
			// labelClinicCenter
			// 
			this.labelClinicCenter.Location = new System.Drawing.Point(2, 96);
			this.labelClinicCenter.Name = "labelClinicCenter";
			// 
			// findProvider
			// 
			this.findProvider.Location = new System.Drawing.Point(72, 128);
			this.findProvider.Name = "findProvider";
			// 
			// labelExternalId
			// 
			this.labelExternalId.Name = "labelExternalId";
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(72, 4);
			this.textExternalId.Name = "textExternalId";
			// 
			// labelName
			// 
			this.labelName.Name = "labelName";
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(72, 32);
			this.textName.Name = "textFilename";
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(8, 152);
			this.checkIncludeInactive.Name = "checkIncludeInactive";
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(184, 152);
			this.checkIncludeHidden.Name = "checkIncludeHidden";
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Name = "checkUserDefined";
			// 
			// labelfind
			// 
			this.labelfind.Location = new System.Drawing.Point(2, 64);
			this.labelfind.Name = "labelfind";
			this.labelfind.Size = new System.Drawing.Size(64, 20);
			this.labelfind.TabIndex = 0;
			this.labelfind.Text = "Label";
			this.labelfind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelfind.TextChanged += new System.EventHandler(this.labelfind_TextChanged);
			// 
			// find
			// 
			this.find.AllowModifiedEvent = true;
			this.find.AlwaysUseDropDown = false;
			this.find.AutoUseParentDataObject = true;
			this.find.BackColor = System.Drawing.SystemColors.Control;
			this.find.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.find.ColumnName = "";
			this.find.ControlContextKey = "";
			this.find.FindTableName = null;
			this.find.IgnoreHandles = null;
			this.find.Label = null;
			this.find.Location = new System.Drawing.Point(72, 64);
			this.find.Modified = false;
			this.find.MultiSelect = false;
			this.find.Name = "find";
			this.find.NameColumnName = "Name";
			this.find.ReadOnly = false;
			this.find.RelationStoredProcedure = null;
			this.find.RelationTable = null;
			this.find.Required = false;
			this.find.SaveWhenModified = false;
			this.find.Size = new System.Drawing.Size(280, 20);
			this.find.TabIndex = 15;
			this.find.ToolTipText = "";
			// 
			// ControlFindGenericKdbHideSelect
			// 
			this.Controls.Add(this.find);
			this.Controls.Add(this.labelfind);
			this.Name = "ControlFindGenericKdbHideSelect";
			this.Size = new System.Drawing.Size(360, 176);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.labelfind, 0);
			this.Controls.SetChildIndex(this.find, 0);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.findProvider, 0);
			this.Controls.SetChildIndex(this.labelClinicCenter, 0);
			this.Controls.SetChildIndex(this.findClinicCenter, 0);
			this.Controls.SetChildIndex(this.labelProvider, 0);
			((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public override void OnClear()
		{
			base.OnClear ();
			// The base OnClear only knows its own fields, so the lookup added here has to be
			// cleared separately.
			this.find.Clear();
		}

		private void labelfind_TextChanged(object sender, System.EventArgs e)
		{
			// The label is resized to its text width plus 4 pixels of margin.
			int textWidth = this.labelfind.TextWidth;
			this.labelfind.Width = textWidth + 4;
			// Example: label Left 2 and TextWidth 70 give a width of 74 and a right edge of 76,
			// which passes find.Left 72. The shift is 4, so find moves to 76 and its width drops
			// from 280 to 276. The lookup's right edge stays where it was. If the label fits, the
			// lookup is not touched.
			if (this.labelfind.Left + this.labelfind.Width > this.find.Left)
			{
				int shift = this.labelfind.Left + this.labelfind.Width - this.find.Left;
				this.find.Left += shift;
				this.find.Width -= shift;
			}
		}

	}
}
